using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Forward.EF.Common;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.SQLite.Sql;
using Xunit;
using B = Tests.Migrator.BranchesDatabase;

namespace Tests.Migrator
{
    public class BranchesModeTests
    {
        private static readonly Guid None = Guid.Parse("FFFFFFFF-FFFF-FFFF-FFFF-FFFFFFFFFFFF");

        [Fact]
        public void AllBranchesConvertsEveryRowIntoSQLite()
        {
            var folder = MigratorRun.NewTempFolder();
            var sdf = Path.Combine(folder, "B.sdf");
            var sqlite = Path.Combine(folder, "Y.sqlite3");
            B.Create(sdf);

            var (exitCode, output) = MigratorRun.Run("--mode", "all-b", "--sdf", sdf, "--sqlite", sqlite, "--show-log");

            Assert.Equal(0, exitCode);
            Assert.Contains("Копируем теневые ответы. Обрабатываем запись 1 из 1", output);
            Assert.DoesNotContain("Ошибка", output);
            AssertConverted(sqlite);
            Assert.True(File.Exists(sdf));
        }

        [Fact]
        public void PatchBranchesConvertsDatabaseOfFolderAndDeletesSource()
        {
            // исходы патча без database.sdf и с готовой database.sqlite3 - общие с режимом patch (MigratorDataModesTests)
            var folder = MigratorRun.NewTempFolder();
            B.Create(Path.Combine(folder, "database.sdf"));

            var (exitCode, output) = MigratorRun.Run("--mode", "patch-b", "--show-log", "--delete-source", folder);

            Assert.Equal(0, exitCode);
            Assert.Contains("Производим миграцию базы при обновлении приложения", output);
            Assert.DoesNotContain("Ошибка", output);
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(folder, "database.sqlite3") + ";Password=" + MigratorRun.Password))
            {
                connection.Open();
                Assert.Equal("00000001", new SQLiteCommand("SELECT ContentVersion FROM DBVERSION", connection).ExecuteScalar());
                Assert.Equal(1L, new SQLiteCommand("SELECT COUNT(*) FROM InstructorTickets", connection).ExecuteScalar());
            }
            Assert.False(File.Exists(Path.Combine(folder, "database.sdf")));
        }

        private static void AssertConverted(string file)
        {
            SqlDatabaseCreator.Current = new SQLiteDatabaseCreator();
            using (var connection = new SQLiteConnection("Data Source=" + file + ";Password=" + MigratorRun.Password))
            {
                connection.Open();
                using (var context = new Context(connection))
                {
                    var version = context.DBVersions.Single();
                    Assert.Equal((1, 1, "00000001"), (version.Id, version.Version, version.ContentVersion));
                    Assert.Equal((None, "none"), context.TicketCategories.Select(c => new { c.Id, c.Name }).AsEnumerable().Select(c => (c.Id, c.Name)).Single());
                    Assert.Equal((None, "none"), context.TestTypes.Select(t => new { t.Id, t.Name }).AsEnumerable().Select(t => (t.Id, t.Name)).Single());
                    var link = context.TestTypesToTicketCategoriesLinks.Single();
                    Assert.Equal((None, None), (link.TestTypeId, link.TicketCategoryId));

                    var category = context.QuestionCategories.Single();
                    Assert.Equal((B.QuestionCategory, "ПДД", 3), (category.Id, category.Name, category.Ordinal));
                    var image = context.Images.Single();
                    Assert.Equal((B.Image, B.QuestionCategory, true, "знак"), (image.Id, image.CategoryId, image.IsUserOwner, image.Name));
                    Assert.Equal(new byte[] { 1, 2 }, image.BigImage);

                    var tickets = context.Tickets.OrderBy(t => t.Name).ToList();
                    Assert.Equal(new[] { B.Ticket, B.InstructorTicket }, tickets.Select(t => t.Id));
                    Assert.All(tickets, t => Assert.Equal(None, t.TestTypeId));
                    Assert.Equal((true, false, 2), (tickets[0].IsReadOnly, tickets[0].IsArchive, tickets[0].TestKind));
                    var instructorTicket = context.InstructorTickets.Single();
                    Assert.Equal((B.Instructor, B.InstructorTicket, None), (instructorTicket.InstructorId, instructorTicket.TicketId, instructorTicket.TicketCategoryId));

                    var question = context.Questions.Single(q => q.Id == B.Question);
                    Assert.Equal((B.Ticket, B.Image, B.QuestionCategory, "к вопросу"), (question.TicketId, question.ImageId, question.CategoryId, question.Comments));
                    Assert.Equal(B.InstructorTicket, context.Questions.Single(q => q.Id == B.InstructorQuestion).TicketId);
                    var answer = context.Answers.Single();
                    Assert.Equal((B.Answer, B.Question, true), (answer.Id, answer.QuestionId, answer.IsCorrect));

                    Assert.Equal("7700000000", context.Schools.Single().Inn);
                    Assert.Equal(("ivanov", "Иванов", 2), context.Instructors.AsEnumerable().Select(i => (i.Nick, i.LastName, i.UserType)).Single());
                    Assert.Equal((B.Group, "Группа 1"), context.Groups.AsEnumerable().Select(g => (g.Id, g.Name)).Single());
                    Assert.Equal((B.Student, B.Group), context.Students.AsEnumerable().Select(s => (s.Id, s.GroupId)).Single());
                    var groupLink = context.InstructorsToGroupsLinks.Single();
                    Assert.Equal((B.Instructor, B.Group), (groupLink.InstructorsId, groupLink.GroupsId));

                    var exam = context.Exams.Single();
                    Assert.Equal((B.Exam, B.Instructor, 20), (exam.Id, exam.InstructorId, exam.TimeLimit));
                    var examQuestions = context.ExamQuestions.ToDictionary(q => q.Id);
                    Assert.Equal(B.Ticket, examQuestions[B.ExamQuestion].TicketId);
                    Assert.Equal(B.InstructorTicket, examQuestions[B.ExamQuestionByName].TicketId); // найден по имени билета
                    var examStudents = context.ExamStudents.ToDictionary(s => s.Id);
                    Assert.Equal((B.Question, B.Exam, B.Student, B.ExamQuestion), (examStudents[B.ExamStudent].QuestionId, examStudents[B.ExamStudent].ExamId,
                        examStudents[B.ExamStudent].StudentId, examStudents[B.ExamStudent].ExamQuestionId));
                    Assert.Equal((B.InstructorQuestion, B.ExamQuestionByName), (examStudents[B.ExamStudentWithoutQuestion].QuestionId,
                        examStudents[B.ExamStudentWithoutQuestion].ExamQuestionId)); // вопрос - исходный вопрос экзамена

                    var result = context.TestResults.Single();
                    Assert.Equal((B.TestResult, B.Ticket, B.Question, B.Student, 15), (result.Id, result.TicketId, result.QuestionId, result.StudentId, result.AnswerTime));
                    Assert.Equal((B.ShadowAnswer, B.ExamQuestion), context.ShadowAnswers.AsEnumerable().Select(a => (a.Id, a.ExamQuestionId)).Single());
                }
            }
        }
    }
}
