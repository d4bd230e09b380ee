extern alias importer;
using System;
using System.Data.SqlServerCe;
using importer::DBImporter;
using Xunit;

namespace Tests.DBImporter
{
    public class NetExamDatabaseUpdaterTests
    {
        [Fact]
        public void ClearsUserTablesKeepingAdminAndWritesOldRecords()
        {
            Guid admin = Guid.NewGuid(), oldAdmin = Guid.NewGuid(), teacher = Guid.NewGuid(), oldCategory = Guid.NewGuid(), newCategory = Guid.NewGuid(), group = Guid.NewGuid(),
                student = Guid.NewGuid(), exam = Guid.NewGuid(), questionCategory = Guid.NewGuid(), image = Guid.NewGuid(), ticket = Guid.NewGuid(), question = Guid.NewGuid();
            var now = new DateTime(2014, 5, 1);
            var source = SdfFile.Create("DatabaseNetExam");
            SdfFile.Insert(source, "Instructors", new { id = oldAdmin, nick = "admin", savepasw = 1, UserType = -1 });
            SdfFile.Insert(source, "Instructors", new { id = teacher, nick = "ivanov", last_name = "Иванов", savepasw = 0, UserType = 0 });
            SdfFile.Insert(source, "TicketCategories", new { id = oldCategory, name = "B", ordinalNum = 2 });
            SdfFile.Insert(source, "Groups", new { id = group, name = "Группа 1", created = now, TicketCategories_id = oldCategory, IsArchive = false });
            SdfFile.Insert(source, "Groups", new { id = Guid.NewGuid(), name = "Группа 2", created = now, IsArchive = true });
            SdfFile.Insert(source, "InstructorsToGroupsLinks", new { id = Guid.NewGuid(), Groups_id = group, Instructors_id = teacher });
            SdfFile.Insert(source, "Students", new { id = student, name = "Петров", groupId = group, code = 5, category_type = 2, IsArchive = false });
            SdfFile.Insert(source, "School", new { id = Guid.NewGuid(), name = "Автошкола" });
            SdfFile.Insert(source, "Exam", new { id = exam, instructor_id = teacher, dt = now, metodik = 1, errorCount = 2, timeLimit = 20 });
            var examWithoutErrorCount = Guid.NewGuid();
            SdfFile.Insert(source, "Exam", new { id = examWithoutErrorCount, instructor_id = teacher, dt = now, metodik = 1, timeLimit = 20 });
            SdfFile.Insert(source, "QuestionCategories", new { id = questionCategory, name = "Знаки", ordinal = 1 });
            SdfFile.Insert(source, "Images", new { id = image, bigImage = new byte[] { 1, 2 }, categoryId = questionCategory, IsUserOwner = true });
            SdfFile.Insert(source, "Tickets", new { id = ticket, name = "Мой билет", categoryId = oldCategory, isReadOnly = false, instructors_id = teacher, isArchive = false });
            SdfFile.Insert(source, "Questions", new { id = question, text = "Вопрос", isReadOnly = false, imageId = image, ticket_id = ticket, isArchive = false });
            SdfFile.Insert(source, "Answers", new { id = Guid.NewGuid(), questionId = question, ordinalNumber = 1, text = "Ответ", isCorrect = true });
            SdfFile.Insert(source, "ExamStudents", new { id = Guid.NewGuid(), exam_id = exam, testing_num = 1, student_id = student, question_id = question, isBonus = false, isCorrect = true, answerNumber = "1" });

            var destination = SdfFile.Create("DatabaseNetExam", version: 0);
            SdfFile.Insert(destination, "Instructors", new { id = admin, nick = "admin", savepasw = 0, UserType = -1 });
            SdfFile.Insert(destination, "Instructors", new { id = Guid.NewGuid(), nick = "petrov", savepasw = 0, UserType = 0 });
            SdfFile.Insert(destination, "Students", new { id = Guid.NewGuid(), name = "Сидоров", groupId = group, code = 1, category_type = 2, IsArchive = false });
            SdfFile.Insert(destination, "TicketCategories", new { id = newCategory, name = "B", ordinalNum = 2 });
            SdfFile.Insert(destination, "QuestionCategories", new { id = questionCategory, name = "Знаки", ordinal = 1 });
            SdfFile.Insert(destination, "Questions", new { id = question, text = "Старый текст", isReadOnly = false });
            var status = new StatusLog();

            new NetExamDatabaseUpdater { StatusViewer = status }.Update(destination, source);

            Assert.Equal(new[] { "Чтение данных", "Инициализация базы данных", "Копирование учетных записей", "Копирование групп", "Копирование студентов",
                "Копирование категорий вопросов", "Копирование картинок", "Копирование картинок (1/1)", "Копирование билетов",
                "Копирование вопросов", "Копирование вопросов (1/1)", "Копирование ответов", "Копирование ответов (1/1)",
                "Копирование результатов экзаменов", "Копирование результатов экзаменов (1/1)" }, status.All);
            Assert.Equal(3L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Instructors WHERE id IN (@p0, @p1, @p2)", admin, oldAdmin, teacher));
            Assert.Equal(3L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Instructors"));
            Assert.Equal(student, SdfFile.Scalar(destination, "SELECT id FROM Students"));
            // категория группы найдена в новом файле по имени
            Assert.Equal(newCategory, SdfFile.Scalar(destination, "SELECT TicketCategories_id FROM Groups WHERE id = @p0", group));
            Assert.Equal(2L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Groups"));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM InstructorsToGroupsLinks"));
            Assert.Equal("Автошкола", SdfFile.Scalar(destination, "SELECT name FROM School"));
            Assert.Equal(2, SdfFile.Scalar(destination, "SELECT errorCount FROM Exam WHERE id = @p0", exam));
            Assert.Equal(DBNull.Value, SdfFile.Scalar(destination, "SELECT errorCount FROM Exam WHERE id = @p0", examWithoutErrorCount));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM QuestionCategories"));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Images WHERE smallImage IS NULL"));
            // билеты и вопросы пишутся архивными; вопрос с другим текстом заменён
            Assert.True((bool)SdfFile.Scalar(destination, "SELECT isArchive FROM Tickets WHERE id = @p0 AND instructors_id = @p1", ticket, teacher));
            Assert.Equal("Вопрос", SdfFile.Scalar(destination, "SELECT text FROM Questions WHERE id = @p0 AND isArchive = 1", question));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Answers WHERE questionId = @p0", question));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM ExamStudents WHERE exam_id = @p0 AND student_id = @p1", exam, student));

            // повторный перенос без StatusViewer: администратор уже есть - ошибка, оба файла закрыты
            var updater = new NetExamDatabaseUpdater();
            Assert.Throws<SqlCeException>(() => updater.Update(destination, source));
            Assert.False(SdfFile.IsOpen(source) || SdfFile.IsOpen(destination));
            GC.KeepAlive(updater);
        }
    }
}
