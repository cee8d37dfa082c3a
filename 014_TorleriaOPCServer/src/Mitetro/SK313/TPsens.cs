/*
 * Holds one sensor's settings: a type byte, four floats, two working setpoints and a filter value,
 * all parsed in a fixed order from a byte buffer by GetFromBuffer. Clear zeroes every one of them
 * but leaves _IsUnknown unchanged.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK313
{
	internal class TPsens
	{
		public const	int			_SizeOf			= 27;
		public const    int         _ModbusSizeOf   = 28; 
		public byte		Type;
		public float		Max;
        public float        Min;
		public float		Hwc;
		public float		WesImp;
		public float[]		tUstWork		= new float[2];
		public ushort		tFiltr;
		public bool			_IsUnknown		= true;
		public IServices	_Services		= null;
		public TPsens(IServices Services)
		{
			_Services	= Services;
			for (int i = 0; i < tUstWork.GetLength(0); i++)
				tUstWork[i]	= 0;
			Clear();
		}
		public void Clear()
		{
			Type	= 0;
			Max		= 0.0F;
            Min     = 0.0F;
			Hwc		= 0;
			WesImp	= 0;
			for (int i = 0; i < tUstWork.GetLength(0); i++)
				tUstWork[i]	= 0;
			tFiltr	= 0;
 		}
		/// <summary>
		/// Reads 1 byte, four floats, the tUstWork floats and a ushort; with two setpoints that is
		/// 1 + 16 + 8 + 2 = 27 bytes, equal to _SizeOf, so offset ends 27 past its start. Growing
		/// tUstWork would change that length.
		/// </summary>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			Type	= buffer[offset++];
			Max		= Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			offset	+= 4;
            Min     = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
			{
				tUstWork[i]	= Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset	+= 4;
			}
			tFiltr	= Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset			+= 2;
			_IsUnknown		= false;
		}
		
	}
}
