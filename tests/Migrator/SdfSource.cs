using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using Forward.EF.Common;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.SQLite.Sql;
using NetExam.Theory;

namespace Tests.Migrator
{
    /// <summary>
    /// Исходные базы .sdf, заполненные через Context / TheoryContext поверх SqlCeConnection. EF строит модель контекста
    /// (и SqlDatabaseCreator создаёт таблицы) один раз на процесс, поэтому каждая база строится один раз, а тесты берут копии.
    /// </summary>
    internal static class SdfSource
    {
        public const int ImageMappingsCount = 501;

        private static readonly Lazy<string> s_master = new Lazy<string>(BuildMaster);
        private static readonly Lazy<string> s_theory = new Lazy<string>(BuildTheory);

        /// <summary>
        /// Строка подключения, как у мигратора: пароль и ключи SQL Server Compact
        /// </summary>
        public static string ConnectionString(string file, string password) =>
            "Data Source=" + file + ";Password=" + password + ";Persist Security Info=True; Max Buffer Size=1024; Temp File Max Size=1024; Max Database Size=2048";

        public static string CopyMaster(string file) => CopyTo(s_master.Value, file);

        public static string CopyTheory(string file) => CopyTo(s_theory.Value, file);

        private static string CopyTo(string source, string file)
        {
            File.Copy(source, file);
            return file;
        }

        private static string NewFile(string name)
        {
            SqlDatabaseCreator.Current = new SQLiteDatabaseCreator();
            var file = Path.Combine(MigratorRun.NewTempFolder(), name);
            File.WriteAllBytes(file, new byte[0]);
            return file;
        }

        private static string BuildMaster()
        {
            var file = NewFile("database.sdf");
            using (var context = new Context(new SqlCeConnection(ConnectionString(file, MigratorRun.Password)), true))
            {
                var testType = context.TestTypes.Add(new TestType { Id = Guid.NewGuid(), Name = "AB" });
                var ticketCategory = context.TicketCategories.Add(new TicketCategory { Id = Guid.NewGuid(), Name = "A", OrdinalNum = 1 });
                context.TestTypesToTicketCategoriesLinks.Add(new TestTypesToTicketCategoriesLink { Id = Guid.NewGuid(), TestTypeId = testType.Id, TicketCategoryId = ticketCategory.Id });
                var category = context.QuestionCategories.Add(new QuestionCategory { Id = Guid.NewGuid(), Name = "Знаки", Ordinal = 1 });
                context.DBVersions.Add(new DbVersion { Version = 7, ContentVersion = "00000007", UpdateTime = new DateTime(2024, 1, 2) });

                foreach (var user in new[] { false, true })
                {
                    context.Images.Add(new Image { Id = Guid.NewGuid(), Name = user ? "user.png" : "common.png", CategoryId = category.Id, IsUserOwner = user, BigImage = new byte[] { 1, 2 } });
                    var ticket = context.Tickets.Add(new Ticket { Id = Guid.NewGuid(), Name = user ? "Мой билет" : "Билет 1", TestTypeId = testType.Id, IsReadOnly = !user });
                    var question = context.Questions.Add(new Question { Id = Guid.NewGuid(), Text = "Вопрос", IsReadOnly = !user, TicketId = ticket.Id, CategoryId = category.Id });
                    for (var i = user ? 1 : 0; i < 2; i++)
                        context.Answers.Add(new Answer { Id = Guid.NewGuid(), QuestionId = question.Id, OrdinalNumber = i, Text = user ? "Мой ответ" : "Ответ " + i, IsCorrect = i == 1 });
                }

                var questionId = context.Questions.Local.First(q => !q.IsReadOnly).Id;
                var ticketId = context.Tickets.Local.First(t => !t.IsReadOnly).Id;
                foreach (var i in Enumerable.Range(0, ImageMappingsCount))
                    context.ImageMappings.Add(new ImageMapping { Id = Guid.NewGuid(), SourceFileName = i + ".jpg", TargetFileName = i + ".png" });

                context.Schools.Add(new School { Id = Guid.NewGuid(), Name = "Автошкола", LicDtEnd = new DateTime(2030, 1, 1) });
                var instructor = context.Instructors.Add(new Instructor { Id = Guid.NewGuid(), Nick = "admin", Password = "1", UserType = 1 });
                var group = context.Groups.Add(new Group { Id = Guid.NewGuid(), Name = "Группа 1", Created = new DateTime(2024, 2, 1) });
                var student = context.Students.Add(new Student { Id = Guid.NewGuid(), Name = "Иванов", GroupId = group.Id, Code = 5 });
                context.InstructorsToGroupsLinks.Add(new InstructorsToGroupsLink { Id = Guid.NewGuid(), GroupsId = group.Id, InstructorsId = instructor.Id });
                var exam = context.Exams.Add(new Exam { Id = Guid.NewGuid(), InstructorId = instructor.Id, Dt = new DateTime(2024, 3, 1), TimeLimit = 20 });
                var examQuestion = context.ExamQuestions.Add(new ExamQuestion { Id = Guid.NewGuid(), Text = "Вопрос", TicketId = ticketId, CreationTime = exam.Dt });
                context.ExamStudents.Add(new ExamStudent { Id = Guid.NewGuid(), ExamId = exam.Id, StudentId = student.Id, QuestionId = questionId, ExamQuestionId = examQuestion.Id, AnswerNumber = "1" });
                context.TestResults.Add(new TestResult { Id = Guid.NewGuid(), QuestionId = questionId, StudentId = student.Id, TicketId = ticketId, TestDt = exam.Dt, AnwserNumber = 1 });
                context.InstructorTickets.Add(new InstructorTicket { Id = Guid.NewGuid(), InstructorId = instructor.Id, TicketId = ticketId, TicketCategoryId = ticketCategory.Id });
                context.SaveChanges();

                // теневых ответов нет: этот этап должен сообщить о пустой выборке
                context.Database.ExecuteSqlCommand("CREATE TABLE SystemRegistry (KEY NVARCHAR(512) NOT NULL PRIMARY KEY, VALUE NVARCHAR(512))");
                context.Database.ExecuteSqlCommand("INSERT INTO SystemRegistry (KEY, VALUE) VALUES ('DbVersion', '7'), ('ContentVersion', '00000007'), ('Note', NULL)");
                return file;
            }
        }

        private static string BuildTheory()
        {
            var file = NewFile("theory.sdf");
            using (var context = new TheoryContext(new SqlCeConnection(ConnectionString(file, MigratorRun.Password)), true))
            {
                foreach (var order in new[] { 1, 2 })
                {
                    var chapter = context.TheoryChapters.Add(new TheoryChapter { Id = Guid.NewGuid(), Name = "Глава " + order, Order = order });
                    context.TheoryArticles.Add(new TheoryArticle { Id = Guid.NewGuid(), ChapterId = chapter.Id, Title = "Статья " + order, Text = "Текст", Order = 1 });
                }

                context.SaveChanges();
                return file;
            }
        }
    }
}
