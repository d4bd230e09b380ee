/*
 * Repository for TicketCategory rows that relies fully on RepositoryBase; the attribute marks it
 * as used implicitly.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.Toolkit.Annotations;

namespace Forward.NetExam.Infrastructure.Repositories {
    [UsedImplicitly]
    public class TicketCategoryRepository : RepositoryBase<TicketCategory> {
        public TicketCategoryRepository(IUnitOfWork context)
            : base(context) {
        }
    }
}
