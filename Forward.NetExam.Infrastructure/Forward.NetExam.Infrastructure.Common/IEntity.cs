using System;

namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Сущность с ключом Guid
	/// </summary>
	public interface IEntity : IEntity<Guid>
	{
	}
}
