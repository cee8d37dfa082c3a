namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Drivers and their children share this contract, so a child returned by AddChild can itself
	/// take children, forming a tree.
	/// </summary>
	public interface IDriverElement
	{
		
		/// <summary>
		/// Добавление дочернего элемента
		/// </summary>
		/// <param name="options">Тип элемента и его свойства из конфигурации</param>
		/// <param name="callback">Интерфейс коллбека для работы с рантайм-элементом</param>
		/// <returns>Интерфейс элемента драйвера</returns>
		IDriverElement AddChild(IElementOptions options, IItemCallback callback);

		/// <summary>
		/// Удаление дочернего элемента
		/// </summary>
		/// <param name="element">Удаляемый элемент</param>
		void RemoveChild(IDriverElement element);
	}
}
