using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы School
        /// </summary>
        public class SchoolRow : DataRow
        {
            internal SchoolRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => GetValue<Guid>(this, "id");

            public string name => GetValue<string>(this, "name");

            public string inn => GetValue<string>(this, "inn");

            public string lic => GetValue<string>(this, "lic");

            public DateTime lic_dt_begin => GetValue<DateTime>(this, "lic_dt_begin");

            public DateTime lic_dt_end => GetValue<DateTime>(this, "lic_dt_end");

            public bool IsnameNull() => IsNull("name");

            public bool IsinnNull() => IsNull("inn");

            public bool IslicNull() => IsNull("lic");

            public bool Islic_dt_beginNull() => IsNull("lic_dt_begin");

            public bool Islic_dt_endNull() => IsNull("lic_dt_end");
        }
    }
}
