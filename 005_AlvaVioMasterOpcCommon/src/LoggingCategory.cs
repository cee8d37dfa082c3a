namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Categories are plain strings, so any string reaches ILogging.IsEnableLogging; only these
	/// three names are defined here.
	/// </summary>
	public class LoggingCategory
	{
		/// <summary>
		/// Отсутствие логгирования сообщений
		/// </summary>
		public const string None = "None";

		/// <summary>
		/// Логгирование только ошибок
		/// </summary>
		public const string Error = "Error";

		/// <summary>
		/// Логгирование всех сообщений
		/// </summary>
		public const string All = "All"; 
	}
}
