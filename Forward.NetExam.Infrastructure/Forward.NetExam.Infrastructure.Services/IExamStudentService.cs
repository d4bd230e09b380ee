/*
 * Exam-student link service keyed by Guid, adding an upsert.
 */
using System;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IExamStudentService :
		  IService<ExamStudent>
		, IService<IRepository<ExamStudent>, ExamStudent, Guid>
	{
		/// <summary>
		/// Takes no saveAutomatically flag and returns the stored entity.
		/// </summary>
		ExamStudent Upsert(ExamStudent examStudent);
	}
}
