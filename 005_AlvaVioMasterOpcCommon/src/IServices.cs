namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Общие для всех драйверных элементов сервисы драйверной ветви.
	/// </summary>
	public interface IServices
	{
		/// <summary>
		/// Получить интерфейс для логгирования работы драйвера
		/// </summary>
		ILogging Logger { get; }
	}
}
