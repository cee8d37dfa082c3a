using AlvaVio.OPC;

namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Коллбек чтения из архива
	/// </summary>
	public interface IHistorianReadAnswer
	{
		/// <summary>
		/// Вызывается драйвером при получении ошибки при чтении из архива
		/// </summary>
		/// <param name="error">Код ошибки</param>
		void OnRead(int error);

		/// <summary>
		/// Вызывается драйвером для передачи данных из архива.
		/// </summary>
		/// <param name="values">Массив значений</param>
		void OnRead(OpcValue[] values);

		/// <summary>
		/// Вызывается драйвером для передачи данных из архива.
		/// </summary>
		/// <param name="values">Массив значений</param>
		/// <param name="isInsufficient">Признак, указывающий на то, что возможна недостаточность полученных значений
		/// (например, не все значения поместились в массив)</param>
		void OnRead(OpcValue[] values, bool isInsufficient);
	}
}
