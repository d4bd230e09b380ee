using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы QuestionCategories
    /// </summary>
    public class QuestionCategoriesTableAdapter : TableAdapter<DatabaseDataSet.QuestionCategoriesDataTable>
    {
        public QuestionCategoriesTableAdapter() : base("QuestionCategories", "id", "name", "ordinal")
        {
        }

        public int Insert(Guid id, string name, int ordinal) => Insert(new object[] { id, name, ordinal });
    }
}
