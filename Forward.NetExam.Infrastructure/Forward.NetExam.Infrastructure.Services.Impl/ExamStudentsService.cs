using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    class ExamStudentService : ServiceBase<ExamStudent>, IExamStudentService
    {
        public ExamStudentService(IRepository<ExamStudent> repository, IUnitOfWork unitOfWork) : base(repository, unitOfWork)
        {
        }
        public ExamStudent Upsert(ExamStudent x)
        {
            if (Repository.SelectAllFromUserDatabase().FirstOrDefault(es => es.Id == x.Id) == null)
            {
                x.Id = Insert(x);
                return x;

            }
            if (x.GetType() == typeof(ExamStudent))
            {
                Repository.Update(x);
                return x;
            }
            throw new NotSupportedException();
        }
    }

}
