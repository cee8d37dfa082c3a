using AlvaVio.OPC;

namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Коллбек, вызываемый драйвером в ответ на вызов рантайм-элементом
	/// метода IRuntimeElement.Read.
	/// </summary>
	public interface IReadAnswer
	{
		/// <summary>
		///  Вызывается драйвером при получении ошибки при считывании
		///  данных с устройства
		/// </summary>
		/// <param name="error">Код ошибки</param>
		void OnRead(int error);

		/// <summary>
		/// Вызывается драйвером с полученными данными
		/// </summary>
		/// <param name="value">Значение</param>
		void OnRead(OpcValue value);
	}
}
