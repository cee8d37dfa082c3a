/*
 * Holds one analog sensor's settings as read from the device: a type byte, four floats, a
 * two-element float array and a ushort filter value. GetFromBuffer reads them in that order, using
 * the Service reverse helpers for each value, then marks the record as known.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	/// <summary>
	/// Summary description for TPsens
	/// </summary>
	internal class TPsens
	{
		/// <summary>
		/// 27 bytes is 1 type byte, plus four floats of 4 bytes, plus two tUstWork floats of 4
		/// bytes, plus a 2-byte ushort. The offset advances by exactly this amount.
		/// </summary>
		public const int			_SizeOf = 27;
		public const int			_ModbusSizeOf = 28;
		
		public AlvaVio.MasterOpc.Common.IServices _Services;
		public byte					Type;
		public float				Max;
		public float				Min;
		public float				Hwc;
		public float				WesImp;
		public float[]				tUstWork = new float[2];
		public ushort				tFiltr;

		/// <summary>
		/// Only GetFromBuffer clears this flag, and Clear does not set it back.
		/// </summary>
		public bool					_IsUnknown = true;

		// Конструктор класса TPsens
		public TPsens(AlvaVio.MasterOpc.Common.IServices Services)
		{
			_Services = Services;

			for(int i=0; i<this.tUstWork.GetLength(0); i++)
			{
				this.tUstWork[i] = 0;
			}

			Clear();
		}
		// Функция, очищающая данные
		public void Clear()
		{
			Type = 0;
			Max = 0;
			Min = 0;
			Hwc = 0;
			WesImp = 0;
			for(int i=0; i<this.tUstWork.GetLength(0); i++)
			{
				this.tUstWork[i] = 0;
			}
			tFiltr = 0;
		}
		// Извлекает из буфера значения атрибутов, считанных из устройства
		public void GetFromBuffer(Byte[] buffer, ref int offset)
		{
			Type = buffer[(offset)++];

			Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset = offset + 4;
					
			Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset = offset + 4;

			Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset = offset + 4;

			WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset = offset + 4;

			// The loop reads as many floats as tUstWork has elements, so the number of bytes
			// consumed follows that array's length.
			for(int i=0; i<this.tUstWork.GetLength(0); i++)
			{
				tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset = offset + 4;
			}

			// The ushort takes 2 bytes, unlike the 4-byte floats before it.
			tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset = offset + 2;

			_IsUnknown = false; // Обновляем значение _IsUnknown
		}
	} // TPsens Class

}
