/*
 * Groups work against the user database under one transaction; it is disposable, so the holder
 * must dispose it.
 */
using System;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Common
{
	public interface IUnitOfWork: IDisposable
	{
		void CommitTransaction();
		void StartTransaction();
		IDatabase UserDatabase { get; }
		void RollbackTransaction();

		/// <summary>
		/// Takes entities of any type.
		/// </summary>
		void DetachEntity(IEnumerable<Object> entityList);
	}
}
