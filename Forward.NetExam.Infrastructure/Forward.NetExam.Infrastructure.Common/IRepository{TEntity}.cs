using System;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Репозиторий сущностей с ключом Guid
	/// </summary>
	public interface IRepository<TEntity> : IRepository<TEntity, Guid>
		where TEntity : class, IEntity
	{
	}
}
