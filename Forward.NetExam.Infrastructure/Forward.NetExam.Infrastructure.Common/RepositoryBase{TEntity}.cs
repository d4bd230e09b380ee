using System;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Репозиторий сущностей с ключом Guid
	/// </summary>
	public abstract class RepositoryBase<TEntity> : RepositoryBase<TEntity, Guid>, IRepository<TEntity>
		where TEntity : class, IEntity
	{
		protected RepositoryBase(IUnitOfWork unitOfWork) : base(unitOfWork)
		{
		}
	}
}
