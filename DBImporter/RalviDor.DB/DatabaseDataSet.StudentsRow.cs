using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы Students
        /// </summary>
        public class StudentsRow : DataRow
        {
            internal StudentsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => this.Field<Guid>("id");

            public string name => this.Field<string>("name");

            public Guid groupId => this.Field<Guid>("groupId");

            public int code => this.Field<int>("code");

            public DateTime birthday => this.Field<DateTime>("birthday");

            public string doc_serial => this.Field<string>("doc_serial");

            public string doc_number => this.Field<string>("doc_number");

            public DateTime doc_dt => this.Field<DateTime>("doc_dt");

            public string doc_org => this.Field<string>("doc_org");

            public int category_type => this.Field<int>("category_type");

            public string card_number => this.Field<string>("card_number");

            public bool IsArchive => this.Field<bool>("IsArchive");

            public bool IsbirthdayNull() => IsNull("birthday");

            public bool Isdoc_serialNull() => IsNull("doc_serial");

            public bool Isdoc_numberNull() => IsNull("doc_number");

            public bool Isdoc_dtNull() => IsNull("doc_dt");

            public bool Isdoc_orgNull() => IsNull("doc_org");

            public bool Iscard_numberNull() => IsNull("card_number");
        }
    }
}
