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

            public Guid id => this.Field<Guid>("id");

            public string name => this.Field<string>("name");

            public string inn => this.Field<string>("inn");

            public string lic => this.Field<string>("lic");

            public DateTime lic_dt_begin => this.Field<DateTime>("lic_dt_begin");

            public DateTime lic_dt_end => this.Field<DateTime>("lic_dt_end");

            public bool IsnameNull() => IsNull("name");

            public bool IsinnNull() => IsNull("inn");

            public bool IslicNull() => IsNull("lic");

            public bool Islic_dt_beginNull() => IsNull("lic_dt_begin");

            public bool Islic_dt_endNull() => IsNull("lic_dt_end");
        }
    }
}
