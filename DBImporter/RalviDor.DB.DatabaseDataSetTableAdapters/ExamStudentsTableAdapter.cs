using System;

namespace RalviDor.DB.DatabaseDataSetTableAdapters
{
    /// <summary>
    /// Адаптер таблицы ExamStudents
    /// </summary>
    public class ExamStudentsTableAdapter : TableAdapter<DatabaseDataSet.ExamStudentsDataTable>
    {
        public ExamStudentsTableAdapter() : base("ExamStudents", "id", "exam_id", "testing_num", "student_id", "question_id", "isBonus", "isCorrect", "answerNumber")
        {
        }

        public int Insert(Guid id, Guid exam_id, int testing_num, Guid student_id, Guid question_id, bool isBonus, bool isCorrect, string answerNumber) => Insert(new object[] { id, exam_id, testing_num, student_id, question_id, isBonus, isCorrect, answerNumber });
    }
}
