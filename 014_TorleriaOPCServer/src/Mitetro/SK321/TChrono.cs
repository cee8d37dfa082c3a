using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	/// <summary>
	/// Структура - Хроно
	/// </summary>
	internal class TChrono
	{
		/// <summary>
		/// Byte layout: year 2 + month, day, hour, minute, second 1 each = 7 bytes.
		/// </summary>
		public const int _SizeOf       = 7;		//Размер структуры в байтах
		public const int _ModbusSizeOf = 8;		//Размер структуры в регистрах MODBUS

		public IServices _Services     = null;

		public  ushort				_Year   = 0;
		public  byte				_Month  = 0;
		public  byte				_Day    = 0;
		public  byte				_Hour   = 0;
		public  byte				_Minute = 0;
		public  byte				_Second = 0;
		public bool					_IsUnknown = true;

		//----- КОНСТРУКТОРЫ -----
		/// <summary>
		/// Конструктор
		/// </summary>
		public TChrono(IServices Services)
		{
			this._Services   = Services;

			//Инициализация
			Clear();
		}

		//----- МЕТОДЫ -----
		/// <summary>
		/// Очистка всех данных
		/// </summary>
		public void Clear()
		{
			this._Year   = 0;
			this._Month  = 0;
			this._Day    = 0;
			this._Hour   = 0;
			this._Minute = 0;
			this._Second = 0;
		}
		/// <summary>
		/// Заполнение структуры из буфера
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			this._Year   = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);	offset += 2;
			this._Month  = buffer[offset++];
			this._Day    = buffer[offset++];
			this._Hour   = buffer[offset++];
			this._Minute = buffer[offset++];
			this._Second = buffer[offset++];
			this._IsUnknown = false;
		}
	}
}
