/*
 * Queries and saves Exam entities through the user-database repository. It answers whether a
 * student is being re-examined, finds an exam through a student's link to it, and inserts or
 * updates an exam depending on whether its Id already exists.
 */
using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using Forward.Toolkit.Extensions;
using Forward.Toolkit.Patterns;

namespace Forward.NetExam.Infrastructure.Services.Impl
{
    class ExamService : ServiceBase<Exam>, IExamService
    {        
        private readonly Lazy<IExamStudentService> _examStudentServiceLazy;

        public ExamService(IRepository<Exam> repository, IUnitOfWork unitOfWork, IFactory<IExamStudentService> examStudentServiceFactory) : base(repository, unitOfWork)
        {
            _examStudentServiceLazy = new Lazy<IExamStudentService>(examStudentServiceFactory.Create);
        }
        
        public bool IsReexamination(Exam exam, Student student)
        {
            // The result is true when the student is linked to a different exam that has a
            // strictly earlier Dt and an instructor whose UserType equals Instructor. An exam with
            // the same Dt does not count.
            return Repository.SelectAllFromUserDatabase().SelectMany(x => x.ExamStudents).Any(es => es.Exam.Id != exam.Id && es.Exam.Dt < exam.Dt && es.Student.Id == student.Id && es.Exam.Instructor.UserType == (int) UserTypesEnum.Instructor);            
        }
     
        public IQueryable<Exam> SelectByStudentAndId(Student student, Exam exam)
        {
            // The search walks every exam's ExamStudents links. If several links match the student
            // and exam, the same exam appears more than once.
            return SelectAllFromUserDatabase()
                .SelectMany(s => s.ExamStudents.Where(x => x.Student.Id == student.Id && x.Exam.Id == exam.Id))
                .Select(x => x.Exam)
                .OrderBy(x => x.Dt);
        }

        public IQueryable<Exam> GetExams()
        {            
            return Repository.SelectAllFromUserDatabase();            
        }
               
        /// <summary>
        /// If Repository.Get finds the Id, the argument is used to update and the instance returned
        /// by Get is returned. Otherwise the argument is inserted and returned.
        /// </summary>
        public Exam Upsert(Exam exam, bool saveAutomatically = true)
        {
            var examDb = Repository.Get(exam.Id);
            if (examDb != null)
            {
                // The check matches the exact type only. Any subclass of Exam reaches the
                // NotSupportedException below.
                if (exam.GetType() == typeof (Exam))
                {
                    Repository.Update(exam, saveAutomatically);
                }
                else
                {
                    throw new NotSupportedException();
                }
            }
            else
            {
                examDb = exam;
                Insert(exam, saveAutomatically);
            }
            return examDb;
        }
    }
}
