using System;
using System.Data;

namespace RalviDor.DB
{
    /// <summary>
    /// Типизированный набор данных базы NetExam: таблицы, которые переносит NetExamDatabaseUpdater
    /// </summary>
    public partial class DatabaseDataSet : DataSet
    {
        public DatabaseDataSet()
        {
            DataSetName = "DatabaseDataSet";
            Tables.Add(Instructors);
            Tables.Add(Groups);
            Tables.Add(InstructorsToGroupsLinks);
            Tables.Add(Students);
            Tables.Add(School);
            Tables.Add(Exam);
            Tables.Add(QuestionCategories);
            Tables.Add(Images);
            Tables.Add(Tickets);
            Tables.Add(Questions);
            Tables.Add(Answers);
            Tables.Add(ExamStudents);
        }

        public InstructorsDataTable Instructors { get; } = new InstructorsDataTable();

        public GroupsDataTable Groups { get; } = new GroupsDataTable();

        public InstructorsToGroupsLinksDataTable InstructorsToGroupsLinks { get; } = new InstructorsToGroupsLinksDataTable();

        public StudentsDataTable Students { get; } = new StudentsDataTable();

        public SchoolDataTable School { get; } = new SchoolDataTable();

        public ExamDataTable Exam { get; } = new ExamDataTable();

        public QuestionCategoriesDataTable QuestionCategories { get; } = new QuestionCategoriesDataTable();

        public ImagesDataTable Images { get; } = new ImagesDataTable();

        public TicketsDataTable Tickets { get; } = new TicketsDataTable();

        public QuestionsDataTable Questions { get; } = new QuestionsDataTable();

        public AnswersDataTable Answers { get; } = new AnswersDataTable();

        public ExamStudentsDataTable ExamStudents { get; } = new ExamStudentsDataTable();

        /// <summary>
        /// Значение столбца строки. Пустое значение (DBNull) у строк и массивов байт читается как null,
        /// у значимых типов - ошибка StrongTypingException (проверяется методами Is...Null())
        /// </summary>
        private static T GetValue<T>(DataRow row, string column)
        {
            var value = row[column];
            if (value != DBNull.Value)
                return (T)value;

            if (default(T) == null)
                return default(T);

            throw new StrongTypingException($"The value for column '{column}' in table '{row.Table.TableName}' is DBNull.", null);
        }
    }
}
