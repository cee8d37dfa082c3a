namespace Torleria.OPC.Server
{
	using AlvaVio.OPC;
	using AlvaVio.MasterOpc.Common;

	/// <summary>
	/// Класс конфигурации устройства.
	/// </summary>
	class DeviceCommSettings
	{
		/// <summary>
		/// One device link settings entry; the fields that apply depend on _ConnectType (serial,
		/// modem, IP).
		/// </summary>
		public string _ConnectType;
		public string _CommName;
		public int _BaudRate;
		public string _InitStr;
		public string _DialMode;
		public string _PhoneNumber;
		public int _ConnectTout;
		public string _IPAddress;
		public int _IPPort;
		public int _HardwareTout;

		/// <summary>
		/// Типы коммутации устройства.
		/// </summary>
		public class TConnectTypes
		{
			/// <summary>
			///Тип соединения Непосредственное.
			/// </summary>
			public const string Direct = @"Непосредственное";
			/// <summary>
			///Тип соединения Модемное.
			/// </summary>
			public const string Modem = @"Модемное";
			/// <summary>
			///Тип соединения IP network (UDP).
			/// </summary>
			public const string IPNetworkUDP = @"IP network (UDP)";
			/// <summary>
			///Тип соединения IP network (TCP).
			/// </summary>
			public const string IPNetworkTCP = @"IP network (TCP)";
			/// <summary>
			///Тип соединения Радиомодем НЕВОД (пакетный режим).
			/// </summary>
			public const string RadioModemNevod = @"Радиомодем НЕВОД (пакетный режим)";
		}
		
		/// <summary>
		/// Режимы набора номера
		/// </summary>
		public class TDialMode
		{
			/// <summary>
			///Частотный набор номера
			/// </summary>
			public const string Impulse = @"Тональный";
			/// <summary>
			///Импульсный набор номера
			/// </summary>
			public const string Tone = @"Импульсный";
		}

		/// <summary>
		/// Defaults: a direct link on COM1 at 9600 baud; the IP fields are placeholders.
		/// </summary>
		public DeviceCommSettings()
		{
			this._ConnectType = DeviceCommSettings.TConnectTypes.Direct;
			this._CommName = @"COM1";
			this._BaudRate = 9600;
			this._InitStr = @"ATZ";
			this._DialMode = DeviceCommSettings.TDialMode.Impulse;
			this._PhoneNumber = @"1234567890";
			this._ConnectTout = 15;
			this._IPAddress = @"000.000.000.000";
			this._IPPort = 0;
			this._HardwareTout = 0;
		}

		/// <summary>
		/// Values are stored as given; validation is left to the caller.
		/// </summary>
		public DeviceCommSettings(string ConnectType, string CommName, int BaudRate, string InitStr, string DialMode, string PhoneNumber
			, int ConnectTout, string IPAddress, int IPPort, int HardwareTout)
		{
			this._ConnectType = ConnectType;
			this._CommName = CommName;
			this._BaudRate = BaudRate;
			this._InitStr = InitStr;
			this._DialMode = DialMode;
			this._PhoneNumber = PhoneNumber;
			this._ConnectTout = ConnectTout;
			this._IPAddress = IPAddress;
			this._IPPort = IPPort;
			this._HardwareTout = HardwareTout;
		}
	}
}
