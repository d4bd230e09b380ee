using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы Questions
    /// </summary>
    public class QuestionsTableAdapter : TableAdapter<DatabaseDataSet.QuestionsDataTable>
    {
        public QuestionsTableAdapter() : base("Questions", "id", "text", "isReadOnly", "categoryId", "imageId", "comments", "ticket_id", "OriginalNum", "LastEdited", "isArchive")
        {
        }

        public int Insert(Guid id, string text, bool isReadOnly, Guid? categoryId, Guid? imageId, string comments, Guid? ticket_id, int? OriginalNum, DateTime? LastEdited, bool isArchive) => Insert(new object[] { id, text, isReadOnly, categoryId, imageId, comments, ticket_id, OriginalNum, LastEdited, isArchive });

        public int Delete(Guid Original_id) => Delete((object)Original_id);
    }
}
