/*
 * Contract for an entity set that can be queried with LINQ and enumerated, and that also lets
 * callers add, attach, create, remove and upsert entities. The keyed variant adds lookup by
 * primary key for reference-type entities that expose an Id.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Common
{
	public interface IDbSet<TEntity> : IEnumerable<TEntity>, System.Linq.IQueryable<TEntity>
	{
		ObservableCollection<TEntity> Local { get; }

		TEntity Add(TEntity entity);
		TEntity Attach(TEntity entity);
		TEntity Create();
		TDerivedEntity Create<TDerivedEntity>() where TDerivedEntity : class, TEntity;
		TEntity Remove(TEntity entity);

		IQueryable<TEntity> Include<TProperty>(Expression<Func<TEntity, TProperty>> selector);

		/// <summary>
		/// With no explicit key selector; an empty params array is allowed by the language.
		/// </summary>
		void AddOrUpdate(params TEntity[] entities);
		void AddOrUpdate(Expression<Func<TEntity, object>> idSelector, params TEntity[] entities);
	}

	/// <summary>
	/// Narrows the set to class entities implementing IEntity&lt;TKey&gt;, so Find can take a
	/// strongly typed key.
	/// </summary>
	public interface IDbSet<TEntity, TKey> : IDbSet<TEntity>, IEnumerable<TEntity>, IQueryable<TEntity> 
		where TEntity : class, IEntity<TKey>
	{
		TEntity Find(TKey key);
	}
}
