/*
 * Student service over the user database: deleting a student first removes its test results, and
 * the other methods are read queries.
 */
using System.Collections.Generic;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class StudentService : ServiceBase<IRepository<Student>, Student>, IStudentService
    {
        private readonly ITestResultService _testResultService;

        public StudentService(IRepository<Student> repository, IUnitOfWork unitOfWork, ITestResultService testResultService)
            : base(repository, unitOfWork)
        {
            _testResultService = testResultService;
        }

        public override void Delete(Student student, bool saveAutomatically = true)
        {
            // Test results are copied with ToList and deleted with saving off. When
            // saveAutomatically is set, the test result service's unit of work is committed before
            // the student is deleted; when it is false, nothing is committed here.
            foreach (var result in student.TestResults.ToList()) _testResultService.Delete(result, false);
            if (saveAutomatically) _testResultService.UnitOfWork.CommitTransaction();
            base.Delete(student, saveAutomatically);
        }

        public List<string> GetDocumentOrganizationsList()
        {
            // Null or empty DocOrg values are skipped and repeats are dropped, so A, "", A, B
            // gives A, B.
            return SelectAllFromUserDatabase().Select(s => s.DocOrg).Where(s => !string.IsNullOrEmpty(s))
                .Distinct().ToList();
        }

        public IQueryable<Student> GetStudents()
        {
            // Returns the query without running it, so callers can filter it further.
            return Repository.SelectAllFromUserDatabase();
        }
    }
}
