using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица Instructors
        /// </summary>
        public class InstructorsDataTable : TypedTableBase<InstructorsRow>
        {
            public InstructorsDataTable()
            {
                TableName = "Instructors";
                Columns.Add("id", typeof(Guid));
                Columns.Add("nick", typeof(string));
                Columns.Add("last_name", typeof(string));
                Columns.Add("first_name", typeof(string));
                Columns.Add("mid_name", typeof(string));
                Columns.Add("password", typeof(string));
                Columns.Add("savepasw", typeof(int));
                Columns.Add("UserType", typeof(int));
                Columns.Add("JobTitle", typeof(string));
                Columns.Add("JobStatus", typeof(string));
                Columns.Add("WorkPlace", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new InstructorsRow(builder);
        }
    }
}
