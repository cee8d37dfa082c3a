using System;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	/// <summary>
	/// Summary description for TDisbalans
	/// </summary>
	internal class TDisbalans
	{
		/// <summary>
		/// One byte plus two floats gives 9; the Modbus size pads this to 10.
		/// </summary>
		public const int	_SizeOf = 9;
		public const int	_ModbusSizeOf = 10;
		public AlvaVio.MasterOpc.Common.IServices _Services;
		public byte 		FirstTime;
		public float 		D_prev;
		public float 		e_prev;
		public bool 		_IsUnknown = true;
		// Конструктор класса TDisbalans
		public TDisbalans(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;
			Clear();
		}
		// Функция, очищающая данные
		public void Clear()
		{
			FirstTime = 0;
			D_prev = 0;
			e_prev = 0;
		}
		// Извлекает из буфера значения атрибутов, считанных из устройства
		public void GetFromBuffer(Byte[] buffer, ref int offset)
		{
			FirstTime = buffer[(offset)++];

			D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset = offset + 4;
					
			e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset = offset + 4;

			_IsUnknown = false; // Обновляем значение _IsUnknown
		}
	} // TDisbalans Class

}
