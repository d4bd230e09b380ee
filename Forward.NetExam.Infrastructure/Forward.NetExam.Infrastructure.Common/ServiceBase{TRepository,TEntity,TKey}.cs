using System;
using System.Collections.Generic;
using System.Linq;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Сервис над репозиторием пользовательской базы. Удаления идут через виртуальный Delete(TEntity),
	/// чтобы наследники могли удалять зависимые записи.
	/// </summary>
	public abstract class ServiceBase<TRepository, TEntity, TKey> : IService<TRepository, TEntity, TKey>
		where TRepository : IRepository<TEntity, TKey>
		where TEntity : class, IEntity<TKey>
	{
		protected ServiceBase(TRepository repository, IUnitOfWork unitOfWork)
		{
			Repository = repository;
			UnitOfWork = unitOfWork;
		}

		public IUnitOfWork UnitOfWork { get; }

		public TRepository Repository { get; }

		public virtual IQueryable<TEntity> SelectAllFromUserDatabase() => Repository.SelectAllFromUserDatabase();

		/// <summary>
		/// Официальный контент не лежит в базе EF: он читается через каталогизатор (LiteDB)
		/// </summary>
		public virtual IQueryable<TEntity> SelectAllFromOfficialDatabase()
			=> throw new NotSupportedException("Официальный контент читается через каталогизатор");

		public virtual TKey Insert(TEntity entity, bool saveAutomatically = true) => Repository.Insert(entity, saveAutomatically);

		public virtual void Delete(TKey id, bool saveAutomatically = true)
		{
			var entity = Repository.Get(id);
			if (entity != null)
				Delete(entity, saveAutomatically);
		}

		public virtual void Delete(TEntity entity, bool saveAutomatically = true) => Repository.Delete(entity, saveAutomatically);

		public virtual void DeleteAll(IEnumerable<TEntity> entities, bool saveAutomatically = true)
		{
			foreach (var entity in entities.ToList())
				Delete(entity, false);
			if (saveAutomatically)
				UnitOfWork.UserDatabase.SaveChanges();
		}

		public bool Exists(TKey id) => Repository.Exists(id);
	}
}
