using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы School
    /// </summary>
    public class SchoolTableAdapter : TableAdapter<DatabaseDataSet.SchoolDataTable>
    {
        public SchoolTableAdapter() : base("School", "id", "name", "inn", "lic", "lic_dt_begin", "lic_dt_end")
        {
        }

        public int Insert(Guid id, string name, string inn, string lic, DateTime? lic_dt_begin, DateTime? lic_dt_end) => Insert(new object[] { id, name, inn, lic, lic_dt_begin, lic_dt_end });
    }
}
