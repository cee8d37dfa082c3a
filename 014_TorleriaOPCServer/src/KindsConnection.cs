namespace Torleria.OPC.Server
{
	/// <summary>
	/// Виды соединения.
	/// </summary>
	internal class KindsConnection
	{
		public KindsConnection()
		{
		}

		/// <summary>
		/// Connection state names are plain strings; any code comparing states needs these exact
		/// spellings.
		/// </summary>
		public const string Connection		= "Connection";
		public const string ModemConnected	= "ModemConnected";

		// Устройство готово к разрыву соединения
		public const string Ready4Disconnect= "Ready4Disconnect";

		// Устройство требует разьединения
		public const string CanDisconnect	= "CanDisconnect";
	}
}
