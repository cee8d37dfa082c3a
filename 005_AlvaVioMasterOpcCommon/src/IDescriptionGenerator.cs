namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Интерфейс для генерации описания драйверной ветви из конфигурации
	/// </summary>
	public interface IDescriptionGenerator
	{
		/// <summary>
		/// Строка описания. Используется для формирования описания драйверной ветви
		/// в конфигурации поэтэгового сервера
		/// </summary>
		string Description { get; }
	}
}
