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

            public Guid id => GetValue<Guid>(this, "id");

            public string name => GetValue<string>(this, "name");

            public Guid groupId => GetValue<Guid>(this, "groupId");

            public int code => GetValue<int>(this, "code");

            public DateTime birthday => GetValue<DateTime>(this, "birthday");

            public string doc_serial => GetValue<string>(this, "doc_serial");

            public string doc_number => GetValue<string>(this, "doc_number");

            public DateTime doc_dt => GetValue<DateTime>(this, "doc_dt");

            public string doc_org => GetValue<string>(this, "doc_org");

            public int category_type => GetValue<int>(this, "category_type");

            public string card_number => GetValue<string>(this, "card_number");

            public bool IsArchive => GetValue<bool>(this, "IsArchive");

            public bool IsbirthdayNull() => IsNull("birthday");

            public bool Isdoc_serialNull() => IsNull("doc_serial");

            public bool Isdoc_numberNull() => IsNull("doc_number");

            public bool Isdoc_dtNull() => IsNull("doc_dt");

            public bool Isdoc_orgNull() => IsNull("doc_org");

            public bool Iscard_numberNull() => IsNull("card_number");
        }
    }
}
