/*
 * Exam service keyed by Guid, combining both IService forms.
 */
using System;
using System.Linq;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IExamService :
		IService<Exam>,
		IService<IRepository<Exam>, Exam, Guid>
	{
		Boolean IsReexamination(Exam exam, Student student);

		IQueryable<Exam> SelectByStudentAndId(Student student, Exam exam);

		IQueryable<Exam> GetExams();

		/// <summary>
		/// Unlike the repository's Upsert, this returns the resulting Exam.
		/// </summary>
		Exam Upsert(Exam exam, Boolean saveAutomatically = true);
	}
}
