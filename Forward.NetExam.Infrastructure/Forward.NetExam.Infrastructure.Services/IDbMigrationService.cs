using System;

namespace Forward.NetExam.Infrastructure.Services;

public interface IDbMigrationService
{
	/// <summary>
	/// The structure version is an integer, while the content version is a string. Strings compare
	/// by text, so "10" sorts before "9".
	/// </summary>
	Int32 MaxSupportedDbVersion { get; }
	String MaxSupportedContentVersion { get; }
	
	/// <summary>
	/// Выполняет обновление содержимого БД. Вызывается только в случае необходимости обновления содержимого БД.
	/// </summary>
	Boolean UpdateContent(IDbVersionService versionService);
	
	/// <summary>
	/// Выполняет обновление структуры базы данных. Вызывается только в случае необходимости обновления структуры БД.
	/// </summary>
	Boolean UpdateDatabase(IDbVersionService versionService);
}
