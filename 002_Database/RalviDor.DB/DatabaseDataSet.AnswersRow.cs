using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы Answers
        /// </summary>
        public class AnswersRow : DataRow
        {
            internal AnswersRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid questionId => GetValue<Guid>(this, "questionId");

            public int ordinalNumber => GetValue<int>(this, "ordinalNumber");

            public string text => GetValue<string>(this, "text");

            public bool isCorrect => GetValue<bool>(this, "isCorrect");

            public Guid id => GetValue<Guid>(this, "id");
        }
    }
}
