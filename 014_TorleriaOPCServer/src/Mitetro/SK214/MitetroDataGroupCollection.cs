/*
 * Describes the items a Modbus-based OPC driver serves and decodes fixed-layout device parameter
 * records from received byte buffers. ItemAttributesSk214 holds per-item selectors that say which
 * record and which field an item refers to, and two list wrappers hold attributes and Modbus
 * commands with index checks. Every GetFromBuffer method reads fields in a fixed order from a
 * shared buffer, advancing the caller's offset by each field's byte width. MbAnalogParams and REG
 * hand the same offset on to their nested TPsens and TDisbalans parts partway through a record.
 * Enum bytes that are out of range are clamped to a sentinel member rather than rejected.
 */
using System;
using System.Collections;
using AlvaVio.MasterOpc.Common;
using Alvavio.Opc;

namespace Torleria.OPC.Server.Mitetro.SK214
{
    // ====================================================================================
    internal class ItemAttributesSk214: ItemAttributes
    {
        /// <summary>
        /// Archive selector for an item; EMPTY is the default, so an item stays non-archive unless
        /// something sets CURRENT.
        /// </summary>
        public enum ARCHIVE_TYPE
        {
            EMPTY = 0,
			CURRENT = 1
        };
        /// <summary>
        /// Zero means no interval has been set; CopyTo carries this value to another attribute
        /// object.
        /// </summary>
        public TimeSpan _Interval = TimeSpan.Zero;
        public ARCHIVE_TYPE _ArchType = ARCHIVE_TYPE.EMPTY;
        /// <summary>
        /// The defaults here and below are the closing count members of their enums (SizeWork,
        /// SizeLR, SizeTune, SizeRegTunes) or the last member (Nest), which lie outside the real
        /// choices and act as "not selected".
        /// </summary>
        public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork;
        /// <summary>
        /// Picks which decoded record family an item reads; together with the selectors that
        /// follow, it identifies one field inside that family.
        /// </summary>
        public enum BIG_SOURCE_NAME
        {
            EMPTY = 0,
            DATE_TIME = 1,
            ANALOG_VALUE = 2,
            AVAR_PRED_SIT = 3,
            SOST_INP_REG = 4,
            NS_REG = 5,
            SOST_IM = 6,
            SYSTEM_SOST = 7,
            NOMER_BLOCK_Z = 8,
            SOST_OUT = 9,
            SOST_INP_S = 10,
            DISPLAY = 11,
            SOST_REG = 12,
            TUNES_ANALOG_SENSORS = 13,
            TUNES_REGULATORS = 14,
            TUNE_SENSOR_DP = 15,
            TUNE_SYSTEM = 16,
            TUNE_IM = 17,
            TUNE_USTAVKI = 18,
            TUNE_BAZA_C = 19,
            TUNE_TEMP_GRAPHIK = 20,
            TUNE_DAY_GRAPHIK = 21
        };
        public BIG_SOURCE_NAME _bigSourceName = BIG_SOURCE_NAME.EMPTY;
        public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
        public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLR;
        public REG.TRegSost _RegSost = REG.TRegSost.Nest;
        /// <summary>
        /// -1 marks "no index selected"; _TempGraphNo uses the same convention.
        /// </summary>
        public int _NsRegInd = -1;
        public IM.IMKinds _IMKind = IM.IMKinds.SizeLI_ARM;
        public bool _SystemSostIsVal = false;
        /// <summary>
        /// Chooses which part of the display an item maps to; CONTENT is the default.
        /// </summary>
        public enum DisplayPart
        {
            CONTENT,
            CURSOR,
            MODE,
            KEY_CODE
        };
        public DisplayPart _DisplayPart = DisplayPart.CONTENT;
        public bool _WriteEnable = false;
        /// <summary>
        /// Splits items into live values and tuning settings; new attributes start as VALUES.
        /// </summary>
        public enum SOURCE_NAME
        {
            VALUES = 0,
            TUNES = 1
        };
        public SOURCE_NAME _SourceName = SOURCE_NAME.VALUES;
        public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;
        /// <summary>
        /// Starts true, so an item is flagged for a first direct read until something clears the
        /// flag.
        /// </summary>
        public bool _FirstDirectRead = true;
        public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;
        public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeLSensDp;
        public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;
        public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;
        public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;
        public int _TempGraphNo = -1;
        /// <summary>
        /// Holds the item's last value as an untyped object; null until a value is stored.
        /// </summary>
        public object _value = null;
        // -------------------------------------------------------------------------------
        public ItemAttributesSk214(DriverItem item) : base(item) { }
        // -------------------------------------------------------------------------------
        public void CopyTo(ItemAttributesSk214 dest)
        {
            // Only the driver item reference and the interval are copied; every selector field on
            // dest keeps its own value.
            dest._DriverItem = _DriverItem;
            dest._Interval = _Interval;
        }
    };

    // ====================================================================================
    internal class ItemAttributesSk214Array
    {
        // ---------------------------------------------------------------------------
        private ArrayList _attrArray = new ArrayList();
        // ---------------------------------------------------------------------------
        public ItemAttributesSk214Array() { }
        // ---------------------------------------------------------------------------
        public void Add(ItemAttributes attr) { _attrArray.Add(attr); }
        // ---------------------------------------------------------------------------
        public ItemAttributesSk214 GetAt(int pos)
        {
            // Rejects negative indexes and indexes at or past Count before the cast below; for
            // example, with 3 entries, pos 3 throws.
            if (pos >= _attrArray.Count || pos < 0)
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            // Add accepts any ItemAttributes, so this cast throws InvalidCastException if an entry
            // is not an ItemAttributesSk214.
            return (ItemAttributesSk214)_attrArray[pos];
        }
        // ---------------------------------------------------------------------------
        public void SetAt(int pos, ItemAttributesSk214 item)
        {
            // Same bounds rule as GetAt; SetAt can only replace an existing slot and never grows
            // the list.
            if (pos >= _attrArray.Count || pos < 0)
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            _attrArray[pos] = item;
        }
        // ---------------------------------------------------------------------------
        public int GetCount() { return _attrArray.Count; }
        // ---------------------------------------------------------------------------
        public void Remove(ItemAttributesSk214 d) { _attrArray.Remove(d); }
        // ---------------------------------------------------------------------------
        public void Clear() { _attrArray.Clear(); }
    };

    // ====================================================================================
    internal class ModbusCommandArray
    {
        // ---------------------------------------------------------------------------
        private ArrayList _Array = new ArrayList();
        // ---------------------------------------------------------------------------
        public ModbusCommandArray() { }
        // ---------------------------------------------------------------------------
        public void Add(ModbusCommand attr) { _Array.Add(attr); }
        // ---------------------------------------------------------------------------
        public ModbusCommand GetAt(int pos)
        {
            // Valid positions run from 0 to Count-1; anything else throws before the ArrayList is
            // touched.
            if (pos >= _Array.Count || pos < 0)
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            // Only ModbusCommand objects go in through Add, so the cast matches what was stored.
            return (ModbusCommand)_Array[pos];
        }
        // ---------------------------------------------------------------------------
        public int GetCount() { return _Array.Count; }
        // ---------------------------------------------------------------------------
        public void Remove(ModbusCommand d) { _Array.Remove(d); }
        // ---------------------------------------------------------------------------
        public void Clear() { _Array.Clear(); }
    };

    // ====================================================================================
    internal class TPsens // Параметры аналогового входа
    {
        /// <summary>
        /// Passed to every Service read helper and kept from the constructor for the object's whole
        /// life.
        /// </summary>
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// 27 bytes is the sum of what GetFromBuffer consumes: 1 type byte, four floats (16), two
        /// tUstWork floats (8) and one ushort (2).
        /// </summary>
        public const int _SizeOf = 27;
        /// <summary>
        /// 28 is 27 rounded up to the next even byte count; GetFromBuffer itself reads only 27.
        /// </summary>
        public const int _ModbusSizeOf = 28;
        public byte Type;
        public float Max;
        public float Min;
        public float Hwc;
        public float WesImp;
        public float[] tUstWork = new float[2];
        public ushort tFiltr;
        /// <summary>
        /// Set false once a buffer has been decoded; Clear does not set it back to true.
        /// </summary>
        public bool _IsUnknown = true;
        // ---------------------------------------------------------------------------
        public TPsens(AlvaVio.MasterOpc.Common.IServices Services)
        {
            // The services must be stored before Clear and any later GetFromBuffer, because every
            // read helper receives them.
            _Services = Services;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
                tUstWork[i] = 0.0f;
            Clear();
        }
        // ---------------------------------------------------------------------------
        public void Clear()
        {
            Type = 0;
            Max = 0.0f;
            Min = 0.0f;
            Hwc = 0.0f;
            WesImp = 0.0f;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
                tUstWork[i] = 0.0f;
            tFiltr = 0;
        }
        // ---------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset)
        {
            // The byte-wide type field comes first and is taken without any range check, unlike
            // the enum bytes in MbAnalogParams and REG.
            Type = buffer[offset++];
            // Each float is 4 bytes starting at offset; the helper receives offset by value, so
            // the explicit += 4 after it is what moves the cursor.
            Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            // The loop length comes from the array, so tUstWork's size (2) fixes how many floats
            // are read here.
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // The filter field is a 2-byte unsigned value, read with the same helper-then-advance
            // pattern.
            tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;

            // On return, offset points just past this 27-byte block, so a caller can go on reading
            // the next field.
            _IsUnknown = false;
        }
    };
    // ------------------------------------------------------------------------------------
    internal class MbAnalogParams // Настройки аналогового входа
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// 29 bytes is two type bytes plus the 27-byte TPsens block; 30 is the even-rounded count.
        /// </summary>
        public const int _SizeOf = 29;
        public const int _ModbusSizeOf = 30;
        // Описание типов
        public enum TShortType { TEMPERATURE, PRESSURE, DISCHARGE, LEVEL, NO_PARAM };
        /// <summary>
        /// Display names are laid out in the same order as the ten working TLongType members.
        /// </summary>
        public string[] _StrAnalogParamNames = { "Тпр.вых", "Тпр.вх", "Тг.вх", "Тшк", "Ттн", "Рпр.вх", "Рг.вх", "dРф", "Рг.рг", "Qг" };
        /// <summary>
        /// SizeWork (10) is both the count of real types and the "unknown" value that out-of-range
        /// bytes are clamped to.
        /// </summary>
        public enum TLongType { TpOut, TpInp, Ttg, tsh, Ttn, PpInp, PgInp, dPF, PtgR, Qg, SizeWork };
        public string[] _PSensorList = { "0-5мА", "0-20мА", "4-20мА", "Отключен", "Двухпоз." };
        public string[] _TSensorList = { "50П", "Pt50", "100П", "Pt100", "50М", "Cu50", "100М", "Cu100", "500П", "Pt500", "Отключен", "Двухпоз." };
        // Типы аналоговых датчиков 
       public enum SensorTune { LongType, Type, tn, tv, Hv, WesImp, MaxVal, MinVal, TFiltr, SizeTune };
        // Описание структуры
        public TShortType _ShortType;
        public TLongType _LongType;
        /// <summary>
        /// Created in the constructor and refilled by GetFromBuffer, so it is never replaced after
        /// construction.
        /// </summary>
        public TPsens _Ncx = null;
        public bool _IsUnknown = true;
        // ---------------------------------------------------------------------------
        public MbAnalogParams(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            // _Ncx must exist before Clear runs, because Clear calls _Ncx.Clear.
            _Ncx = new TPsens(_Services);
            Clear();
        }
        // ---------------------------------------------------------------------------
        public void Clear()
        {
            _ShortType = TShortType.NO_PARAM;
            _LongType = TLongType.SizeWork;
            _Ncx.Clear();
        }
        // ---------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset)
        {
            Byte val;
            // A short-type byte above 4 becomes 4 (NO_PARAM); for example, byte 7 decodes as
            // NO_PARAM instead of an undefined enum value.
            val = buffer[offset++];
            val = (val < 0 || val > 4) ? (byte)4 : val;
            _ShortType = (TShortType)val;

            // A long-type byte above 10 becomes SizeWork; for example, 0xFF decodes as SizeWork
            // and 3 decodes as tsh.
            val = buffer[offset++];
            val = (val < 0 || val > 10) ? (byte)10 : val;
            _LongType = (TLongType)val;

            // The nested block continues from the shared offset, so after this call offset has
            // moved 29 bytes from where this method started.
            _Ncx.GetFromBuffer(buffer, ref offset);

            _IsUnknown = false;
        }
    }
    // ------------------------------------------------------------------------------------
    internal class MbAnalogParamsArray
    {
        private AlvaVio.MasterOpc.Common.IServices _Services;
        /// <summary>
        /// All 50 slots are filled in the constructor, so entries are never null; _UsedParamsCnt
        /// says how many are in use.
        /// </summary>
        public MbAnalogParams[] _Params = new MbAnalogParams[50]; // Параметры аналоговых величин 
        public int _UsedParamsCnt = 0; // Кол-во использованых
        // ---------------------------------------------------------------------------
        public MbAnalogParamsArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Params.GetLength(0); i++)
                _Params[i] = new MbAnalogParams(_Services);
            // Clear resets the used count to 0 and clears every preallocated slot rather than
            // dropping the objects.
            Clear();
        }
        // ---------------------------------------------------------------------------
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Params.GetLength(0); i++)
                _Params[i].Clear();
        }
    };
    // ------------------------------------------------------------------------------------
    internal class TDisbalans
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// 9 bytes is one flag byte and two floats; 10 is the even-rounded count.
        /// </summary>
        public const int _SizeOf = 9;
        public const int _ModbusSizeOf = 10;
        public byte FirstTime;
        public float D_prev;
        public float e_prev;
        public bool _IsUnknown = true;
        // ---------------------------------------------------------------------------
        public TDisbalans(AlvaVio.MasterOpc.Common.IServices Services)
        {
            // The services have to be set first, because GetFromBuffer passes them to the Service
            // read helpers.
            _Services = Services; 
            Clear(); 
        }
        // ---------------------------------------------------------------------------
        public void Clear()
        {
            FirstTime = 0;
            D_prev = 0.0f;
            e_prev = 0.0f;
        }
        // ---------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset)
        {
            // The leading byte is stored as is; the two floats after it are 4 bytes each.
            FirstTime = buffer[offset++];
            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;

            // This block sits inside a REG record, so the caller's offset continues straight into
            // the next REG field.
            _IsUnknown = false;
        }
    };
    // ------------------------------------------------------------------------------------
    internal class REG 
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null; 

        /// <summary>
        /// 54 bytes: twelve single-byte fields, two ushorts (4), seven Nastr floats (28), the
        /// 9-byte TDisbalans block and one trailing byte; the total is already even, so both sizes
        /// match.
        /// </summary>
        public const int _SizeOf = 54;
        public const int _ModbusSizeOf = 54;
        /// <summary>
        /// 32 and 24 are the caps (and the cleared defaults) for the input-number and output-number
        /// fields below.
        /// </summary>
        public const int NoDp = 32;
        public const int NoRegOut = 24;
        // Названия регуляторов
        public string[] _RegulNames = { "РТп Г" };
        public string[] _RegulTypes = { "RtpGL"};
        // Тип регулирования
        public enum TRegPurpose { RtpGL,  // Реле, ПИД, Нет
                                  /// <summary>
                                  /// TRegPurpose has one real member, so SizeLR (1) is the only
                                  /// other value and marks "not selected".
                                  /// </summary>
                                  SizeLR };
        // Кол-во типов регулирования
        public enum TSizeLR_K { RtpGL1, RtpGL2,RtpGL3,
                                SizeLR_K};
        // Кол-во настроек
        public enum TSizeRegNastr { Ust_N, Ku_N, Diff_N, ZONE, PERIOD, POROG, T_FRICTION,
                                    SizeRegNastr };
        // Тип регулятора     
        public enum TTypeReg
        {
            PosPn_W,
            PosMT,
            Rele,
            PosKBG1_W,
            PosKBG2_W,
            PosELDR_W,
            Imp_W,
            Pid_W,
            NoReg_W,
            PosElektrod_W,
            PosKlapan_W,
            DP_PosELDR_W,
            ImpElektrod_W,
            /// <summary>
            /// SizeRegNameW (13) is both the count and NO_REG; reg-type bytes above 13 clamp to it.
            /// </summary>
            SizeRegNameW,
            NO_REG = SizeRegNameW
        };
        // Названия типов регулятора
        public string[] _StrRegTypes = { "Поз.пит.насос",
                                         "Поз.МЭО(топл)",
                                         "Реле(топл)",
                                         "Поз.КБГ1",
                                         "Поз.КБГ2",
                                         "Поз.ЭЛДР ",
                                         "Имп.",
                                         "ПИД",
                                         "Нет",
                                         "Поз. Колонка",
                                         "Поз. Клапан",
                                         "Двухпоз.ЭЛДР",
                                         "Двухпоз.Имп" };
        // Тип контакта
        public enum TKontType { NORM_RAZOMKN, NORM_ZAMKN, NO_SENS };
        // Названия типов контакта
        public string[] _StrKontType = { "норм. разомк.", "норм. замк.", "не исп." };
        // Нстройки регулятора
        public float[] Nastr = new float[(int)TSizeRegNastr.SizeRegNastr];
        // Дизбаланс
        private TDisbalans Disbalans = null;
        // Состояние регулятора
        public enum TRegSost
        {
            OPEN,     // открыт
            CLOSE,    // закрыт
            MITT,     // промеж.
            ZonaS,    // зона срабатывания реле или имп. контакта, промеж. сост.
            Nest       // нет состояния
        };
        //
        public bool _IsUnknown = true;
        //
        public MbAnalogParams.TLongType NameParam;
        // ---------------------------------------------------------------------------
        public REG(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            // Disbalans must exist before Clear runs, since Clear ends by calling Disbalans.Clear.
            Disbalans = new TDisbalans(_Services);
            for (int i = 0; i < Nastr.GetLength(0); i++)
                Nastr[i] = 0.0f;
            Clear();
        }
        // ---------------------------------------------------------------------------
        public enum RegTunes {Type, Param, NomerKont, NomerKontDp, DpNZ, InvLogic, GraphikSwitch, Tout, ExtTune,
             SizeRegTunes};
        //
        public byte NomerKontDpOp;
        public byte NomerKontDpCl;
        public byte NomerKont;
        public TKontType DpNZ_O;
        public TKontType DpNZ_Z;
        public TKontType DpNZ_S;
        public byte InvLogic;
        public byte GraphikSwitch;
        public TTypeReg Reg;
        public byte NomerReg;
        public byte SostReg;
        public ushort Tout;
        public ushort ToutTz;
        public byte NomerKontDpS;
        // ---------------------------------------------------------------------------
        public void Clear()
        {
            // Clear sets the number fields to their caps, the contact types to NORM_RAZOMKN and
            // the reg type to SizeRegNameW; _IsUnknown is left as it was.
            NameParam = MbAnalogParams.TLongType.SizeWork;
            NomerKontDpOp = NoDp;
            NomerKontDpCl = NoDp;
            NomerKont = NoRegOut;
            DpNZ_O = TKontType.NORM_RAZOMKN;
            DpNZ_Z = TKontType.NORM_RAZOMKN;
            DpNZ_S = TKontType.NORM_RAZOMKN;
            InvLogic = 0x00;
            GraphikSwitch = 0x00;
            Reg = TTypeReg.SizeRegNameW;
            NomerReg = 0x00;
            SostReg = 0x00;
            Tout = 0;
            ToutTz = 0;
            NomerKontDpS = 0;
            for (int i = 0; i < Nastr.GetLength(0); i++)
                Nastr[i] = 0.0f;
            Disbalans.Clear();
        }
        // ---------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset)
        {
            Byte val;
            val = buffer[offset++];
            // Long-type bytes above 10 are clamped to SizeWork, the same rule MbAnalogParams uses.
            val = (val < 0 || val > 10) ? (byte)10 : val;
            NameParam = (MbAnalogParams.TLongType)val;

            NomerKontDpOp = buffer[offset++];
            // Out-of-range numbers are capped instead of rejected; for example, 40 becomes 32,
            // while 5 is kept.
            if (NomerKontDpOp > NoDp) NomerKontDpOp = NoDp;

            NomerKontDpCl = buffer[offset++];
            if (NomerKontDpCl > NoDp) NomerKontDpCl = NoDp;

            NomerKont = buffer[offset++];
            if (NomerKont > NoRegOut) NomerKont = NoRegOut;

            // The three contact-type bytes each clamp to 2 (NO_SENS); for example, a byte of 9
            // reads as NO_SENS.
            val = buffer[offset++];
            val = (val < 0 || val > 2) ? (byte)2 : val;
            DpNZ_O = (TKontType)val;

            val = buffer[offset++];
            val = (val < 0 || val > 2) ? (byte)2 : val;
            DpNZ_Z = (TKontType)val;

            val = buffer[offset++];
            val = (val < 0 || val > 2) ? (byte)2 : val;
            DpNZ_S = (TKontType)val;

            InvLogic = buffer[offset++];
            GraphikSwitch = buffer[offset++];

            // A reg-type byte above 13 becomes SizeRegNameW (NO_REG); 7 reads as Pid_W.
            val = buffer[offset++];
            val = (val < 0 || val > 13) ? (byte)13 : val;
            Reg = (TTypeReg)val;

            NomerReg = buffer[offset++];
            SostReg = buffer[offset++];
            // The two ushorts take 2 bytes each, so the Nastr floats begin 16 bytes after this
            // record's start.
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // The nested 9-byte block comes before the final byte, so this call must stay between
            // the Nastr loop and the NomerKontDpS read, or every later field would shift.
            Disbalans.GetFromBuffer(buffer, ref offset);
            // The last byte of the 54-byte record, capped at NoDp like the other two input
            // numbers.
            NomerKontDpS = buffer[offset++];
            if (NomerKontDpS > NoDp) NomerKontDpS = NoDp;

            _IsUnknown = false;
        }
    };
    // ------------------------------------------------------------------------------------
    internal class REGArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// Fifty REG objects are built up front; Clear resets them and the used count but keeps the
        /// instances.
        /// </summary>
        public REG[] _Regs = new REG[50];
        public int _UsedParamsCnt = 0;
        // ---------------------------------------------------------------------------
        public REGArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Regs.GetLength(0); i++)
                _Regs[i] = new REG(_Services);
            Clear();
        }
        // ---------------------------------------------------------------------------
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Regs.GetLength(0); i++)
                _Regs[i].Clear();
        }
    };
    // -------------------------------------------------------------------------------
    internal class AnalogValuesArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// Ten slots, one per working TLongType member; GetFromBuffer writes into a chosen range of
        /// them.
        /// </summary>
        public float[] _Vals = new float[10];
        public bool _IsUnknown = true;
        // ---------------------------------------------------------------------------
        public AnalogValuesArray()
        {
            // The loop zeroes the values and Clear then zeroes them again, so the array starts at
            // zero either way.
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i] = 0.0f;
            Clear();
        }
        // ---------------------------------------------------------------------------
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
                _Vals[i] = 0.0f;
        }
        // ---------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // The structure size reported for this Modbus info must be exactly 4 bytes (one float
            // per value); any other size throws before the buffer is read.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4) // sizeof(float)
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)",
                    _Services);
            // Writes slots StartVal through StartVal+ValCnt-1; for example, StartVal 3 and ValCnt
            // 4 fill slots 3 to 6 and move offset by 16, and StartVal+ValCnt above 10 throws
            // IndexOutOfRangeException.
            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // The flag turns false even for a partial range, so slots outside
            // StartVal..StartVal+ValCnt-1 keep their earlier values.
            _IsUnknown = false;
        }
    };
}
