/*
 * Read-only lookups of test types and ticket categories from official data.
 */
using Forward.NetExam.Infrastructure.Entities;
using System;
using System.Collections.Generic;
using Forward.Toolkit.Annotations;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IOfficialTicketsService 
	{
		/// <summary>
		/// May return null, so callers must check the result.
		/// </summary>
		[CanBeNull]
		TestType GetTestTypeById(Guid id);

		IEnumerable<TicketCategory> GetCategoryList();

		IEnumerable<TestType> GetTestTypeList();

		/// <summary>
		/// Filters test types by a ticket category id.
		/// </summary>
		IEnumerable<TestType> GetTestTypesByTicketCategoryId(Guid ticketCategoryId);
		
		TicketCategory GetTicketCategoryByTestTypeId(Guid testTypeId);
	}
}
