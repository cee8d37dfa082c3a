using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	/// <summary>
	/// Summary description for TPsens.
	/// </summary>
	/// 
    internal class TPsens
    {
        /// <summary>
        /// Byte layout: 1 type + four floats + two set points at 4 each + 2-byte filter = 27.
        /// </summary>
        public const int _SizeOf = 1 + 4 + 4 + 4 + 4 + 2 * 4 + 2;
		/// <summary>
		/// One byte more than _SizeOf (28), matching the Modbus frame size of this record.
		/// </summary>
		public const int _ModbusSizeOf = 1 + 4 + 4 + 4 + 4 + 2 * 4 + 2 + 1;

		public byte //BYTE
			Type;
		public float //float 
			Max, //максимальное значение в рабочих единицах Pmax, Tmax
			Min, //минимальное значение в рабочих единицах pmin, tmin
			Hwc, //выше уровня канализации D
			WesImp; //Вес единиц счета (напряжения)	
		public float[] //float tUstWork [2]
			tUstWork = new float[2]; //предупредительная и аварийная уставки

		//Для фильтра датчика (0 или 1)
		public ushort //unsigned short 
			tFiltr;

		public IServices _Services = null;
		public bool _IsUnknown = true;

		public TPsens(IServices Services)
		{
			_Services = Services;

			for(int i=0; i<tUstWork.GetLength(0); i++)
			{
				tUstWork[i] = 0f;
			}

			Clear();
		}

		public void Clear()
		{
			Type = 0;

			Max = 0f;
			Min = 0f;
			Hwc = 0f;
			WesImp = 0f;

			for(int i=0; i<tUstWork.GetLength(0); i++)
			{
				tUstWork[i] = 0f;
			}

			tFiltr = 0;
		}

		/// <summary>
		/// Reads exactly _SizeOf (27) bytes and advances offset past them; the buffer must hold
		/// that many from offset or indexing throws.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			Type = buffer[offset++];

            // Multibyte fields are taken through the reversing helpers, so byte order in the
            // buffer differs from the in-memory float layout.
            this.Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
            this.Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
            this.Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
            this.WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset += 4;
			for (int i=0; i<tUstWork.GetLength(0); i++)
			{
                this.tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
            this.tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset += 2;

			// Set only after every field parsed; a throw partway leaves the record marked unknown
			// with partial values.
			_IsUnknown = false;
		}
	}
}
