/*
 * Repository for test results whose user-database query brings the related question and student
 * with each result.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using System.Linq;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class TestResultRepository : RepositoryBase<TestResult> {
        public TestResultRepository(IUnitOfWork context)
            : base(context) {
        }

        /// <summary>
        /// Overrides the base query so result.Question and result.Student come back filled in
        /// without separate lookups.
        /// </summary>
        public override IQueryable<TestResult> SelectAllFromUserDatabase() {
            return PrepareQuery(base.SelectAllFromUserDatabase());
        }

        private IQueryable<TestResult> PrepareQuery( IQueryable<TestResult> source ) {
            return source
                .Include(it => it.Question)
                .Include(it => it.Student);
        }
    }
}
