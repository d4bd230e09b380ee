/*
 * Lifetime choices for IoC registrations.
 */
namespace Forward.NetExam.Infrastructure.Common
{
	public enum IoCLifetimeMode
	{
		/// <summary>
		/// Values run 0, 1, 2; ContainerControlled (2) is the registration default.
		/// </summary>
		PerRequest,
		Persistant,
		ContainerControlled
	}
}
