/*
 * Repository for TestType entities; it only forwards the unit of work to RepositoryBase.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Repositories;

public class TestTypeRepository : RepositoryBase<TestType>
{
    public TestTypeRepository(IUnitOfWork context) : base(context)
    {
    }
}
