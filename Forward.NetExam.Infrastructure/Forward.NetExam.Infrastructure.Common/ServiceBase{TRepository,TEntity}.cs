using System;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Сервис сущностей с ключом Guid
	/// </summary>
	public abstract class ServiceBase<TRepository, TEntity> : ServiceBase<TRepository, TEntity, Guid>
		where TRepository : IRepository<TEntity, Guid>
		where TEntity : class, IEntity
	{
		protected ServiceBase(TRepository repository, IUnitOfWork unitOfWork) : base(repository, unitOfWork)
		{
		}
	}
}
