using System;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IExamQuestionsService :
		  IService<ExamQuestion>
		, IService<IRepository<ExamQuestion>, ExamQuestion, Guid>
	{
	}
}
