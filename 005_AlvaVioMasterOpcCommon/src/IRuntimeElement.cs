namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Интерфейс доступа к рантайм-элементу драйверной ветви. Для вызова методов 
	/// драйверный элемент должен быть наследован от IRuntimeElement.
	/// </summary>
	public interface IRuntimeElement
	{
		/// <summary>
		/// Метод чтения данных 
		/// </summary>
		/// <param name="reading">Коллбек</param>
		void Read(IReadAnswer reading);


		/// <summary>
		/// Метод записи данных 
		/// </summary>
		/// <param name="value">Записываемое значение</param>
		/// <param name="writing">Коллбек</param>
		void Write(object value, IWriteAnswer writing);

		/// <summary>
		/// У элемента изменились свойства
		/// </summary>
		void OnChange();
	}

}
