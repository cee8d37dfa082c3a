namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Свойства драйверного элемента.
	/// </summary>
	public interface IElementOptions : IOptions
	{
		/// <summary>
		/// Дочернии элементы драйверной ветви из конфигурации
		/// </summary>
		IDriverElementCollection References { get; }
	} 
}
