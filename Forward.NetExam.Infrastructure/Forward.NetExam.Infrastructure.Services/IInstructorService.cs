/*
 * Manages instructor accounts, admin setup, login and instructor ticket links. It does not derive
 * from IService, so Insert and Delete take no saveAutomatically flag; SaveChanges is the explicit
 * save step.
 */
using System;
using System.Collections.Generic;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface IInstructorService
	{
		/// <summary>
		/// Checks a login together with a user id.
		/// </summary>
		Boolean UserExists(String login, Guid userId);

		/// <summary>
		/// The login is checked against one user type.
		/// </summary>
		Instructor TryLogin(string login, string password, UserTypesEnum userType);

		void AddAdmin(string login, string password);

		Boolean AdminExists();

		void Insert(Instructor curUser);

		void Delete(Instructor curUser);

		void UpsertInstructorTicket(InstructorTicket instructorTicket);

		void DeleteInstructorTicket(InstructorTicket instructorTicket);
		
		void SaveChanges();
		
		/// <summary>
		/// Each result is a pair of Guids.
		/// </summary>
		IEnumerable<Tuple<Guid, Guid>> GetActiveUserTicketsByInstructor(Guid instructorId);

		IEnumerable<Instructor> GetInstructorsList();

		InstructorTicket GetInstructorTicketByTicketId(Guid ticketId);
	}
}
