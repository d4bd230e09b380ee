/*
 * Exposes an entity's identifier, read-only.
 */
namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// TKey is covariant, so IEntity&lt;String&gt; converts to IEntity&lt;Object&gt;.
	/// </summary>
	public interface IEntity<out TKey>
	{
		TKey Id { get; }
	}
}
