using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс TChrono
	/// </summary>
	internal class TChrono
	{
		public ushort _Year = 0;
		public byte _Month = 0;
		public byte _Day = 0;
		public byte _Hour = 0;
		public byte _Minute = 0;
		public byte _Second = 0;

		/// <summary>
		/// Clear leaves this flag as it is.
		/// </summary>
		public Boolean _IsUnknown = true;

		/// <summary>
		/// Сбросить все параметры в начальные значения
		/// </summary>
		public void Clear()
		{
			_Year = 0;
			_Month = 0;
			_Day = 0;
			_Hour = 0;
			_Minute = 0;
			_Second = 0;
		}


		public IServices _Services = null;

		/// <summary>
		/// конструктор
		/// </summary>
		/// <param name="Services">Сервисы </param>
		public TChrono(IServices Services)
		{
			_Services = Services;
			Clear();
		}

		/// <summary>
		/// Присвоить значения параметрам из буфера
		/// </summary>
		/// <param name="buffer">Буфер </param>
		/// <param name="offset">Смещение </param>
		public void GetFromBuffer(Byte[] buffer, ref Int32 offset)
		{
			_Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += 2;
			_Month = buffer[offset++];
			_Day = buffer[offset++];
			_Hour = buffer[offset++];
			_Minute = buffer[offset++];
			_Second = buffer[offset++];

			_IsUnknown = false;
		}
}
}
