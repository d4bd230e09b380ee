/*
 * Produces units of work for callers.
 */
namespace Forward.NetExam.Infrastructure.Common
{
	public interface IUnitOfWorkFactory
	{
		/// <summary>
		/// The result is IDisposable, so the caller owns its disposal.
		/// </summary>
		IUnitOfWork Create();
	}
}
