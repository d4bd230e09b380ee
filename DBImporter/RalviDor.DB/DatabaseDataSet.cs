using System.Data;

namespace RalviDor.DB
{
    /// <summary>
    /// Типизированный набор данных базы NetExam: таблицы, которые переносит NetExamDatabaseUpdater
    /// </summary>
    public partial class DatabaseDataSet : DataSet
    {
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
    }
}
