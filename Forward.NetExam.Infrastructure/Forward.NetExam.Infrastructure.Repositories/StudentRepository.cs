/*
 * Repository for students whose user-database query loads exam rows, test results and group with
 * each student.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;
using System.Linq;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class StudentRepository : RepositoryBase<Student> {
        public StudentRepository(IUnitOfWork context)
            : base(context) {
        }

        /// <summary>
        /// Every student from this query comes with ExamStudents, TestResults and Group loaded, at
        /// the cost of a wider join.
        /// </summary>
        public override IQueryable<Student> SelectAllFromUserDatabase() {
            return PrepareQuery(base.SelectAllFromUserDatabase());
        }

        private IQueryable<Student> PrepareQuery( IQueryable<Student> source ) {
            return source
                .Include( it => it.ExamStudents )
                .Include( it => it.TestResults )
                .Include( it => it.Group );
        }
    }
}
