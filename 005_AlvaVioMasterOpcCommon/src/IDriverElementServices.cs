namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Bundles the callback and configuration that AddChild receives as separate arguments.
	/// </summary>
	public interface IDriverElementServices
	{
		/// <summary>
		/// Получает интерфейс коллбека для работы с рантайм-элементом
		/// </summary>
		IItemCallback Callback { get; }

		/// <summary>
		/// Получает свойства элемента, вида и дочерних элементов из конфигурации
		/// </summary>
		IElementOptions Options { get; }
	}
}
