namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Коллбек, вызываемый драйвером в ответ на вызов рантайм-элементом
	/// метода IRuntimeElement.Write. 
	/// </summary>
	public interface IWriteAnswer
	{
		/// <summary>
		/// Вызывается драйвером при получении ошибки при записи
		/// данных в устройство
		/// </summary>
		/// <param name="error">Код ошибки</param>
		void OnWrite(int error);
	}
}
