using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Repositories;
using Forward.NetExam.Infrastructure.Services;
using Forward.NetExam.Infrastructure.Services.Impl;

namespace InfrastructureExample
{
    /// <summary>
    /// Пользовательские билеты, вопросы, ответы и картинки через TicketService, QuestionService, ImagesService.
    /// Их конструкторы принимают каталогизатор официального контента (Forward.Utilities.Catalogizer); пользовательские
    /// вызовы к нему не обращаются, поэтому здесь он null. Отдаёт билет и его вопрос для следующих шагов примера.
    /// </summary>
    internal static class UserContent
    {
        public static (Ticket Ticket, Question Question) Run(IUnitOfWork unitOfWork)
        {
            var student = new Student { Id = Guid.NewGuid(), Name = "Кузнецов" };
            new StudentRepository(unitOfWork).Insert(student);
            TestResultService testResults = null;
            QuestionService questions = null;
            var answers = new AnswerService(new AnswerRepository(unitOfWork), unitOfWork);
            var examStudents = new ExamStudentService(new ExamStudentRepository(unitOfWork), unitOfWork);
            var examQuestions = new ExamQuestionService(new ExamQuestionRepository(unitOfWork), unitOfWork);
            questions = new QuestionService(new QuestionRepository(unitOfWork), unitOfWork, new Factory<IAnswerService>(() => answers),
                new Factory<ITestResultService>(() => testResults), new Factory<IExamStudentService>(() => examStudents), null);
            var tickets = new TicketService(new TicketRepository(unitOfWork), new Factory<ITestResultService>(() => testResults),
                new Factory<IQuestionService>(() => questions), new Factory<IOfficialTicketsService>(() => throw new NotSupportedException()),
                new Factory<IExamQuestionsService>(() => examQuestions), new TestTypeToTicketCategoryRepository(unitOfWork), null, null);
            testResults = new TestResultService(new TestResultRepository(unitOfWork), unitOfWork, questions, tickets);
            var images = new ImagesService(new ImageRepository(unitOfWork), new ImageMappingRepository(unitOfWork), unitOfWork, null, null, null);

            Console.WriteLine("== User tickets, questions, answers");
            var question = new Question { Id = Guid.NewGuid(), Text = "Что означает знак?", OriginalNum = 1 };
            var stop = new Answer { Id = Guid.NewGuid(), Text = "Стоп", IsCorrect = true, OrdinalNumber = 1 };
            question.Answers.Add(stop);
            question.Answers.Add(new Answer { Id = Guid.NewGuid(), Text = "Уступи дорогу", OrdinalNumber = 2 });
            var ticket = tickets.Upsert(new Ticket { Id = Guid.NewGuid(), Name = "Билет 2", TestKind = 1, Questions = { question } });
            Console.WriteLine($"Upsert: GetActiveUserTickets = {string.Join(", ", tickets.GetActiveUserTickets().Select(t => t.Name))}, "
                              + $"GetTicketsByAnswerId(Стоп) = {tickets.GetTicketsByAnswerId(stop.Id).Single().Name}, ordinals {string.Join(",", questions.GetOrdinalsByTicketId(ticket.Id))}");

            Console.WriteLine($"MustBeArchived before results: {questions.MustBeArchived(question.Id)}");
            testResults.Insert(new TestResult { Id = Guid.NewGuid(), TicketId = ticket.Id, QuestionId = question.Id, StudentId = student.Id, TestDt = DateTime.Today });
            Console.WriteLine($"MustBeArchived with a result: {questions.MustBeArchived(question.Id)}");
            questions.ArchiveQuestion(question);
            Console.WriteLine($"ArchiveQuestion: questions {questions.SelectAllFromUserDatabase().Count()} (archived {questions.SelectAllFromUserDatabase().Count(q => q.IsArchive)}), "
                              + $"result now points to the archived copy: {testResults.SelectAllFromUserDatabase().Single(r => r.TicketId == ticket.Id).Question.IsArchive}");
            tickets.DeleteSafe(ticket);
            Console.WriteLine($"DeleteSafe with results: ticket kept, IsArchive = {tickets.GetTicketsByIds(new[] { ticket.Id }).Single().IsArchive}; active user tickets {tickets.GetActiveUserTickets().Count()}");

            Console.WriteLine("== Images");
            var category = new QuestionCategory { Id = Guid.NewGuid(), Name = "Знаки" };
            new QuestionCategoryRepository(unitOfWork).Insert(category);
            images.Insert(new Image { Id = Guid.NewGuid(), Name = "stop.png", IsUserOwner = true }, category.Id);
            new ImageMappingRepository(unitOfWork).Insert(new ImageMapping { SourceFileName = "old/stop.bmp", TargetFileName = "stop.png" });
            Console.WriteLine($"GetByName(old/stop.bmp) follows the mapping -> {images.GetByName("old/stop.bmp")?.Name}");
            return (ticket, question);
        }
    }
}
