using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы Exam
    /// </summary>
    public class ExamTableAdapter : TableAdapter<DatabaseDataSet.ExamDataTable>
    {
        public ExamTableAdapter() : base("Exam", "id", "instructor_id", "dt", "metodik", "errorCount", "timeLimit")
        {
        }

        public int Insert(Guid id, Guid instructor_id, DateTime dt, int metodik, int? errorCount, int timeLimit) => Insert(new object[] { id, instructor_id, dt, metodik, errorCount, timeLimit });
    }
}
