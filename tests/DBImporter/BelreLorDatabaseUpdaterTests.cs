extern alias importer;
using System;
using System.Data;
using System.Data.SqlServerCe;
using importer::DBImporter;
using Xunit;

namespace Tests.DBImporter
{
    public class BelreLorDatabaseUpdaterTests
    {
        [Fact]
        public void CopiesUserRecordsReusingWhatTheNewFileHas()
        {
            Guid oldCategory = Guid.NewGuid(), newCategory = Guid.NewGuid(), instructor = Guid.NewGuid(), known = Guid.NewGuid(), group = Guid.NewGuid(), student = Guid.NewGuid(),
                oldQuestionCategory = Guid.NewGuid(), newQuestionCategory = Guid.NewGuid(), oldImage = Guid.NewGuid(), newImage = Guid.NewGuid(),
                userTicket = Guid.NewGuid(), oldTicket = Guid.NewGuid(), newTicket = Guid.NewGuid(), userQuestion = Guid.NewGuid(), oldQuestion = Guid.NewGuid(), newQuestion = Guid.NewGuid(),
                newAnswer = Guid.NewGuid(), result = Guid.NewGuid();
            var created = new DateTime(2013, 9, 18);
            var source = SdfFile.Create("DatabaseBelreLor", version: 0);
            SdfFile.Insert(source, "TicketCategories", new { id = oldCategory, name = "B", ordinalNum = 2 });
            SdfFile.Insert(source, "Instructors", new { id = instructor, nick = "ivanov", savepasw = 0, UserType = 0 });
            SdfFile.Insert(source, "Instructors", new { id = known, nick = "admin", savepasw = 0, UserType = -1 });
            SdfFile.Insert(source, "Groups", new { id = group, name = "Группа 1", created, TicketCategories_id = oldCategory });
            SdfFile.Insert(source, "InstructorsToGroupsLinks", new { id = Guid.NewGuid(), Groups_id = group, Instructors_id = instructor });
            SdfFile.Insert(source, "Students", new { id = student, name = "Петров", groupId = group, code = 5 });
            SdfFile.Insert(source, "QuestionCategories", new { id = oldQuestionCategory, name = "Знаки", ordinal = 1 });
            SdfFile.Insert(source, "Images", new { id = oldImage, bigImage = new byte[] { 1, 2 }, smallImage = new byte[] { 1 }, name = "my.png", categoryId = oldQuestionCategory, IsUserOwner = true });
            SdfFile.Insert(source, "Tickets", new { id = userTicket, name = "Мой билет", categoryId = oldCategory, isReadOnly = false, instructors_id = instructor });
            SdfFile.Insert(source, "Tickets", new { id = oldTicket, name = "Билет 1", categoryId = oldCategory, isReadOnly = true });
            SdfFile.Insert(source, "Questions", new { id = userQuestion, text = "Мой вопрос", isReadOnly = false, categoryId = oldQuestionCategory, imageId = oldImage, ticket_id = userTicket });
            SdfFile.Insert(source, "Questions", new { id = oldQuestion, text = "Вопрос 1", isReadOnly = true, ticket_id = oldTicket });
            SdfFile.Insert(source, "Answers", new { id = Guid.NewGuid(), questionId = userQuestion, ordinalNumber = 1, text = "Мой ответ", isCorrect = true });
            SdfFile.Insert(source, "Answers", new { id = Guid.NewGuid(), questionId = oldQuestion, ordinalNumber = 1, text = "Ответ 1", isCorrect = true });
            SdfFile.Insert(source, "TestResults", new { id = result, Ticket_id = oldTicket, Question_Id = oldQuestion, Student_id = student, AnwserNumber = 1, isRightAnswer = 1, test_dt = created });

            var destination = SdfFile.Create("DatabaseBelreLor");
            SdfFile.Insert(destination, "Instructors", new { id = known, nick = "admin", savepasw = 0, UserType = -1 });
            SdfFile.Insert(destination, "TicketCategories", new { id = newCategory, name = "B", ordinalNum = 2 });
            SdfFile.Insert(destination, "QuestionCategories", new { id = newQuestionCategory, name = "Знаки", ordinal = 1 });
            SdfFile.Insert(destination, "Images", new { id = newImage, bigImage = new byte[] { 1, 2 }, smallImage = new byte[] { 1 }, name = "my.png", categoryId = newQuestionCategory, IsUserOwner = true });
            SdfFile.Insert(destination, "Tickets", new { id = newTicket, name = "Билет 1", categoryId = newCategory, isReadOnly = true, isArchive = false });
            SdfFile.Insert(destination, "Questions", new { id = newQuestion, text = "Вопрос 1", isReadOnly = true, ticket_id = newTicket, isArchive = false });
            SdfFile.Insert(destination, "Answers", new { id = newAnswer, questionId = newQuestion, ordinalNumber = 1, text = "Ответ 1", isCorrect = true });
            var status = new StatusLog();

            new BelreLorDatabaseUpdater { StatusViewer = status }.Update(destination, source);

            Assert.Equal(new[] { "Копирование учетных записей", "Копирование групп", "Копирование связей групп с преподавателями", "Копирование студентов",
                "Копирование билетов преподавателей", "Копирование пользовательских изображений", "Копирование вопросов преподавателей",
                "Копирование ответов преподавателей", "Копирование результатов экзаменов (1/1)" }, status.All);
            Assert.Equal(2L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Instructors"));
            // категория билетов и категория вопросов найдены по имени
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM TicketCategories"));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Groups WHERE id = @p0 AND TicketCategories_id = @p1", group, newCategory));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Tickets WHERE id = @p0 AND categoryId = @p1 AND instructors_id = @p2", userTicket, newCategory, instructor));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Images WHERE id = @p0 AND categoryId = @p1", oldImage, newQuestionCategory));
            // вопрос преподавателя ссылается на картинку нового файла с теми же байтами
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Questions WHERE id = @p0 AND imageId = @p1 AND categoryId = @p2 AND ticket_id = @p3", userQuestion, newImage, newQuestionCategory, userTicket));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Answers WHERE questionId = @p0", userQuestion));
            // результат экзамена - на билет и вопрос нового файла, без копий
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM TestResults WHERE id = @p0 AND Ticket_id = @p1 AND Question_Id = @p2", result, newTicket, newQuestion));
            Assert.Equal(2L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Questions"));
            Assert.Equal(2L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Answers"));
            // старый файл версии 0 обновлён при открытии (_upgrade)
            Assert.Equal(2L, SdfFile.Scalar(source, "SELECT COUNT(*) FROM Tickets WHERE isArchive = 0"));
            Assert.False((bool)SdfFile.Scalar(source, "SELECT isArchive FROM Questions WHERE id = @p0", oldQuestion));
        }

        [Fact]
        public void FailsOnFilesOfAnotherModel()
        {
            // на этой ошибке ApplicationViewModel переходит к следующему способу обновления
            var destination = SdfFile.Create("QuestionEntities");
            var source = SdfFile.Create("QuestionEntities");

            var updater = new BelreLorDatabaseUpdater { StatusViewer = new StatusLog() };
            var error = Assert.Throws<EntityCommandExecutionException>(() => updater.Update(destination, source));
            Assert.IsType<SqlCeException>(error.InnerException);
            // оба файла закрыты
            Assert.False(SdfFile.IsOpen(source) || SdfFile.IsOpen(destination));
            GC.KeepAlive(updater);
        }
    }
}
