/*
 * Repository for School rows with no extra query shaping over RepositoryBase.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Repositories {
    public class SchoolRepository : RepositoryBase<School> {
        public SchoolRepository(IUnitOfWork context)
            : base(context) {
        }
    }
}
