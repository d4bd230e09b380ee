namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Сервис сущностей с ключом Guid над IRepository&lt;TEntity&gt;
	/// </summary>
	public abstract class ServiceBase<TEntity> : ServiceBase<IRepository<TEntity>, TEntity>, IService<TEntity>
		where TEntity : class, IEntity
	{
		protected ServiceBase(IRepository<TEntity> repository, IUnitOfWork unitOfWork) : base(repository, unitOfWork)
		{
		}
	}
}
