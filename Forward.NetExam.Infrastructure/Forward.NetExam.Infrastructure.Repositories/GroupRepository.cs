/*
 * Repository for Group entities built on RepositoryBase, with a query shape for eager loading.
 */
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class GroupRepository : RepositoryBase<Group> {
        public GroupRepository(IUnitOfWork context)
            : base(context) {
        }

        /// <summary>
        /// Loads each group's instructor links together with the linked Instructor, plus the
        /// group's students, in the same query.
        /// </summary>
        private IQueryable<Group> PrepareQuery( IQueryable<Group> source ) {
            return source
                .Include( it => it.InstructorsToGroupsLinks.Select( l => l.Instructor ) )
                .Include( it => it.Students );
        }
    }
}
