using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы Exam
        /// </summary>
        public class ExamRow : DataRow
        {
            internal ExamRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => GetValue<Guid>(this, "id");

            public Guid instructor_id => GetValue<Guid>(this, "instructor_id");

            public DateTime dt => GetValue<DateTime>(this, "dt");

            public int metodik => GetValue<int>(this, "metodik");

            public int errorCount => GetValue<int>(this, "errorCount");

            public int timeLimit => GetValue<int>(this, "timeLimit");
        }
    }
}
