using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица Students
        /// </summary>
        public class StudentsDataTable : TypedTableBase<StudentsRow>
        {
            public StudentsDataTable()
            {
                TableName = "Students";
                Columns.Add("id", typeof(Guid));
                Columns.Add("name", typeof(string));
                Columns.Add("groupId", typeof(Guid));
                Columns.Add("code", typeof(int));
                Columns.Add("birthday", typeof(DateTime));
                Columns.Add("doc_serial", typeof(string));
                Columns.Add("doc_number", typeof(string));
                Columns.Add("doc_dt", typeof(DateTime));
                Columns.Add("doc_org", typeof(string));
                Columns.Add("category_type", typeof(int));
                Columns.Add("card_number", typeof(string));
                Columns.Add("IsArchive", typeof(bool));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new StudentsRow(builder);
        }
    }
}
