namespace Forward.NetExam.Infrastructure.Common
{
	/// <summary>
	/// Сервис приложения
	/// </summary>
	public interface IService
	{
	}
}
