using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы Instructors
    /// </summary>
    public class InstructorsTableAdapter : TableAdapter<DatabaseDataSet.InstructorsDataTable>
    {
        public InstructorsTableAdapter() : base("Instructors", "id", "nick", "last_name", "first_name", "mid_name", "password", "savepasw", "UserType", "JobTitle", "JobStatus", "WorkPlace")
        {
        }

        public int Insert(Guid id, string nick, string last_name, string first_name, string mid_name, string password, int savepasw, int UserType, string JobTitle, string JobStatus, string WorkPlace) => Insert(new object[] { id, nick, last_name, first_name, mid_name, password, savepasw, UserType, JobTitle, JobStatus, WorkPlace });
    }
}
