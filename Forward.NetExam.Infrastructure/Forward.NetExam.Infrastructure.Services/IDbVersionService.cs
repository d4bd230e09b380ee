/*
 * Reports a database's structure and content versions and updates each separately.
 */
using System;
using Forward.NetExam.Infrastructure.Common;

namespace Forward.NetExam.Infrastructure.Services;

public interface IDbVersionService
{
	IDatabase Database { get; }
	/// <summary>
	/// Content version is a string, while the structure version is an integer.
	/// </summary>
	String ContentVersion { get; }
	Int32 DatabaseVersion { get; }
	
	void UpdateDatabase();
	
	void UpdateContent();

}
