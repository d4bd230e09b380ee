using System;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Сервис сущностей с ключом Guid над IRepository&lt;TEntity&gt;
	/// </summary>
	public interface IService<TEntity> : IService<IRepository<TEntity>, TEntity, Guid>
		where TEntity : class, IEntity
	{
	}
}
