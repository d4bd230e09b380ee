/*
 * Ticket categories with fixed integer values.
 */
namespace Forward.NetExam.Infrastructure.Common
{
	public enum TicketCategies : int
	{
		/// <summary>
		/// A is 0 and В is 1; DOPOG is pinned to 7, so 2 to 6 go unused.
		/// </summary>
		A,
		В,
		DOPOG = 7,
		/// <summary>
		/// Continues counting from DOPOG: 8, then CRANE 9, DOPOG_CISTERN 10, Tractor 11.
		/// </summary>
		EXCAVATOR,
		CRANE,
		DOPOG_CISTERN,
		Tractor,
	}
}
