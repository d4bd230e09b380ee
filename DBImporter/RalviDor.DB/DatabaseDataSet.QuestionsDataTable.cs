using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица Questions
        /// </summary>
        public class QuestionsDataTable : TypedTableBase<QuestionsRow>
        {
            public QuestionsDataTable()
            {
                TableName = "Questions";
                Columns.Add("id", typeof(Guid));
                Columns.Add("text", typeof(string));
                Columns.Add("isReadOnly", typeof(bool));
                Columns.Add("categoryId", typeof(Guid));
                Columns.Add("imageId", typeof(Guid));
                Columns.Add("comments", typeof(string));
                Columns.Add("ticket_id", typeof(Guid));
                Columns.Add("OriginalNum", typeof(int));
                Columns.Add("LastEdited", typeof(DateTime));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new QuestionsRow(builder);
        }
    }
}
