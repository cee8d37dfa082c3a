// Stand-in for the outside library AlvaVio.OPC (the OPC DA server toolkit's value types): OpcValue,
// OpcQuality (the OPC DA quality bits, under every spelling the code uses), OpcConstants,
// OPCKnownHResults and OpcHlp. Only the members the project calls.
using System;
using System.Runtime.InteropServices;

namespace AlvaVio.OPC
{
    /// <summary>
    /// OPC DA quality word (low byte): QQSSSSLL = quality (2 bits), substatus (4 bits), limit (2 bits);
    /// the parts are combined with |. Several names stand for one value, as the callers spell them
    /// differently. No [Flags]: with it Mono's ToString lists every zero-valued name in each value.
    /// </summary>
    public enum OpcQuality : int
    {
        // Bad (category 0x00)
        Bad = 0x00,
        BAD = 0x00,
        QUALITY_BAD = 0x00,
        OPC_QUALITY_BAD = 0x00,
        LUC_BAD = 0x00,
        NOT_AVAILABLE = 0x00,
        BAD_OUTOFRANGE = 0x00,
        SubOk = 0x00,

        ConfigError = 0x04,
        CONFIG_ERROR = 0x04,
        SUB_CONFIG_ERROR = 0x04,
        BadConfigError = 0x04,
        BadConfigurationError = 0x04,
        Bad_ConfigError = 0x04,
        BAD_CONFIG_ERROR = 0x04,
        QUALITY_CONFIG_ERROR = 0x04,
        OPC_QUALITY_CONFIG_ERROR = 0x04,
        BAD_SENSOR_CFG = 0x04,
        VALUE_NOT_USED = 0x04,

        NotConnected = 0x08,
        NOT_CONNECTED = 0x08,
        SUB_NOT_CONNECTED = 0x08,
        BadNotConnected = 0x08,
        SubBadNotConnected = 0x08,
        BAD_NOT_CONNECTED = 0x08,

        CommFailure = 0x18,
        COMM_FAILURE = 0x18,
        BadCommFailure = 0x18,
        Bad_CommFailure = 0x18,
        BAD_COMM_FAILURE = 0x18,
        QUALITY_COMM_FAILURE = 0x18,
        OPC_QUALITY_COMM_FAILURE = 0x18,

        OUT_OF_SERVICE = 0x1C,
        BadOutOfService = 0x1C,
        Bad_OutOfService = 0x1C,
        BAD_OUT_OF_SERVICE = 0x1C,

        WAITING_FOR_INITIAL_DATA = 0x20,
        BAD_WAITING_FOR_INITIAL_DATA = 0x20,

        // Uncertain (category 0x40)
        UNCERTAIN = 0x40,
        CategoryUncertain = 0x40,
        UNCERTAIN_INIT_VALUE = 0x40,
        Unknown = 0x40,

        // Good (category 0xC0)
        Good = 0xC0,
        GOOD = 0xC0,
        GoodNonSpecific = 0xC0,
        GOOD_NONSPECIFIC = 0xC0,
        QUALITY_GOOD = 0xC0,
        QUALITY_GOOD_NO_SPECIFIC_REASON = 0xC0,
        OPC_QUALITY_GOOD = 0xC0,
        CategoryGood = 0xC0,
        NON_SPECIFIC = 0x00, // substatus "non-specific", or-ed to GOOD
    }

    /// <summary>OPC DA quality constants (opcda.h names).</summary>
    public static class OpcConstants
    {
        public const OpcQuality OPC_QUALITY_BAD = OpcQuality.Bad;
        public const OpcQuality OPC_QUALITY_CONFIG_ERROR = OpcQuality.ConfigError;
        public const OpcQuality OPC_QUALITY_COMM_FAILURE = OpcQuality.CommFailure;
        public const OpcQuality OPC_QUALITY_GOOD = OpcQuality.Good;
    }

    /// <summary>HRESULTs an OPC server answers with.</summary>
    public enum OPCKnownHResults : int
    {
        E_NOTIMPL = unchecked((int)0x80004001),
    }

    /// <summary>A value of an OPC item with its quality and time stamp.</summary>
    public class OpcValue
    {
        /// <summary>Errors a driver reports instead of a value.</summary>
        public enum DriverErrors : int
        {
            READ_FAILED = unchecked((int)0x80004005), // E_FAIL
        }

        public OpcValue()
        {
        }

        public OpcValue(OpcQuality quality)
            : this(null, quality, DateTime.Now)
        {
        }

        public OpcValue(object value, OpcQuality quality, DateTime time)
        {
            _value = value;
            _quality = quality;
            _time = time;
        }

        public object Value
        {
            get { return _value; }
            set { _value = value; }
        }

        public OpcQuality Quality
        {
            get { return _quality; }
            set { _quality = value; }
        }

        public DateTime Time
        {
            get { return _time; }
            set { _time = value; }
        }

        public override string ToString()
        {
            return string.Format("{0} ({1}, {2})", _value, _quality, _time);
        }

        private object _value;
        private OpcQuality _quality = OpcQuality.WAITING_FOR_INITIAL_DATA;
        private DateTime _time;
    }

    /// <summary>Maps .NET types to COM VARIANT types and back.</summary>
    public static class OpcHlp
    {
        public static short Type2VarType(Type type)
        {
            return (short)Type2VarEnum(type);
        }

        public static Type VarType2Type(global::OPC.Data.Com.VarType vt)
        {
            VarEnum ve = (VarEnum)(int)vt;
            bool isArray = (ve & (VarEnum)0x2000) != 0;
            Type t = VarEnum2Type((VarEnum)((int)ve & 0x0FFF));
            return isArray && t != null ? t.MakeArrayType() : t;
        }

        private static VarEnum Type2VarEnum(Type type)
        {
            if (type == null)
                return VarEnum.VT_EMPTY;
            if (type.IsArray)
                return (VarEnum)(0x2000 | (int)Type2VarEnum(type.GetElementType()));
            switch (Type.GetTypeCode(type))
            {
                case TypeCode.Boolean: return VarEnum.VT_BOOL;
                case TypeCode.SByte: return VarEnum.VT_I1;
                case TypeCode.Byte: return VarEnum.VT_UI1;
                case TypeCode.Int16: return VarEnum.VT_I2;
                case TypeCode.UInt16: return VarEnum.VT_UI2;
                case TypeCode.Int32: return VarEnum.VT_I4;
                case TypeCode.UInt32: return VarEnum.VT_UI4;
                case TypeCode.Int64: return VarEnum.VT_I8;
                case TypeCode.UInt64: return VarEnum.VT_UI8;
                case TypeCode.Single: return VarEnum.VT_R4;
                case TypeCode.Double: return VarEnum.VT_R8;
                case TypeCode.Decimal: return VarEnum.VT_CY;
                case TypeCode.DateTime: return VarEnum.VT_DATE;
                case TypeCode.String: return VarEnum.VT_BSTR;
                default: return VarEnum.VT_VARIANT;
            }
        }

        private static Type VarEnum2Type(VarEnum ve)
        {
            switch (ve)
            {
                case VarEnum.VT_BOOL: return typeof(bool);
                case VarEnum.VT_I1: return typeof(sbyte);
                case VarEnum.VT_UI1: return typeof(byte);
                case VarEnum.VT_I2: return typeof(short);
                case VarEnum.VT_UI2: return typeof(ushort);
                case VarEnum.VT_I4: case VarEnum.VT_INT: return typeof(int);
                case VarEnum.VT_UI4: case VarEnum.VT_UINT: return typeof(uint);
                case VarEnum.VT_I8: return typeof(long);
                case VarEnum.VT_UI8: return typeof(ulong);
                case VarEnum.VT_R4: return typeof(float);
                case VarEnum.VT_R8: return typeof(double);
                case VarEnum.VT_CY: case VarEnum.VT_DECIMAL: return typeof(decimal);
                case VarEnum.VT_DATE: return typeof(DateTime);
                case VarEnum.VT_BSTR: return typeof(string);
                case VarEnum.VT_EMPTY: return null;
                default: return typeof(object);
            }
        }
    }
}
