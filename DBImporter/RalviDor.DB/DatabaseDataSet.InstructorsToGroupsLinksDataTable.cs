using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица InstructorsToGroupsLinks
        /// </summary>
        public class InstructorsToGroupsLinksDataTable : TypedTableBase<InstructorsToGroupsLinksRow>
        {
            public InstructorsToGroupsLinksDataTable()
            {
                TableName = "InstructorsToGroupsLinks";
                Columns.Add("Groups_id", typeof(Guid));
                Columns.Add("Instructors_id", typeof(Guid));
                Columns.Add("id", typeof(Guid));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new InstructorsToGroupsLinksRow(builder);
        }
    }
}
