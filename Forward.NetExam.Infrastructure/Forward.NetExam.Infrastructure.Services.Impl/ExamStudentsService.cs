/*
 * Saves ExamStudent links. Upsert inserts a link whose Id is not yet in the user database, and
 * otherwise updates it.
 */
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
        public ExamStudent Upsert(ExamStudent examStudent)
        {
            if (Repository.SelectAllFromUserDatabase().FirstOrDefault(es => es.Id == examStudent.Id) == null)
            {
                // The Id returned by Insert is written back, so the caller's object carries its
                // stored key.
                examStudent.Id = Insert(examStudent);
                return examStudent;

            }
            // Only objects of exactly the ExamStudent type are updated. Subclasses throw
            // NotSupportedException.
            if (examStudent.GetType() == typeof(ExamStudent))
            {
                Repository.Update(examStudent);
                return examStudent;
            }
            throw new NotSupportedException();
        }
    }

}
