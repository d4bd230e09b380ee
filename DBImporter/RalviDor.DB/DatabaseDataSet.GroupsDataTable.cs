using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица Groups
        /// </summary>
        public class GroupsDataTable : TypedTableBase<GroupsRow>
        {
            public GroupsDataTable()
            {
                TableName = "Groups";
                Columns.Add("id", typeof(Guid));
                Columns.Add("name", typeof(string));
                Columns.Add("created", typeof(DateTime));
                Columns.Add("fromDate", typeof(DateTime));
                Columns.Add("toDate", typeof(DateTime));
                Columns.Add("TicketCategories_id", typeof(Guid));
                Columns.Add("IsArchive", typeof(bool));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new GroupsRow(builder);
        }
    }
}
