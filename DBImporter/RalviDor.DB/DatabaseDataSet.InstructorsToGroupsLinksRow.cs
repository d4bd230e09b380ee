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

            public Guid Groups_id => this.Field<Guid>("Groups_id");

            public Guid Instructors_id => this.Field<Guid>("Instructors_id");

            public Guid id => this.Field<Guid>("id");
        }
    }
}
