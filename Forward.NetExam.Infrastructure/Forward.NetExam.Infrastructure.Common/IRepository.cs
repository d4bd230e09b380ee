/*
 * Generic data-access contract keyed by TKey, with CRUD, batch and existence operations. Writes
 * save immediately unless saveAutomatically is false, which lets callers group several writes
 * before one save.
 */
using System.Linq;
using System.Collections.Generic;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Unlike IDbSet&lt;TEntity, TKey&gt;, TEntity here need not be a class.
	/// </summary>
	public interface IRepository<TEntity, TKey>
		where TEntity : IEntity<TKey>
	{
		IQueryable<TEntity> SelectAllFromUserDatabase();
		
		/// <summary>
		/// Returns the key of the inserted entity.
		/// </summary>
		TKey Insert(TEntity entity, bool saveAutomatically = true);
		void BatchInsert(IEnumerable<TEntity> entities, bool saveAutomatically = true);
		
		TEntity Get(TKey id);
		
		void Update(TEntity entity, bool saveAutomatically = true);

		/// <summary>
		/// Both Delete overloads return the key of the removed entity.
		/// </summary>
		TKey Delete(TKey id, bool saveAutomatically = true);
		TKey Delete(TEntity entity, bool saveAutomatically = true);
		void DeleteAll(IEnumerable<TEntity> entities, bool saveAutomatically = true);
		
		void Upsert(TEntity entity, bool saveAutomatically = true);

		bool Exists(TEntity entity);
		bool Exists(TKey id);
	}
}
