/*
 * Service layer over one repository, exposing its unit of work and separate queries for the user
 * and official databases.
 */
using System.Collections.Generic;
using System.Linq;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// TRepository is covariant, so a service with a derived repository type converts to one typed
	/// with its base.
	/// </summary>
	public interface IService<out TRepository, TEntity, TKey>: IService 
		where TRepository : IRepository<TEntity, TKey>
		where TEntity : class, IEntity<TKey>
	{
		IUnitOfWork UnitOfWork { get; }

		TRepository Repository { get; }

		IQueryable<TEntity> SelectAllFromUserDatabase();

		IQueryable<TEntity> SelectAllFromOfficialDatabase();

		TKey Insert(TEntity entity, bool saveAutomatically = true);


		/// <summary>
		/// Unlike the repository, these deletes return nothing.
		/// </summary>
		void Delete(TKey id, bool saveAutomatically = true);

		void Delete(TEntity entity, bool saveAutomatically = true);

		void DeleteAll(IEnumerable<TEntity> entities, bool saveAutomatically = true);

		bool Exists(TKey id);
	}
}
