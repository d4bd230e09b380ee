using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы Answers
    /// </summary>
    public class AnswersTableAdapter : TableAdapter<DatabaseDataSet.AnswersDataTable>
    {
        public AnswersTableAdapter() : base("Answers", "questionId", "ordinalNumber", "text", "isCorrect", "id")
        {
        }

        public int Insert(Guid questionId, int ordinalNumber, string text, bool isCorrect, Guid id) => Insert(new object[] { questionId, ordinalNumber, text, isCorrect, id });
    }
}
