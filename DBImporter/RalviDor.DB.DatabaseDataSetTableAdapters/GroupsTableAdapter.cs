using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы Groups
    /// </summary>
    public class GroupsTableAdapter : TableAdapter<DatabaseDataSet.GroupsDataTable>
    {
        public GroupsTableAdapter() : base("Groups", "id", "name", "created", "fromDate", "toDate", "TicketCategories_id", "IsArchive")
        {
        }

        public int Insert(Guid id, string name, DateTime created, DateTime? fromDate, DateTime? toDate, Guid? TicketCategories_id, bool IsArchive) => Insert(new object[] { id, name, created, fromDate, toDate, TicketCategories_id, IsArchive });
    }
}
