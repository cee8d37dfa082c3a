/*
 * Holds one analog channel's description decoded from a device buffer: a short type, a long type
 * and a sensor block read by TPsens, plus name tables for display. The constructor creates the
 * sensor block and then calls Clear, so a new instance starts as NO_PARAM/SizeWork rather than
 * with the field initializer's TEMPERATURE.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	/// <summary>
	/// Summary description for MbAnalogParams.
	/// </summary>
    internal class MbAnalogParams
    {
        /// <summary>
        /// Two type bytes followed by the sensor block; GetFromBuffer advances offset by exactly
        /// this many bytes, 2 + 27 = 29.
        /// </summary>
        public const int _SizeOf = 2 + TPsens._SizeOf;
		public const int _ModbusSizeOf = 2 + TPsens._ModbusSizeOf;

		public TShortType _ShortType = TShortType.TEMPERATURE; // 1 byte
		public enum TLongType { TWozd, TUg, Tproc, PWosd1, PWosd2, PWosd, PGas1, PGas2, PTopka, PGco, QWosd, Qg, SizeWork }
		public TLongType _LongType = TLongType.SizeWork;       // 1 byte

		public IServices _Services = null;

		/// <summary>
		/// Indexed by TLongType: 12 names for values 0 to 11, none for SizeWork.
		/// </summary>
		public string[] _StrAnalogParamNames =
		{
			 "Тв",		  // = 0,//tcv
			 "Туг",		  // = 1,//tcg
			 "Тпр",		  // = 2,//tprig
			 "Рв1",		  // = 3,//pv1
			 "Рв2",		  // = 4,//pv2
			 "Рв",		  // = 5,//pump
			 "Рг1",		  // = 6,//pg1
			 "Рг2",		  // = 7,//pg2
			 "Рт",		  // = 8,//ppiho
			 "Pгс",		  // = 9,//pgco
			 "Qвз",		  // = 10,//Qvozd
			 "Qг",		  // = 11//Qgas
		};
		public enum TShortType { TEMPERATURE, PRESSURE, DISCHARGE, LEVEL, NO_PARAM }
		public string[] _PSensorList =
			{
				"0-5мА", "0-20мА", "4-20мА", "Отключен", "Двухпоз."
			};
		public string[] _TSensorList =
			{
				"50П", "Pt50", "100П", "Pt100", "50М", "Cu50", "100М", "Cu100", "500П", "Pt500", "Отключен", "Двухпоз."
			};

		public TPsens _Ncx = null;

		public bool _IsUnknown = true;

		public MbAnalogParams(IServices Services)
		{
			_Services = Services;

			_Ncx = new TPsens(_Services);

			Clear();
		}

		public void Clear()
		{
			_ShortType = TShortType.NO_PARAM;
			_LongType = TLongType.SizeWork;

			_Ncx.Clear();
		}

		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
            byte b = buffer[offset++];
            // The byte is unsigned and TEMPERATURE is 0, so only values above NO_PARAM (4) are
            // replaced; a raw 7 becomes NO_PARAM.
            b = (b < (byte)TShortType.TEMPERATURE || b > (byte)TShortType.NO_PARAM) ? (byte)TShortType.NO_PARAM : b;
			this._ShortType = (TShortType)b;

            b = buffer[offset++];
            b = (b < (byte)TLongType.TWozd || b > (byte)TLongType.SizeWork) ? (byte)TLongType.SizeWork : b;
			this._LongType = (TLongType)b;
			// An unknown long type (raw 12 or higher) also forces the short type to NO_PARAM.
			if(_LongType == TLongType.SizeWork)
			{
				_ShortType = TShortType.NO_PARAM;
			}

			_Ncx.GetFromBuffer(buffer, ref offset);

			_IsUnknown = false;
		}

    
		public enum SensorTune
		{
			LongType,
			Type,
			tn,
			tv,
			Hv,
			WesImp,
			MaxVal,
			MinVal,
			TFiltr,

			SizeTune
		};
    }
}
