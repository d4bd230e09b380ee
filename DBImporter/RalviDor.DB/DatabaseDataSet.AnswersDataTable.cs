using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица Answers
        /// </summary>
        public class AnswersDataTable : TypedTableBase<AnswersRow>
        {
            public AnswersDataTable()
            {
                TableName = "Answers";
                Columns.Add("questionId", typeof(Guid));
                Columns.Add("ordinalNumber", typeof(int));
                Columns.Add("text", typeof(string));
                Columns.Add("isCorrect", typeof(bool));
                Columns.Add("id", typeof(Guid));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new AnswersRow(builder);
        }
    }
}
