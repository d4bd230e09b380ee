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

            public Guid questionId => this.Field<Guid>("questionId");

            public int ordinalNumber => this.Field<int>("ordinalNumber");

            public string text => this.Field<string>("text");

            public bool isCorrect => this.Field<bool>("isCorrect");

            public Guid id => this.Field<Guid>("id");
        }
    }
}
