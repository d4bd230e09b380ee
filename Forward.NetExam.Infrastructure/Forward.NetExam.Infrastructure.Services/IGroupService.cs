using System;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Forward.NetExam.Infrastructure.Services
{
    /// <summary>
    /// Groups use Guid keys, matching the Guid parameters of the lookup methods below.
    /// </summary>
    public interface IGroupService :
          IService<Group>,
          IService<IRepository<Group>, Group, Guid>
	{
        void DeleteSafe(Group entity);
        IEnumerable<Group> GetGroupsByInstructor(Guid instructorId);

		/// <summary>
		/// Выбирает первую по порядку группу, в которой обучается студент.
		/// </summary>
		Group GetGroupByStudentId(Guid studentId);

		/// <returns>`prefix` + :месяц года: + :порядковый номер: + ' от :дата текущего дня в формате dd.mm.yyyy:'</returns>
		String GenerateGroupName(String prefix);

		/// <summary>
		/// These selectors take an Instructor object, whereas GetGroupsByInstructor takes an id.
		/// </summary>
		IQueryable<Group> SelectActiveGroupsWithStudents(Instructor instructor);

		IQueryable<Group> SelectActiveGroups(Instructor instructor);

		/// <summary>
		/// The result is a query, so callers can still add filters before it runs.
		/// </summary>
		IQueryable<Group> SelectGroupsByIds(IEnumerable<Guid> ids);
	}
}
