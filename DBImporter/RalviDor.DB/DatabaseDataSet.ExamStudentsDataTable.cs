using System;
using System.Data;

namespace RalviDor.DB
{
    public partial class DatabaseDataSet
    {
        /// <summary>
        /// Таблица ExamStudents
        /// </summary>
        public class ExamStudentsDataTable : TypedTableBase<ExamStudentsRow>
        {
            public ExamStudentsDataTable()
            {
                TableName = "ExamStudents";
                Columns.Add("id", typeof(Guid));
                Columns.Add("exam_id", typeof(Guid));
                Columns.Add("testing_num", typeof(int));
                Columns.Add("student_id", typeof(Guid));
                Columns.Add("question_id", typeof(Guid));
                Columns.Add("isBonus", typeof(bool));
                Columns.Add("isCorrect", typeof(bool));
                Columns.Add("answerNumber", typeof(string));
            }

            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) => new ExamStudentsRow(builder);
        }
    }
}
