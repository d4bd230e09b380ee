/*
 * Handles test results in the user database. Deleting a result also deletes its question and its
 * ticket when those are flagged IsArchive, passing false so these deletes do not save by
 * themselves. The other methods are queries filtered by test date, group or student.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.Toolkit.Extensions;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class TestResultService : ServiceBase<IRepository<TestResult>, TestResult>, ITestResultService
    {
        private readonly IQuestionService _questionService;
        private readonly ITicketService _ticketService;

        public TestResultService(IRepository<TestResult> repository, IUnitOfWork unitOfWork,
            IQuestionService questionService, ITicketService ticketService)
            : base(repository, unitOfWork)
        {
            _questionService = questionService;
            _ticketService = ticketService;
        }

        public override void Delete(TestResult entity, bool saveAutomatically = true)
        {
            // Only a question flagged IsArchive, such as the copies that
            // QuestionService.ArchiveQuestion creates, is deleted along with the result; false is
            // the fallback passed to Return.
            var isQuestionArchive = entity.Question.Return(x => x.IsArchive, false);
            if (isQuestionArchive) //belongs to archive
                _questionService.Delete(entity.Question, false);

            var isTicketArchive = entity.Ticket.Return(x => x.IsArchive, false);
            if (isTicketArchive) //belongs to archive
            {
                _ticketService.Delete(entity.Ticket, false);
            }

            // The commit happens before the base delete, which receives the same saveAutomatically
            // value.
            if (saveAutomatically) //Actual delete command
                UnitOfWork.CommitTransaction();
            base.Delete(entity, saveAutomatically);
        }

        public List<TestResult> SelectByDate(DateTime dt)
        {
            // Uses exact DateTime equality, so the time part must match as well.
            return SelectAllFromUserDatabase().Where(x => x.TestDt == dt).ToList();
        }

        public IEnumerable<TestResult> SelectByGroupId(Guid groupId)
        {
            // Deferred, unlike SelectByDate, so the query runs when the caller enumerates it.
            return
                SelectAllFromUserDatabase().Where(t => t.Student.Group.Id == groupId);
        }

        public int StudentsCount(DateTime dt)
        {
            // Counts distinct students with results at that exact date: three results by two
            // students give 2.
            return SelectAllFromUserDatabase().Where(tr => tr.TestDt == dt).Select(tr => tr.Student).Distinct().Count();
        }

        public bool ExistsByGroupId(Guid groupId)
        {
            return SelectAllFromUserDatabase().Any(t => t.Student.Group.Id == groupId);
        }

        public List<TestResult> SelectByDateAndGroupAndStudent(DateTime dt, Group group, Student student)
        {
            // group.Id is read directly, so a group must be passed.
            var query = SelectAllFromUserDatabase().Where(t => t.TestDt == dt && t.Student.GroupId == group.Id);
            // Do gets a lambda that narrows the query to that student's Id; query is reassigned
            // inside it, so the narrowed query is the one ToList runs.
            student.Do(x => query = query.Where(q => q.StudentId == x.Id));
            return query.ToList();
        }
    }
}
