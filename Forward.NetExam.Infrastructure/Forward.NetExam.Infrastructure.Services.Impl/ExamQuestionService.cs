/*
 * Exposes the generic service operations for ExamQuestion entities by passing the repository and
 * unit of work to ServiceBase, with no extra logic.
 */
using Forward.NetExam.Infrastructure.Entities;
using Forward.NetExam.Infrastructure.Common;


namespace Forward.NetExam.Infrastructure.Services.Impl
{
    class ExamQuestionService : ServiceBase<ExamQuestion>, IExamQuestionsService
    {
        public ExamQuestionService(IRepository<ExamQuestion> repository, IUnitOfWork unitOfWork) : base(repository, unitOfWork)
        {
        }
    }
}
