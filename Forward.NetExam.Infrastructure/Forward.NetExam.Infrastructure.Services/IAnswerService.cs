using System;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IAnswerService :
		  IService<Answer>
		, IService<IRepository<Answer>, Answer, Guid>
	{
	}
}
