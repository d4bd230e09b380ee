/*
 * Manages tickets: generation, upsert, deletion and lookups across official, user and standard
 * sets.
 */
using System;
using System.Collections.Generic;
using Forward.NetExam.Infrastructure.Common;
using Forward.NetExam.Infrastructure.Entities;

namespace Forward.NetExam.Infrastructure.Services
{
	public interface ITicketService
	{
		/// <summary>
		/// A separate delete path from Delete; neither takes a key.
		/// </summary>
		void DeleteSafe(Ticket ticket);
		/// <summary>
		/// The category is an Int32; shuffle defaults to true.
		/// </summary>
		Ticket GenerateNewTicket(Int32 ticketCategory, Boolean shuffle = true);

		Ticket Upsert(Ticket ticket);
		
		IEnumerable<Ticket> GetActiveOfficialTickets();
		
		IEnumerable<Ticket> GetActiveUserTickets();

		IEnumerable<Ticket> GetActiveStandardTickets();
		/// <summary>
		/// Here saveAutomatically has no default, so callers must pass it.
		/// </summary>
		void Delete(Ticket entityTicket, Boolean saveAutomatically);

		IEnumerable<Ticket> GetUserTicketsByIds(IEnumerable<Guid> ids);
		
		/// <summary>
		/// Unlike GetUserTicketsByIds, this is not restricted to user tickets.
		/// </summary>
		IEnumerable<Ticket> GetTicketsByIds(IEnumerable<Guid> ids);

		IEnumerable<Ticket> GetTicketsByAnswerId(Guid answerId);

		/// <summary>
		/// Needs both a test type id and a ticket id to locate an official ticket.
		/// </summary>
		Ticket GetOfficialTicketsById(Guid testTypeId, Guid id);
	}
}
