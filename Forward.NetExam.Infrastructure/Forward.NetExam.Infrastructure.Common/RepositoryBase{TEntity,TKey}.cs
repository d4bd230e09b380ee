using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Репозиторий над пользовательской базой единицы работы. saveAutomatically = true сохраняет изменение сразу,
	/// false оставляет его до следующего сохранения (CommitTransaction или другой вызов с сохранением).
	/// </summary>
	public abstract class RepositoryBase<TEntity, TKey> : IRepository<TEntity, TKey>
		where TEntity : class, IEntity<TKey>
	{
		private readonly IDbSet<TEntity, TKey> _dbSet;

		protected RepositoryBase(IUnitOfWork unitOfWork)
		{
			UnitOfWork = unitOfWork;
			_dbSet = unitOfWork.UserDatabase.GetDbSet<TEntity, TKey>();
		}

		private IUnitOfWork UnitOfWork { get; }

		public virtual IQueryable<TEntity> SelectAllFromUserDatabase() => _dbSet;

		public virtual TKey Insert(TEntity entity, bool saveAutomatically = true)
		{
			_dbSet.Add(entity);
			Save(saveAutomatically);
			return entity.Id;
		}

		public virtual void BatchInsert(IEnumerable<TEntity> entities, bool saveAutomatically = true)
		{
			foreach (var item in entities)
				_dbSet.Add(item);
			Save(saveAutomatically);
		}

		/// <summary>
		/// Сущность по ключу, или null, если её нет
		/// </summary>
		public virtual TEntity Get(TKey id) => _dbSet.Find(id);

		public virtual void Update(TEntity entity, bool saveAutomatically = true)
		{
			var state = UnitOfWork.UserDatabase.Context.Entry(entity).State;
			var current = state == EntityState.Detached ? Get(entity.Id) : null;

			// Другой экземпляр с тем же ключом уже в контексте: переносим значения в него
			if (current != null)
				UnitOfWork.UserDatabase.Context.Entry(current).CurrentValues.SetValues(entity);
			else if (state != EntityState.Added)
				UnitOfWork.UserDatabase.MarkAsModified<TEntity, TKey>(entity);

			Save(saveAutomatically);
		}

		public virtual TKey Delete(TKey id, bool saveAutomatically = true)
		{
			var current = Get(id);
			if (current != null)
				_dbSet.Remove(current);
			Save(saveAutomatically);
			return id;
		}

		public virtual TKey Delete(TEntity entity, bool saveAutomatically = true)
		{
			_dbSet.Remove(entity);
			Save(saveAutomatically);
			return entity.Id;
		}

		public virtual void DeleteAll(IEnumerable<TEntity> entities, bool saveAutomatically = true)
		{
			foreach (var entity in entities.ToList())
				_dbSet.Remove(entity);
			Save(saveAutomatically);
		}

		public virtual void Upsert(TEntity entity, bool saveAutomatically = true)
		{
			if (Exists(entity))
				Update(entity, saveAutomatically);
			else
				Insert(entity, saveAutomatically);
		}

		public bool Exists(TEntity entity) => Exists(entity.Id);

		public bool Exists(TKey id) => Get(id) != null;

		private void Save(bool saveAutomatically)
		{
			if (saveAutomatically)
				UnitOfWork.UserDatabase.SaveChanges();
		}
	}
}
