using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы QuestionCategories
        /// </summary>
        public class QuestionCategoriesRow : DataRow
        {
            internal QuestionCategoriesRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => this.Field<Guid>("id");

            public string name => this.Field<string>("name");

            public int ordinal => this.Field<int>("ordinal");
        }
    }
}
