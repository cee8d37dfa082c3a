/*
 * Describes one analog channel as read from the controller: a short category, a long channel
 * identity and a TPsens sub-block. GetFromBuffer decodes these in that order and marks the object
 * as known. Out-of-range codes are folded into the sentinels NO_PARAM and SizeWork rather than
 * rejected, so Clear and a bad read leave the same values in both enum fields.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{ 
    internal class MbAnalogParams
    {
        public enum TShortType
        {
            TEMPERATURE,
            PRESSURE,
            DISCHARGE,
            NO_PARAM
        }

        public enum TSizeParN
        {
            aW,
            aN,
            pW,
            pN,
            SizeParN
        }

        public enum TLongType
        {
            Tt,
            TRez1, TRez2, TRez3, TRez4,
            Pt, Pg, dPt, dPg,
            /// <summary>
            /// Tt through dPg are numbered 0 to 8 and index _StrAnalogParamNames. SizeWork (9) is
            /// both the count and the "none" value. QntT equals Pt (5), the five entries before the
            /// pressures.
            /// </summary>
            SizeWork, QntT = Pt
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
        }

        public const int _SizeOf = 29;
        public const int _ModbusSizeOf = 30;

        public IServices _Services;
        public string[] _StrAnalogParamNames = new string[] { "Тт", "Rez1", "Rez2", "Rez3", "Rez4", "Рт", "Рг", "DРт", "DРг" };
        public string[] _PSensorList = new string[] { "0-5мА", "0-20мА", "4-20мА", "Отключен" };
        public string[] _TSensorList  = new string[] { "50П", "Pt50", "100П", "Pt100", "50М", "Cu50", "100М", "Cu100", "500П", "Pt500", "Отключен" };
        public TShortType _ShortType;
        public TLongType _LongType;
        public TPsens _Ncx;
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
            byte value;

            value = buffer[offset++];
            // Any code above 3 becomes NO_PARAM; for example, a byte of 7 reads as NO_PARAM.
            value = (value < 0 || value > (byte)TShortType.NO_PARAM) ?
                (byte)TShortType.NO_PARAM :
                value;
            _ShortType = (TShortType)value;

            value = buffer[offset++];
            // Codes of 9 and up become SizeWork, so 200 decodes to SizeWork while 5 decodes to Pt.
            value = (value < 0 || value >= (byte)TLongType.SizeWork) ?
                (byte)TLongType.SizeWork :
                value;
            _LongType = (TLongType)value;

            // The TPsens sub-block continues from the advanced offset, so the two header bytes
            // must come first.
            _Ncx.GetFromBuffer(buffer, ref offset);

            _IsUnknown = false;
        }
    }
}
