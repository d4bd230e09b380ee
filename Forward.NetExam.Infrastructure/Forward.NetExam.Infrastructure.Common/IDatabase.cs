using System;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// База данных: наборы сущностей над одним Context
	/// </summary>
	public interface IDatabase : IDisposable
	{
		Context Context { get; }

		IDbSet<TEntity, TKey> GetDbSet<TEntity, TKey>() where TEntity : class, IEntity<TKey>;

		void MarkAsModified<TEntity, TKey>(TEntity entity) where TEntity : class, IEntity<TKey>;

		void SaveChanges();

		void Disconnect();

		void DetachEntity(IEnumerable<Object> entityList);
	}
}
