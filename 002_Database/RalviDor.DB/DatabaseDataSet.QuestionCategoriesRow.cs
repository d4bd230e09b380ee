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

            public Guid id => GetValue<Guid>(this, "id");

            public string name => GetValue<string>(this, "name");

            public int ordinal => GetValue<int>(this, "ordinal");
        }
    }
}
