/*
 * Repository for DbVersion entities, built on the two-argument RepositoryBase with int and adding
 * nothing.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Repositories;

public class DbVersionRepository : RepositoryBase<DbVersion, int>
{
    public DbVersionRepository(IUnitOfWork unitOfWork) : base(unitOfWork) { }
}
