using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица Exam
        /// </summary>
        public class ExamDataTable : TypedTableBase<ExamRow>
        {
            public ExamDataTable()
            {
                TableName = "Exam";
                Columns.Add("id", typeof(Guid));
                Columns.Add("instructor_id", typeof(Guid));
                Columns.Add("dt", typeof(DateTime));
                Columns.Add("metodik", typeof(int));
                Columns.Add("errorCount", typeof(int));
                Columns.Add("timeLimit", typeof(int));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ExamRow(builder);
        }
    }
}
