/*
 * Shared string constants for database setup.
 */
using System;

namespace Forward.NetExam.Infrastructure.DatabasePathService;

public static class KnownConstants
{
	/// <summary>
	/// Key string naming a database connection string.
	/// </summary>
	public const String TicketsDatabaseIocKey = "ticketsDatabaseConnectionString";
	
	/// <summary>
	/// Extension given without a leading dot.
	/// </summary>
	public const String ContentDatabaseExtension = "db";
}
