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

            public Guid id => this.Field<Guid>("id");

            public Guid instructor_id => this.Field<Guid>("instructor_id");

            public DateTime dt => this.Field<DateTime>("dt");

            public int metodik => this.Field<int>("metodik");

            public int? errorCount => this.Field<int?>("errorCount");

            public int timeLimit => this.Field<int>("timeLimit");
        }
    }
}
