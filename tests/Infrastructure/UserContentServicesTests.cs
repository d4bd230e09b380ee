using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Repositories;
using Forward.NetExam.Infrastructure.Services;
using Forward.NetExam.Infrastructure.Services.Impl;
using Xunit;

namespace Tests.Infrastructure
{
    /// <summary>
    /// Пользовательская часть TicketService, QuestionService, ImagesService. Их конструкторы принимают каталогизатор
    /// официального контента и сервис официальных билетов (здесь null: пользовательские вызовы к ним не обращаются).
    /// </summary>
    [Collection("Infrastructure")]
    public class UserContentServicesTests
    {
        private sealed class DerivedTicket : Ticket { }
        private sealed class DerivedQuestion : Question { }

        private readonly Guid _testTypeId = Guid.NewGuid();
        private TicketService _tickets;
        private QuestionService _questions;
        private TestResultService _results;

        private void Build(IUnitOfWork u)
        {
            var answers = new AnswerService(new AnswerRepository(u), u);
            var examStudents = new ExamStudentService(new ExamStudentRepository(u), u);
            var examQuestions = new ExamQuestionService(new ExamQuestionRepository(u), u);
            _questions = new QuestionService(new QuestionRepository(u), u, new Factory<IAnswerService>(() => answers),
                new Factory<ITestResultService>(() => _results), new Factory<IExamStudentService>(() => examStudents), null);
            _tickets = new TicketService(new TicketRepository(u), new Factory<ITestResultService>(() => _results), new Factory<IQuestionService>(() => _questions),
                new Factory<IOfficialTicketsService>(() => null), new Factory<IExamQuestionsService>(() => examQuestions), new TestTypeToTicketCategoryRepository(u), null, null);
            _results = new TestResultService(new TestResultRepository(u), u, _questions, _tickets);
        }

        private Ticket NewTicket(string name, params string[] answers)
        {
            var question = new Question { Id = Guid.NewGuid(), Text = name + "?", OriginalNum = 3 };
            foreach (var answer in answers)
                question.Answers.Add(new Answer { Id = Guid.NewGuid(), Text = answer });
            return new Ticket { Id = Guid.NewGuid(), Name = name, TestKind = 1, TestTypeId = _testTypeId, Questions = { question } };
        }

        [Fact]
        public void User_ticket_with_questions_and_answers_is_upserted_and_found()
        {
            using (var db = new UserDatabase())
            {
                Build(db.UnitOfWork);
                var ticket = _tickets.Upsert(NewTicket("Т1", "Стоп", "Уступи"));
                var question = ticket.Questions.Single();
                Assert.Same(ticket, _tickets.Upsert(new Ticket { Id = ticket.Id, Name = "Т1*", TestKind = 1, TestTypeId = _testTypeId, Questions = ticket.Questions }));

                Assert.Equal("Т1*", _tickets.GetActiveUserTickets().Single().Name);
                Assert.Empty(_tickets.GetActiveStandardTickets());
                Assert.Same(ticket, _tickets.GetTicketsByAnswerId(question.Answers.First().Id).Single());
                Assert.Same(ticket, _tickets.GetTicketsByIds(new[] { ticket.Id }).Single());
                Assert.Same(ticket, _tickets.GetUserTicketsByIds(new[] { ticket.Id }).Single());
                Assert.Equal(new[] { 3 }, _questions.GetOrdinalsByTicketId(ticket.Id));
                Assert.Same(question, _questions.GetUserQuestionsByIds(new[] { question.Id }).Single());
            }
        }

        [Fact]
        public void Answered_question_is_archived_and_its_ticket_archived_instead_of_deleted()
        {
            using (var db = new UserDatabase())
            {
                Build(db.UnitOfWork);
                var answered = _tickets.Upsert(NewTicket("Т1", "Стоп"));
                var unused = _tickets.Upsert(NewTicket("Т2", "Стоп"));
                var question = answered.Questions.Single();
                var student = new Student { Id = Guid.NewGuid(), Name = "Иванов" };
                new StudentRepository(db.UnitOfWork).Insert(student);
                Assert.False(_questions.MustBeArchived(question.Id));
                _results.Insert(new TestResult { Id = Guid.NewGuid(), QuestionId = question.Id, TicketId = answered.Id, StudentId = student.Id });

                Assert.True(_questions.MustBeArchived(question.Id));
                _questions.ArchiveQuestion(question);
                _tickets.DeleteSafe(answered);
                _tickets.DeleteSafe(unused);
                using (var other = db.UnitOfWorkFactory.Create())
                {
                    var c = other.UserDatabase.Context;
                    Assert.True(c.Tickets.Single().IsArchive);
                    Assert.True(c.TestResults.Select(r => r.Question.IsArchive).Single());
                    Assert.Equal(2, c.Questions.Count());
                    Assert.Equal(2, c.Answers.Count());
                }
            }
        }

        [Fact]
        public void Derived_ticket_is_refused_and_derived_question_is_stored_as_a_question()
        {
            using (var db = new UserDatabase())
            {
                Build(db.UnitOfWork);
                Assert.Throws<ArgumentException>(() => _tickets.Upsert(new DerivedTicket { Id = Guid.NewGuid(), Name = "Т" }));
                var question = new DerivedQuestion { Id = Guid.NewGuid(), Text = "?" };
                _questions.Upsert(question);
                Assert.Equal(typeof(Question), _questions.GetUserQuestionsByIds(new[] { question.Id }).Single().GetType());
            }
        }

        [Fact]
        public void Images_are_found_by_name_through_mappings_and_by_category()
        {
            using (var db = new UserDatabase())
            {
                var images = new ImagesService(new ImageRepository(db.UnitOfWork), new ImageMappingRepository(db.UnitOfWork), db.UnitOfWork, null, null, null);
                var category = new QuestionCategory { Id = Guid.NewGuid(), Name = "Знаки" };
                new QuestionCategoryRepository(db.UnitOfWork).Insert(category);
                var image = images.Insert(new Image { Id = Guid.NewGuid(), Name = "new.png", IsUserOwner = true, SmallImage = new byte[] { 1 } }, category.Id);
                images.Insert(new Image { Id = Guid.NewGuid(), Name = "std.png" }, category.Id);
                new ImageMappingRepository(db.UnitOfWork).Insert(new ImageMapping { SourceFileName = "old.png", TargetFileName = "new.png" });

                Assert.Equal(image.Id, images.GetByName("old.png").Id);
                Assert.Null(images.GetByName("none.png"));
                Assert.Equal(new[] { image.Id }, images.GetUserImagesGuidsByQuestionCategories(new[] { category.Id }));
                Assert.Single(images.GetStandardImagesGuidsByQuestionCategories(new[] { category.Id }));
                Assert.Equal(new byte[] { 1 }, images.GetSmallImagesFromUserDb(new[] { image.Id })[image.Id]);
                images.Delete(images.GetUserImageOrDefault(image.Id));
                Assert.Null(images.GetUserImageOrDefault(image.Id));
            }
        }
    }
}
