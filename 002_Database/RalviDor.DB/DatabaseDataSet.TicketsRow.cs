using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы Tickets
        /// </summary>
        public class TicketsRow : DataRow
        {
            internal TicketsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => GetValue<Guid>(this, "id");

            public string name => GetValue<string>(this, "name");

            public Guid categoryId => GetValue<Guid>(this, "categoryId");

            public bool isReadOnly => GetValue<bool>(this, "isReadOnly");

            public Guid instructors_id => GetValue<Guid>(this, "instructors_id");

            public int TestKind => GetValue<int>(this, "TestKind");

            public bool Isinstructors_idNull() => IsNull("instructors_id");

            public bool IsTestKindNull() => IsNull("TestKind");
        }
    }
}
