/*
 * Describes one analog channel as the device stores it. The layout is a short-type byte, a
 * long-type byte and a TPsens sensor block. GetFromBuffer decodes those bytes at a shared ref
 * offset and replaces out-of-range codes with fallback enum values. The name and sensor-type
 * string tables supply the display text.
 */
using System;
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class MbAnalogParams
    {
        public IServices _Services;

        /// <summary>
        /// 1 + 1 + 27 = 29 bytes, which is what GetFromBuffer consumes.
        /// </summary>
        public const int _SizeOf = 1 + 1 + TPsens._SizeOf; //29
        /// <summary>
        /// Rounded up to a whole number of 16-bit registers: 29 is odd, so one pad byte gives 30.
        /// GetFromBuffer itself advances only 29 bytes.
        /// </summary>
        public const int _ModbusSizeOf = _SizeOf + 
                                     (_SizeOf % sizeof(System.UInt16) == 0 ? 0 : 1); // 30

        /// <summary>
        /// SizeWork (14) is also the length of AnalogValuesArray._Vals and of _StrAnalogParamNames.
        /// </summary>
        public enum TLongType
        {
            TacInpL,// = 0-инверс. а..
            TacInpR,    //1
            TacOutL,    //2
            TacOutR,    //3
            QntT, //4
            TnzL = 4,//4
            TnzR,    //5
            PWosd,//= 6
            PGas, //7
            PTopkaL, //8
            PTopkaR,    //9
            HaL, //10
            HaR,    //11
            Q = 12,
            Qt = 13,
            SizeWork//=14
        }


        public enum SensorTune
        {
            LongType = 0,
            Type, //1
            tn, //2
            tv, //3
            Hv, //4
            WesImp, //5
            MaxVal, //6
            MinVal, //7
            TFiltr, //8
            
            SizeTune
        }

        public enum TShortType
        {
            TEMPERATURE, 
            PRESSURE,
            DISCHARGE,
            LEVEL,
            NO_PARAM
        }

        //--------- поля -------------
        public TShortType _ShortType;
        public TLongType _LongType;
        public TPsens _Ncx;

        //--------- состояние структуры -----------
        public bool _IsUnknown = true;

        /// <summary>
        /// 14 labels, one per slot from 0 to 13.
        /// </summary>
        public string[] _StrAnalogParamNames = 
                    { "Твл", "Твп", "Тил", "Тип", "Tнл", "Tнп", "Рвз", "Рг", "Pил", "Pип", "Pоп", "H",
                        "Q", "Qт"};
        public string[] _PSensorList = { "0-5мА", "0-20мА", "4-20мА", "Отключен", "Двухпоз." };
        public string[] _TSensorList = { "50П", "Pt50", "100П", "Pt100", "50М", "Cu50", "100М", "Cu100", "500П",
                                             "Pt500", "Отключен", "Двухпоз." };


        public MbAnalogParams (IServices Services)
        {
            _Services = Services;
            _Ncx = new TPsens(_Services);
            Clear();
        }

        public void Clear()
        {
            // NO_PARAM and SizeWork are the same values GetFromBuffer falls back to for unknown
            // codes.
            _ShortType = TShortType.NO_PARAM;
            _LongType = TLongType.SizeWork;
            _Ncx.Clear();
        }

        //-------------- Методы -----------------------------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            Byte val = buffer[offset++];
            // Codes above 4 become NO_PARAM. For example, byte 7 yields TShortType 4.
            val = ((val <0) || (val > 4)) ? (byte)4 : val;
            _ShortType = (TShortType)(val);

            val = buffer[offset++];
            // Codes above 14 become 14, which is SizeWork. For example, byte 20 maps to SizeWork.
            val = ((val <0) || (val > 14)) ? (byte)14 : val;
            _LongType = (TLongType)(val);
            // Reads the remaining 27 bytes and moves offset on by them.
            _Ncx.GetFromBuffer(buffer, ref offset);

            _IsUnknown = false; 
        }
    }
}
