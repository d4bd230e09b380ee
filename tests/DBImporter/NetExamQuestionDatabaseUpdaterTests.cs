extern alias importer;
using System;
using System.Data;
using importer::DBImporter;
using Xunit;

namespace Tests.DBImporter
{
    public class NetExamQuestionDatabaseUpdaterTests
    {
        [Fact]
        public void CopiesTicketsAsArchivedWithCategoriesMappedByNameAndOrdinal()
        {
            Guid oldCategory = Guid.NewGuid(), newCategory = Guid.NewGuid(), otherCategory = Guid.NewGuid(), ticket = Guid.NewGuid(),
                questionCategory = Guid.NewGuid(), image = Guid.NewGuid(), question = Guid.NewGuid(), answer = Guid.NewGuid();
            var source = SdfFile.Create("QuestionEntities", version: 0);
            SdfFile.Insert(source, "TicketCategories", new { id = oldCategory, name = "AB", ordinalNum = 1 });
            SdfFile.Insert(source, "TicketCategories", new { id = otherCategory, name = "CD", ordinalNum = 2 });
            SdfFile.Insert(source, "Tickets", new { id = ticket, name = "Билет 1", categoryId = oldCategory, isReadOnly = true, TestKind = 1 });
            SdfFile.Insert(source, "QuestionCategories", new { id = questionCategory, name = "Знаки", ordinal = 1 });
            SdfFile.Insert(source, "Images", new { id = image, bigImage = new byte[] { 1, 2 }, smallImage = new byte[] { 1 }, name = "1.png", categoryId = questionCategory, IsUserOwner = false });
            SdfFile.Insert(source, "Questions", new { id = question, text = "Вопрос", isReadOnly = true, categoryId = questionCategory, imageId = image, ticket_id = ticket, OriginalNum = 1 });
            SdfFile.Insert(source, "Answers", new { id = answer, questionId = question, ordinalNumber = 1, text = "Ответ", isCorrect = true });
            var destination = SdfFile.Create("QuestionEntities");
            SdfFile.Insert(destination, "TicketCategories", new { id = newCategory, name = "AB", ordinalNum = 1 });
            var status = new StatusLog();

            new NetExamQuestionDatabaseUpdater { StatusViewer = status }.Update(destination, source);

            Assert.Equal(new[] { "Копирование категорий билетов", "Копирование билетов", "Копирование категорий вопросов", "Копирование картинок", "Копирование вопросов", "Копирование ответов" }, status.All);
            Assert.Equal(2L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM TicketCategories"));
            Assert.Equal("CD", SdfFile.Scalar(destination, "SELECT name FROM TicketCategories WHERE id = @p0", otherCategory));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Tickets WHERE id = @p0 AND categoryId = @p1 AND isArchive = 1 AND TestKind = 1", ticket, newCategory));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Questions WHERE id = @p0 AND imageId = @p1 AND ticket_id = @p2", question, image, ticket));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Images WHERE id = @p0 AND bigImage = @p1", image, new byte[] { 1, 2 }));
            Assert.Equal(1L, SdfFile.Scalar(destination, "SELECT COUNT(*) FROM Answers WHERE questionId = @p0", question));
            // старый файл без isArchive обновлён при открытии (_upgrade)
            Assert.False((bool)SdfFile.Scalar(source, "SELECT isArchive FROM Tickets"));

            // повторный перенос: билет уже есть - ошибка, оба файла закрыты
            var updater = new NetExamQuestionDatabaseUpdater { StatusViewer = status };
            Assert.Throws<UpdateException>(() => updater.Update(destination, source));
            Assert.False(SdfFile.IsOpen(source) || SdfFile.IsOpen(destination));
            GC.KeepAlive(updater);
        }
    }
}
