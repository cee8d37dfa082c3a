namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Интерфейс отмены передачи данных драйвером при вызове метода IHistoricRuntimeElement.Advise.
	/// </summary>
	public interface IHistoricAdvising
	{
		/// <summary>
		/// Метод отмены передачи данных
		/// </summary>
		void Cancel();
	}
}
