using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы Groups
        /// </summary>
        public class GroupsRow : DataRow
        {
            internal GroupsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => this.Field<Guid>("id");

            public string name => this.Field<string>("name");

            public DateTime created => this.Field<DateTime>("created");

            public DateTime fromDate => this.Field<DateTime>("fromDate");

            public DateTime toDate => this.Field<DateTime>("toDate");

            public Guid TicketCategories_id => this.Field<Guid>("TicketCategories_id");

            public bool IsArchive => this.Field<bool>("IsArchive");

            public bool IsfromDateNull() => IsNull("fromDate");

            public bool IstoDateNull() => IsNull("toDate");

            public bool IsTicketCategories_idNull() => IsNull("TicketCategories_id");
        }
    }
}
