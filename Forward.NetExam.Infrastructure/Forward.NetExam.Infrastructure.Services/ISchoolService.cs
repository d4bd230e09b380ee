/*
 * School service keyed by Guid.
 */
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using System;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface ISchoolService :
		  IService<School>
		, IService<IRepository<School>, School, Guid>
	{
		/// <summary>
		/// Takes no argument and returns a single School.
		/// </summary>
		School GetSchoolInfo();
	}
}
