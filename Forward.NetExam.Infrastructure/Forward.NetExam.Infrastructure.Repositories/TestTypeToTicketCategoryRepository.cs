/*
 * Repository for TestTypesToTicketCategoriesLink entities; it only forwards the unit of work to
 * RepositoryBase and adds no behaviour.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Repositories;

public class TestTypeToTicketCategoryRepository : RepositoryBase<TestTypesToTicketCategoriesLink>
{
    public TestTypeToTicketCategoryRepository(IUnitOfWork context) : base(context)
    {
    }
}
