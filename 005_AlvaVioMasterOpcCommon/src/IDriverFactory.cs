namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Services is settable, so the host can assign it after the factory exists; drivers created
	/// earlier may not see it yet.
	/// </summary>
	public interface IDriverFactory
	{
		/// <summary>
		/// Сервисы общие для всех драйверных элементов
		/// </summary>
		IServices Services { get; set; }

		/// <summary>
		/// Создает генератор описания драйверной ветви. Драйвер должен реализовывать
		/// интерфейс IDescriptionGenerator.
		/// </summary>
		/// <returns>Возвращает интерфейса генератора описания драйверной ветви </returns>
		IDescriptionGenerator CreateGenerator();

		/// <summary>
		/// Создает драйвер по конфигурации. Драйвер унаследован от IDriver.
		/// </summary>
		/// <returns>Возвращает интерфейс драйвера</returns>
		IDriver CreateDriver();
	}
}
