using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Строка таблицы ExamStudents
        /// </summary>
        public class ExamStudentsRow : DataRow
        {
            internal ExamStudentsRow(DataRowBuilder builder) : base(builder)
            {
            }

            public Guid id => this.Field<Guid>("id");

            public Guid exam_id => this.Field<Guid>("exam_id");

            public int testing_num => this.Field<int>("testing_num");

            public Guid student_id => this.Field<Guid>("student_id");

            public Guid question_id => this.Field<Guid>("question_id");

            public bool isBonus => this.Field<bool>("isBonus");

            public bool isCorrect => this.Field<bool>("isCorrect");

            public string answerNumber => this.Field<string>("answerNumber");
        }
    }
}
