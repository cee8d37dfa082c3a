using AlvaVio.OPC;

namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Интерфейс коллбека, вызываемого драйвером при вызове метода IHistoricRuntimeElement.Advise.
	/// </summary>
	public interface IHistoricAdviseAnswer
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
	}
}
