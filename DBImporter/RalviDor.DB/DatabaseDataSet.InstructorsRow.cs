using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы Instructors
        /// </summary>
        public class InstructorsRow : DataRow
        {
            internal InstructorsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => this.Field<Guid>("id");

            public string nick => this.Field<string>("nick");

            public string last_name => this.Field<string>("last_name");

            public string first_name => this.Field<string>("first_name");

            public string mid_name => this.Field<string>("mid_name");

            public string password => this.Field<string>("password");

            public int savepasw => this.Field<int>("savepasw");

            public int UserType => this.Field<int>("UserType");

            public string JobTitle => this.Field<string>("JobTitle");

            public string JobStatus => this.Field<string>("JobStatus");

            public string WorkPlace => this.Field<string>("WorkPlace");

            public bool Islast_nameNull() => IsNull("last_name");

            public bool Isfirst_nameNull() => IsNull("first_name");

            public bool Ismid_nameNull() => IsNull("mid_name");

            public bool IspasswordNull() => IsNull("password");

            public bool IsJobTitleNull() => IsNull("JobTitle");

            public bool IsJobStatusNull() => IsNull("JobStatus");

            public bool IsWorkPlaceNull() => IsNull("WorkPlace");
        }
    }
}
