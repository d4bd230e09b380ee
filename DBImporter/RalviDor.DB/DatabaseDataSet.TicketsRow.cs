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

            public Guid id => this.Field<Guid>("id");

            public string name => this.Field<string>("name");

            public Guid categoryId => this.Field<Guid>("categoryId");

            public bool isReadOnly => this.Field<bool>("isReadOnly");

            public Guid instructors_id => this.Field<Guid>("instructors_id");

            public int TestKind => this.Field<int>("TestKind");

            public bool Isinstructors_idNull() => IsNull("instructors_id");

            public bool IsTestKindNull() => IsNull("TestKind");
        }
    }
}
