namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Свойства драйверных элементов, типов драйверных элементов,
	/// параметров драйверной ветви
	/// </summary>
	public interface IProperty
	{
		/// <summary>
		/// Имя свойства из конфигурации
		/// </summary>
		string Name { get; }

		/// <summary>
		/// Значение свойства из конфигурации
		/// </summary>
		object Value { get; }
	}
}
