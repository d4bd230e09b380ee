/*
 * Shadow answer service keyed by Guid with an upsert.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using System;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IShadowAnswersService :
		  IService<ShadowAnswer>
		, IService<IRepository<ShadowAnswer>, ShadowAnswer, Guid>
	{
		/// <summary>
		/// Takes no saveAutomatically flag and returns the stored answer.
		/// </summary>
		ShadowAnswer Upsert(ShadowAnswer answer);
	}
}
