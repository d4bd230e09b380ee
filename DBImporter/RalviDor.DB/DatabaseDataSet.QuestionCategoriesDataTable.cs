using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица QuestionCategories
        /// </summary>
        public class QuestionCategoriesDataTable : TypedTableBase<QuestionCategoriesRow>
        {
            public QuestionCategoriesDataTable()
            {
                TableName = "QuestionCategories";
                Columns.Add("id", typeof(Guid));
                Columns.Add("name", typeof(string));
                Columns.Add("ordinal", typeof(int));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new QuestionCategoriesRow(builder);
        }
    }
}
