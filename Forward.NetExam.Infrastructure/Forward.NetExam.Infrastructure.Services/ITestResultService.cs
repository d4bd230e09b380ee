/*
 * Test result service keyed by Guid, with lookups by date, group and student.
 */
using System;
using System.Collections.Generic;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface ITestResultService :
		  IService<TestResult>
		, IService<IRepository<TestResult>, TestResult, Guid>
	{
		List<TestResult> SelectByDate(DateTime dt);
		IEnumerable<TestResult> SelectByGroupId(Guid groupId);
		/// <summary>
		/// Returns an Int32 count for a given date.
		/// </summary>
		Int32 StudentsCount(DateTime dateTime);

		Boolean ExistsByGroupId(Guid groupId);

		/// <summary>
		/// Filters by date, group and student at once; returns a List.
		/// </summary>
		List<TestResult> SelectByDateAndGroupAndStudent(DateTime dt, Group group, Student student);
	}
}
