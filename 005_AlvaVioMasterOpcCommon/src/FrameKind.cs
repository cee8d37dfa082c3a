namespace AlvaVio.MasterOpc.Common
{
	/// <summary>
	/// Определяет вид кадра для вывода кадра в логгере.
	/// </summary>
	public enum FrameKind
	{
		/// <summary>
		/// Метод отправки кадра
		/// </summary>
		Send,

		/// <summary>
		/// Метод приема кадра
		/// </summary>
		Receive
	}
}
