/*
 * Repository for instructor-group link rows whose queries load both ends of each link.
 */
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Extensions;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class InstructorsToGroupsLinkRepository : RepositoryBase<InstructorsToGroupsLink> {
        public InstructorsToGroupsLinkRepository(IUnitOfWork context)
            : base(context) {
        }

        /// <summary>
        /// Takes the base user-database query and adds eager loads, so callers can read link.Group
        /// and link.Instructor without extra round trips.
        /// </summary>
        public override IQueryable<InstructorsToGroupsLink> SelectAllFromUserDatabase() {
            var source = base.SelectAllFromUserDatabase();
            return PrepareQuery(source);
        }

        private IQueryable<InstructorsToGroupsLink> PrepareQuery( IQueryable<InstructorsToGroupsLink> source ) {
            return source
                .Include( it => it.Group)
                .Include( it => it.Instructor );
        }
    }
}
