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

            public Guid id => GetValue<Guid>(this, "id");

            public string nick => GetValue<string>(this, "nick");

            public string last_name => GetValue<string>(this, "last_name");

            public string first_name => GetValue<string>(this, "first_name");

            public string mid_name => GetValue<string>(this, "mid_name");

            public string password => GetValue<string>(this, "password");

            public int savepasw => GetValue<int>(this, "savepasw");

            public int UserType => GetValue<int>(this, "UserType");

            public string JobTitle => GetValue<string>(this, "JobTitle");

            public string JobStatus => GetValue<string>(this, "JobStatus");

            public string WorkPlace => GetValue<string>(this, "WorkPlace");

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
