using System.Collections;

namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Доступ к свойствам драйверного элемента
	/// </summary>
	public interface IPropertyCollection: ICollection
	{
		/// <summary>
		/// Доступ к свойству по индексу 
		/// </summary>
		/// <param name="index">Индекс в коллекции</param>
		/// <returns>Свойство</returns>
		IProperty this[int index] { get; }

		/// <summary>
		/// Доступ к свойству по имени 
		/// </summary>
		/// <param name="name">Имя свойства</param>
		/// <returns>Свойство</returns>
		IProperty this[string name] { get; }

		/// <summary>
		/// Поиск свойства по имени
		/// </summary>
		/// <param name="name">Имя свойства</param>
		/// <returns>Свойство. Если не найдено, возвращает null</returns>
		IProperty Find(string name);
	}
}
