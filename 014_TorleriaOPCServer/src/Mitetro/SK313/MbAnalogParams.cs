/*
 * Describes one analog parameter: a short kind, a long type and the sensor settings held in a
 * TPsens, all filled from a byte buffer by GetFromBuffer. Clear resets the kinds to NO_PARAM and
 * SizeWork and clears the TPsens, while _IsUnknown stays true until a buffer has been parsed. The
 * string tables hold labels for the long types and for the current and temperature sensor choices.
 */
using System;

using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK313
{
	internal class MbAnalogParams
	{
        public enum   TLongType { TpWs, ToWs, TpgW, TzgW, TnWz, PpWs, PoWs, PpgW, PzgW,
                                    PCH4, PCO2, Q1, Q2, SizeWork   };
        public enum   TShortType { TEMPERATURE, PRESSURE, DISCHARGE, NO_PARAM };
        public enum   SensorTune { LongType, Type, tn, tv, Hv, WesImp, MaxVal, MinVal, TFiltr, SizeTune };

        public IServices   _Services       = null;
        public string[]    _StrAnalogParamNames 
                            = { "Тпcв (пр.вд)", "Тоcв (об.вд)", "Тпгв(пр.ГВ)", 
                                "Твк(за котл.)", "Тнвз(нар.вз)", "Рпcв (пр.вд)", "Роcв (об.вд)", 
                                "Рпгв(пр.ГВ)", "Рпод(подп.)", "РCH4", "РCO2", "Q1(расход)", "Q2(расход)" };
        // Для выбора типа датчика
        public string[]  _PSensorList = { "0-5мА", "0-20мА", "4-20мА", "Отключен" };
        public string[]  _TSensorList = { "50П", "Pt50", "100П", "Pt100", "50М", "Cu50", "100М", "Cu100", 
                                            "500П", "Pt500", "Отключен" };

		/// <summary>
		/// 29 bytes is what GetFromBuffer consumes: two type bytes plus the 27-byte TPsens.
		/// </summary>
		public const int		_SizeOf			= 29;
		public const int        _ModbusSizeOf   = 30;

        public TShortType     _ShortType;
        public TLongType      _LongType;
		public TPsens		_Ncx			= null;
        public bool			_IsUnknown		= true;
		public MbAnalogParams(IServices Services)
		{
			_Services	= Services;
            _Ncx = new TPsens(_Services);
			Clear();
		}
		public void Clear()
		{
			_ShortType  = TShortType.NO_PARAM;
            _LongType   = TLongType.SizeWork;
			_Ncx.Clear();
		}
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			byte    t   = buffer[offset++];
            // A byte above 3 maps to NO_PARAM (3), so 7 reads as NO_PARAM while 1 reads as
            // PRESSURE; in the same way a long-type byte above 13 maps to SizeWork.
            t = (t < 0 || t > 3) ? (byte)(TShortType.NO_PARAM) : t;
            _ShortType            = (TShortType)t;
            t = buffer[offset++];
            t = (t < 0 || t > 13) ? (byte)(TLongType.SizeWork) : t;
            _LongType             =  (TLongType)t;
			_Ncx.GetFromBuffer(buffer, ref offset);
			_IsUnknown			= false;
		}
 	}
}
