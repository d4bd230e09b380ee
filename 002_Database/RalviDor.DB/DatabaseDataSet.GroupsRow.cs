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

            public Guid id => GetValue<Guid>(this, "id");

            public string name => GetValue<string>(this, "name");

            public DateTime created => GetValue<DateTime>(this, "created");

            public DateTime fromDate => GetValue<DateTime>(this, "fromDate");

            public DateTime toDate => GetValue<DateTime>(this, "toDate");

            public Guid TicketCategories_id => GetValue<Guid>(this, "TicketCategories_id");

            public bool IsArchive => GetValue<bool>(this, "IsArchive");

            public bool IsfromDateNull() => IsNull("fromDate");

            public bool IstoDateNull() => IsNull("toDate");

            public bool IsTicketCategories_idNull() => IsNull("TicketCategories_id");
        }
    }
}
