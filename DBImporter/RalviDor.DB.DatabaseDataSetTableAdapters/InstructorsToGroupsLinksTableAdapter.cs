using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы InstructorsToGroupsLinks
    /// </summary>
    public class InstructorsToGroupsLinksTableAdapter : TableAdapter<DatabaseDataSet.InstructorsToGroupsLinksDataTable>
    {
        public InstructorsToGroupsLinksTableAdapter() : base("InstructorsToGroupsLinks", "Groups_id", "Instructors_id", "id")
        {
        }

        public int Insert(Guid Groups_id, Guid Instructors_id, Guid id) => Insert(new object[] { Groups_id, Instructors_id, id });
    }
}
