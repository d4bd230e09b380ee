/*
 * Repository for InstructorTicket entities that passes the unit of work to RepositoryBase and adds
 * nothing.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Repositories;

public class InstructorTicketsRepository : RepositoryBase<InstructorTicket>
{
    public InstructorTicketsRepository(IUnitOfWork context): base(context)
    {

    }
}
