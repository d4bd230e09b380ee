using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица School
        /// </summary>
        public class SchoolDataTable : TypedTableBase<SchoolRow>
        {
            public SchoolDataTable()
            {
                TableName = "School";
                Columns.Add("id", typeof(Guid));
                Columns.Add("name", typeof(string));
                Columns.Add("inn", typeof(string));
                Columns.Add("lic", typeof(string));
                Columns.Add("lic_dt_begin", typeof(DateTime));
                Columns.Add("lic_dt_end", typeof(DateTime));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new SchoolRow(builder);
        }
    }
}
