/*
 * Student service keyed by Guid, adding organization names and a student query.
 */
using System;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;
using System.Collections.Generic;
using System.Linq;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IStudentService :
		  IService<Student>
		, IService<IRepository<Student>, Student, Guid>
	{
		List<string> GetDocumentOrganizationsList();
		/// <summary>
		/// Returns a query, so filtering can be added before it runs.
		/// </summary>
		IQueryable<Student> GetStudents();
	}
}
