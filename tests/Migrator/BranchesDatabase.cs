using System;
using RalviDor.DB;

namespace Tests.Migrator
{
    /// <summary>
    /// Файл .sdf "филиалов" (модель databaseEntities): все таблицы, по нескольку строк
    /// </summary>
    internal static class BranchesDatabase
    {
        public static readonly Guid QuestionCategory = Guid.NewGuid(), Image = Guid.NewGuid(), TicketCategory = Guid.NewGuid(),
            Ticket = Guid.NewGuid(), InstructorTicket = Guid.NewGuid(), Question = Guid.NewGuid(), InstructorQuestion = Guid.NewGuid(),
            Answer = Guid.NewGuid(), School = Guid.NewGuid(), Instructor = Guid.NewGuid(), Group = Guid.NewGuid(), Student = Guid.NewGuid(),
            Link = Guid.NewGuid(), Exam = Guid.NewGuid(), ExamQuestion = Guid.NewGuid(), ExamQuestionByName = Guid.NewGuid(),
            ExamStudent = Guid.NewGuid(), ExamStudentWithoutQuestion = Guid.NewGuid(), TestResult = Guid.NewGuid(), ShadowAnswer = Guid.NewGuid();

        public static readonly DateTime Date = new DateTime(2020, 5, 17, 10, 30, 0);

        public static void Create(string file)
        {
            using (var connection = SdfModelFile.Create(file, MigratorRun.Password))
            {
                SdfModelFile.CreateTables(connection, typeof(databaseEntities).Assembly.GetManifestResourceStream("DB.DatabaseModel.ssdl"));
                void Insert(string table, object row) => SdfModelFile.Insert(connection, table, row);

                Insert("QuestionCategories", new { id = QuestionCategory, name = "ПДД", ordinal = 3 });
                Insert("Images", new { id = Image, bigImage = new byte[] { 1, 2 }, smallImage = new byte[] { 3 }, name = "знак",
                    categoryId = QuestionCategory, IsUserOwner = true });
                Insert("TicketCategories", new { id = TicketCategory, name = "AB", ordinalNum = 1 });
                Insert("Tickets", new { id = Ticket, name = "Билет 1", categoryId = TicketCategory, isReadOnly = true, TestKind = 2, isArchive = false });
                Insert("Tickets", new { id = InstructorTicket, name = "Билет инструктора", categoryId = TicketCategory, isReadOnly = false,
                    instructors_id = Instructor, isArchive = true });
                Insert("Questions", new { id = Question, text = "Вопрос 1", isReadOnly = true, categoryId = QuestionCategory, imageId = Image,
                    comments = "к вопросу", ticket_id = Ticket, OriginalNum = 1, isArchive = false });
                Insert("Questions", new { id = InstructorQuestion, text = "Вопрос 2", isReadOnly = false, ticket_id = InstructorTicket, isArchive = false });
                Insert("Answers", new { id = Answer, questionId = Question, ordinalNumber = 1, text = "Ответ", isCorrect = true });
                Insert("School", new { id = School, name = "Автошкола", inn = "7700000000", lic = "Л-1", lic_dt_begin = Date, lic_dt_end = Date.AddYears(5) });
                Insert("Instructors", new { id = Instructor, nick = "ivanov", last_name = "Иванов", first_name = "Иван", password = "p",
                    savepasw = 1, UserType = 2, JobTitle = "инструктор", WorkPlace = "класс" });
                Insert("Groups", new { id = Group, name = "Группа 1", created = Date, fromDate = Date, IsArchive = false, TicketCategories_id = TicketCategory });
                Insert("Students", new { id = Student, groupId = Group, name = "Петров", birthday = Date.AddYears(-20), category_type = 1, code = 7,
                    IsArchive = false, jobPlace = "завод" });
                Insert("InstructorsToGroupsLinks", new { id = Link, Groups_id = Group, Instructors_id = Instructor });
                Insert("Exam", new { id = Exam, dt = Date, metodik = 1, errorCount = 2, timeLimit = 20, isRandomAnswersTicket = true, instructor_id = Instructor });
                Insert("ExamQuestions", new { id = ExamQuestion, Text = "Вопрос 1", IsReadOnly = true, CreationTime = Date,
                    OriginalQuestionId = Question, TicketName = "Билет 1", Ticket_id = Ticket });
                Insert("ExamQuestions", new { id = ExamQuestionByName, Text = "Вопрос 2", IsReadOnly = false, CreationTime = Date,
                    OriginalQuestionId = InstructorQuestion, TicketName = "Билет инструктора" });
                Insert("ExamStudents", new { id = ExamStudent, testing_num = 1, isBonus = false, isCorrect = true, answerNumber = "1",
                    exam_id = Exam, student_id = Student, question_id = Question, ExamQuestionId = ExamQuestion });
                Insert("ExamStudents", new { id = ExamStudentWithoutQuestion, testing_num = 1, isBonus = true, isCorrect = false, answerNumber = "2",
                    exam_id = Exam, student_id = Student, ExamQuestionId = ExamQuestionByName });
                Insert("TestResults", new { id = TestResult, Ticket_id = Ticket, Question_Id = Question, Student_id = Student, AnwserNumber = 1,
                    isRightAnswer = 1, test_dt = Date, AnswerTime = 15 });
                Insert("ShadowAnswers", new { id = ShadowAnswer, ordinalNumber = 1, text = "Ответ", isCorrect = true, ExamQuestionId = ExamQuestion });
            }
        }
    }
}
