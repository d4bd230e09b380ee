/*
 * Repository for instructors whose user-database queries eager-load each instructor's exams and
 * linked groups.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using System.Linq;
using Forward.NetExam.Infrastructure.Extensions;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class InstructorRepository : RepositoryBase<Instructor> {
        public InstructorRepository(IUnitOfWork context)
            : base(context) {
        }

        /// <summary>
        /// Overrides the base query so every read through it comes back with Exams and groups
        /// already loaded, instead of loading them per instructor.
        /// </summary>
        public override IQueryable<Instructor> SelectAllFromUserDatabase() {
            return PrepareQuery(base.SelectAllFromUserDatabase());
        }

        private IQueryable<Instructor> PrepareQuery( IQueryable<Instructor> source ) {
            return source
                .Include( it => it.Exams )
                .Include( it => it.InstructorsToGroupsLinks.Select( l=>l.Group)  );
        }
    }
}
