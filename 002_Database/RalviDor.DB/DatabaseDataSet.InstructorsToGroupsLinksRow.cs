using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы InstructorsToGroupsLinks
        /// </summary>
        public class InstructorsToGroupsLinksRow : DataRow
        {
            internal InstructorsToGroupsLinksRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid Groups_id => GetValue<Guid>(this, "Groups_id");

            public Guid Instructors_id => GetValue<Guid>(this, "Instructors_id");

            public Guid id => GetValue<Guid>(this, "id");
        }
    }
}
