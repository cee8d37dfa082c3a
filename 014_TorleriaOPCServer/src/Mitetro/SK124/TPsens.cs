/*
 * Holds one differential pressure sensor record and fills it from a raw byte buffer. The
 * constructor and Clear zero every numeric field; GetFromBuffer reads the fields in declaration
 * order and then marks the record known.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
{
	/// <summary>
	/// Нестандартный датчик перепада давлений (ДТ)
	/// </summary>
	internal class TPsens
	{
		/// <summary>
		/// 1 type byte + 4 floats of 4 bytes + 2 setpoints of 4 bytes + 2-byte tFiltr = 27, the
		/// exact count GetFromBuffer consumes.
		/// </summary>
		public const int _SizeOf=27;
		public const int _ModbusSizeOf=28;//для выравнивания 27

		public byte Type; // тип датчика 
		public float Max; // расход при 20 мА
		public float Min; // расход при 4 мА
		public float Hwc; // верхний предел измерений
		public float WesImp; // вес импульса

		public float[] tUstWork = new float[2]; // уставки регулирования
		public UInt16 tFiltr; 
		public IServices _Services = null;
		
		public bool _IsUnknown=true;
		public TPsens(IServices Services)
		{
			_Services = Services;
			for (int i = 0; i <tUstWork.GetLength(0); i++)
			{
				this.tUstWork [i]=0;
			}

			Clear();
		}
		public void Clear()
		{
			Type = 0;
			Max = 0;
			Min = 0;
			Hwc = 0;
			WesImp = 0;
			for (int i = 0; i <tUstWork.GetLength(0); i++)
			{
				this.tUstWork [i]=0;
			}
			this.tFiltr =0;

		}
		/// <summary>
		/// offset moves past the record, e.g. from 10 to 37, so the caller can read the next
		/// structure from there; at least _SizeOf bytes must follow offset.
		/// </summary>
		public void GetFromBuffer(byte[] buffer,ref int offset)
		{
			Type = buffer[offset++];

			Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset+=4;
			Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset+=4;
			Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset+=4;
			WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset+=4;
			

			for (int i = 0; i <tUstWork.GetLength(0); i++)
			{
				this.tUstWork [i]= Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset+=4;
			}
			tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset+=2;
			// Set only after a complete read; Clear leaves it unchanged.
			this._IsUnknown = false;
		}
	}
}
