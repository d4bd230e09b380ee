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

            public Guid id => GetValue<Guid>(this, "id");

            public Guid exam_id => GetValue<Guid>(this, "exam_id");

            public int testing_num => GetValue<int>(this, "testing_num");

            public Guid student_id => GetValue<Guid>(this, "student_id");

            public Guid question_id => GetValue<Guid>(this, "question_id");

            public bool isBonus => GetValue<bool>(this, "isBonus");

            public bool isCorrect => GetValue<bool>(this, "isCorrect");

            public string answerNumber => GetValue<string>(this, "answerNumber");
        }
    }
}
