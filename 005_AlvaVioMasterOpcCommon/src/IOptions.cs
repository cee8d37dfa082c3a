namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Свойства драйверного элемента
	/// </summary>
	public interface IOptions
	{
		/// <summary>
		/// Свойства драйверного элемента
		/// </summary>
		IPropertyCollection Properties { get; }

		/// <summary>
		/// Тип драйверного элемента
		/// </summary>
		string Kind { get; }
	}

}
