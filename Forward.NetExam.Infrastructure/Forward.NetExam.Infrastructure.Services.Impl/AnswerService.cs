/*
 * Exposes the generic service operations for Answer entities by handing the injected repository
 * and unit of work to ServiceBase, adding no behaviour of its own.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    public class AnswerService : ServiceBase<IRepository<Answer>, Answer>, IAnswerService
    {        
        public AnswerService(IRepository<Answer> repository, IUnitOfWork unitOfWork) : base(repository, unitOfWork)
        {
        }
    }
}
