/*
 * Repository for ShadowAnswer rows; it adds nothing beyond passing the unit of work to
 * RepositoryBase.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class ShadowAnswerRepository : RepositoryBase<ShadowAnswer> {
        public ShadowAnswerRepository( IUnitOfWork unitOfWork )
            : base( unitOfWork ) {
        }
    }
}
