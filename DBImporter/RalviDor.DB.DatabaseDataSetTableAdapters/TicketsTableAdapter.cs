using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы Tickets
    /// </summary>
    public class TicketsTableAdapter : TableAdapter<DatabaseDataSet.TicketsDataTable>
    {
        public TicketsTableAdapter() : base("Tickets", "id", "name", "categoryId", "isReadOnly", "instructors_id", "TestKind", "isArchive")
        {
        }

        public int Insert(Guid id, string name, Guid categoryId, bool isReadOnly, Guid? instructors_id, int? TestKind, bool isArchive) => Insert(new object[] { id, name, categoryId, isReadOnly, instructors_id, TestKind, isArchive });
    }
}
