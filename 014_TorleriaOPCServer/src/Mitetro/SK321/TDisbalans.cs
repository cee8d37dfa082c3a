using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	/// <summary>
	/// Структура диСбаланса - параметры ПИД-регулятора, используемые в расчетах.
	/// </summary>
	internal class TDisbalans
	{
		//---- КОНСТАНТЫ ----
		//Кол-во коэф-ов в команде запроса уставок диСбаланса
		public const int _SizeOf		= 9;	//Размер структуры в байтах
		/// <summary>
		/// Byte layout: FirstTime 1 + D_prev 4 + e_prev 4 = 9 bytes.
		/// </summary>
		public const int _ModbusSizeOf	= 10;	//Размер структуры в регистрах MODBUS
	
		//----- ДАННЫЕ -----
		public  IServices _Services = null;

		public  byte    FirstTime;	//Признак первого вычисления регулятора = 0
		public  float   D_prev;		//Предыдущее значение рассогласования (xn - x)
		public  float   e_prev;		//Предыдущее значение итога регулирования
		public  bool    _IsUnknown	= true;
	
		//----- КОНСТРУКТОРЫ -----
		/// <summary>
		/// Конструктор
		/// </summary>
		 public TDisbalans(IServices Services)
		{
			_Services = Services;

			//Инициализация
			Clear();
		}

		//----- МЕТОДЫ -----
		/// <summary>
		/// Очистка всех данных
		/// </summary>
		public void Clear()
		{
			FirstTime	= 0;
			D_prev		= 0;
			e_prev		= 0;
		}

		/// <summary>
		/// Заполнение структуры из буфера
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			this.FirstTime = (byte)buffer[offset++];
			this.D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
			this.e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;

			this._IsUnknown = false;
		}
	}
}
