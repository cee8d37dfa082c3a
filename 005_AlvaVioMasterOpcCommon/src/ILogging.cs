namespace AlvaVio.MasterOpc.Common
{

	/// <summary>
	/// Интерфейс для вывода сообщений информирования и ошибок, возникающих при работе 
	/// драйвера на вывод
	/// </summary>
	public interface ILogging
	{

		/// <summary>
		/// Добавить сообщение
		/// </summary>
		void AddMessage(string message);

		/// <summary>
		/// Добавить кадр
		/// </summary>
		/// <param name="frame">кадр</param>
		/// <param name="kind">тип кадра FrameKind.Send : FrameKind.Receive</param>
		void AddFrame(byte[] frame,FrameKind kind);

		/// <summary>
		/// Указанная категория логгирования является включенной
		/// </summary>
		/// <param name="loggingCategory">Тип логгируемого сообщения из класса LoggingCategory</param>
		/// <returns>true - рарешено, false - запрещено</returns>
		bool IsEnableLogging(object loggingCategory);
	}
}
