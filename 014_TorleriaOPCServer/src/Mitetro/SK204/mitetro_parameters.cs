/*
 * Holds controller parameter blocks (a system setup block, per-item numbers, temperature curves
 * and a day schedule) and fills each one from a raw byte buffer. Each GetFromBuffer reads its
 * fields in a fixed order starting at the shared offset. It then sets the offset to the block
 * start plus the Modbus block size from MitetroService, so successive calls can walk consecutive
 * blocks in one buffer. Out-of-range bytes are clamped rather than rejected, and _IsUnknown
 * becomes false once a block has been read. The array classes create all their elements up front
 * and can reset them, but have no read method of their own.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK204 {
    /// <summary>
    /// System setup block of eleven single-byte fields, read in declaration order by GetFromBuffer.
    /// </summary>
    class SystemStandart {
        public IServices _Services = null;
        public byte _YesAkkum = 0;
        public byte _SysM = 0;
        public byte _SysG = 0;
        public byte _SysK = 0;
        public byte _SysT = 0;
        public byte _RegimRoz = 0;
        public byte _QuestKZ = 0;
        public byte _TypeGorelki = 0;
        public byte _Opressovka = 0;
        public byte _GraphikSwitch = 0;
        public byte _PosledOpressov = 0;
        /// <summary>
        /// Starts true and is cleared only by a successful GetFromBuffer; Clear does not set it
        /// back.
        /// </summary>
        public bool _IsUnknown = true;
        /// <summary>
        /// Packed byte count of the block. The Modbus size is one larger, which makes it an even
        /// number of bytes, matching 16-bit registers.
        /// </summary>
        public const int _SizeOf = 11;
        public const int _ModbusSizeOf = 12;

        public enum SostEnum {
            SET_PIT = 0,
            WEIT_PUSK,
            WEIT_PAROL_INP,
            WEIT_SET,
            WEIT_ENTER,
            CONTR_GT_K,
            WEIT_PUSK_VENT,
            WEITdT_PREDV_VENT,
            PREDV_VENTIL,
            WEITdT_RAST,
            WEITdP_RAST,
            WEITdT_SAPAL,
            NO_FZ,
            WEITdP_POVT_VENT,
            WEITdT_POVT_VENT,
            WEITdP_POVT_SAPAL,
            WEITdPTf_POVTSAPAL,
            WEITdT_SAPAL_O,
            NO_FG,
            WEIT_PUSKNAL2,
            WEIT_PUSKNAL2_1,
            WEIT_PROGR,
            WORK_REG,
            WEIT_AVAR_OSTANOV,
            WEIT_OSTANOV_STAT,
            WARM_RESERV,
            WEIT_PUSK_OSTANOW,
            WEIT_PUSK_OSTANOW_PV,
            WEIT_TB2,
            WEIT_PGOP,
            CONTR_ZAD_DW,
            AMAX_ALL_CLOSE,
            AMAX_VPUSK,
            AMAX_PIK,
            AMAX_WYPUSK,
            /// <summary>
            /// Not a state itself; its value 35 equals the number of states before it.
            /// </summary>
            SizeSostFun
        };

        /// <summary>
        /// Holds 35 texts, one per SostEnum value below SizeSostFun, so a state value in 0..34 can
        /// index it directly.
        /// </summary>
        public string[] StrSostEnum = {
            "Исходное сост.",
            "Исходное сост.",
            "Исходное сост.",
            "Перевод в Исходн сост.",
            "Предв.опер. выполнены?",
            "Предв.опер. выполнены?",
            "Контроль ГГК",
            "Котел к рас- топке готов",
            "Предварит. вентил.",
            "Предварит. вентил.",
            "Уст.ИМ в растоп.полож-е",
            "Розжиг запальника",
            "Нет факела запальника",
            "Повторн. вентил.",
            "Повторн. вентил.",
            "Уст.ИМ в растоп.полож-е",
            "Повторный розжиг запальн.",
            " Розжиг горелки",
            "Нет факела горелки",
            " Розжиг горелки",
            "Есть факел горелки",
            " Прогрев котла",
            " Рабочий режим",
            "АO НС вентил",
            "Останов котла вент",
            "Остан.котла Гор.резерв",
            "Есть предуп. ситуации",
            "Котел к рас- топке готов",
            "Вентил. закончена",
            " ",
            " Пуск ДС",
            "Контроль ГГК ГКП закрыт",
            "Контроль ГГК КО открыт",
            "Контроль ГГК КО открыт+",
            "Контроль ГГК ГКП открыт"
        };

        /// <summary>
        /// Valid range for _Opressovka is 0..3; GetFromBuffer maps anything above GAZ_SERVIS to
        /// EPSEND.
        /// </summary>
        public enum TOpressovka {
            EPSEND = 0,
            RUSSA,
            AMAX,
            GAZ_SERVIS
        }

        public enum SysTune {
            Power = 0,
            GraphikSwitch,
            GorelkaType,
            KotelType,
            ToplivoType,
            RozjigType,
            RaspolKZ,
            PilotGorelka,
            Opressovka,
            /// <summary>
            /// Its value 9 is the count of entries before it.
            /// </summary>
            Size
        }

        public SystemStandart(IServices Services) {
            _Services = Services;
            Clear();
        }

        public void Clear() {
            _YesAkkum = 0;
            _SysM = 0;
            _SysG = 0;
            _SysK = 0;
            _SysT = 0;
            _RegimRoz = 0;
            _QuestKZ = 0;
            _TypeGorelki = 0;
            _Opressovka = 0;
            _GraphikSwitch = 0;
            _PosledOpressov = 0;
        }

        /// <summary>
        /// Fails before touching the buffer or any field if the structure size reported for this
        /// Modbus info is not 11, so a mismatched device layout cannot partly overwrite the block.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset,
            INFO_MODBUS InfoModbus, bool IsStandartModbus) {

            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf) {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }

            // Kept so the final offset is computed from the block start, not from how many bytes
            // were actually consumed.
            int _Offset = offset;
            byte _tmpByte = 0;

            _YesAkkum = buffer[offset++];
            _SysM = buffer[offset++];
            _SysG = buffer[offset++];
            _SysK = buffer[offset++];
            _SysT = buffer[offset++];
            _RegimRoz = buffer[offset++];
            _QuestKZ = buffer[offset++];
            _TypeGorelki = buffer[offset++];

            _tmpByte = buffer[offset++];
            // Example: a stored byte of 7 is above GAZ_SERVIS (3) and becomes EPSEND (0), while 2
            // is kept as AMAX.
            _Opressovka = (_tmpByte > (byte)TOpressovka.GAZ_SERVIS) ?
                (byte)TOpressovka.EPSEND : _tmpByte;

            _GraphikSwitch = buffer[offset++];
            _PosledOpressov = buffer[offset++];

            // Skips any bytes between the eleven read and the Modbus block size; with the
            // constants here that is one padding byte.
            offset = _Offset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }

    /// <summary>
    /// A single byte-sized number held per item, kept in the range 0..24.
    /// </summary>
    class IM {
        public IServices _Services = null;
        public bool _IsUnknown = true;
        /// <summary>
        /// 24 is both the default and the upper clamp used when reading.
        /// </summary>
        public byte _NomerKont = 24;
        public const int _SizeOf = 1;
        public const int _ModbusSizeOf = 2;

        public enum IMKinds {
            DWL = 0,
            /// <summary>
            /// DSL and NasosCL share value 1, so both map to the same entry in IMStrKinds and
            /// IMNames.
            /// </summary>
            DSL = 1, NasosCL = 1,
            KWL = 2,
            KPFL = 3,
            MK = 4,
            Gk1L = 5,
            Gk2L = 6,
            GkpL = 7,
            KS = 8,
            TR = 9,
            _ACL = 10,
            DrotL = 11,
            /// <summary>
            /// Equals the 12 entries in IMStrKinds and IMNames, which are indexed by the values
            /// above.
            /// </summary>
            SizeLI = 12
        }

        public string[] IMStrKinds = {
            "DWL",
            "DSL",
            "KWL",
            "KPFL",
            "MK",
            "Gk1L",
            "Gk2L",
            "GkpL",
            "KS",
            "TR",
            "_ACL",
            "DrotL"
        };

        public string[] IMNames = {
            "ДВ",
            "ДС",
            "КО",
            "КПР",
            "МК",
            "ГК1",
            "ГК2",
            "ГКП",
            "КЗ",
            "ТР",
            "Вых.сиг.АС",
            "ДРот"
        };

        public IM(IServices Services) {
            _Services = Services;
            Clear();
        }

        public void Clear() {
            _NomerKont = 24;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset,
            INFO_MODBUS InfoModbus, bool IsStandartModbus) {

            // Only the size check guards this read; the offset moves by the Modbus block size so
            // the padding byte is skipped.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf) {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }

            int _Offset = offset;
            byte _ByteValue = buffer[offset++];

            // Example: a stored 30 is stored as 24, while 17 is kept unchanged.
            if (_ByteValue > 24) {
                _ByteValue = 24;
            }

            _NomerKont = _ByteValue;
            offset = _Offset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }

    class IMArray {
        public IServices _Services;

        /// <summary>
        /// All 50 elements are created in the constructor, so Clear and callers can index any slot
        /// without a null check.
        /// </summary>
        public IM[] _Vals = new IM[50];

        public IMArray(IServices Services) {
            _Services = Services;

            for (int i = 0; i < _Vals.GetLength(0); i++) {
                _Vals[i] = new IM(_Services);
            }

            Clear();
        }

        public void Clear() {
            for (int i = 0; i < _Vals.GetLength(0); i++) {
                _Vals[i].Clear();
            }
        }
    }

    /// <summary>
    /// Temperature curve of eight rows of two floats, plus a parameter selector taken from the
    /// first byte. The packed size 65 is 1 selector byte plus 16 four-byte floats.
    /// </summary>
    class TempGraphik {
        public IServices _Services = null;
        public bool _IsUnknown = true;
        public float[,] _Vals = new float[8, 2];
        /// <summary>
        /// Defaults to SizeWork until a read stores a real selector.
        /// </summary>
        public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeWork;
        public const int _SizeOf = 65;
        public const int _ModbusSizeOf = 66;

        public TempGraphik(IServices Services) {
            _Services = Services;

            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 2; j++) {
                    _Vals[i, j] = 0;
                }
            }

            Clear();
        }

        public void Clear() {
            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 2; j++) {
                    _Vals[i, j] = 0;
                }
            }
        }

        /// <summary>
        /// Unlike SystemStandart and IM, no structure size check runs before reading, so the buffer
        /// must hold at least 65 bytes from the offset.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset,
            INFO_MODBUS InfoModbus, bool IsStandartModbus) {
            int _Offset = offset;

            byte _ByteValue = buffer[offset++];

            // Caps the selector at 13 before the cast, so the enum value never exceeds 13; for
            // example, a stored 20 becomes 13.
            if (_ByteValue > 13) {
                _ByteValue = 13;
            }

            _Param = (MbAnalogParams.TLongType)_ByteValue;

            for (int i = 0; i < 8; i++) {
                for (int j = 0; j < 2; j++) {
                    // Reads row-major, so _Vals[0,0], _Vals[0,1], _Vals[1,0] and so on follow in
                    // buffer order. The helper takes the offset by value, so the loop advances it
                    // by 4 itself.
                    _Vals[i, j] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += 4;
                }
            }

            // Overrides the 65 bytes advanced by the loop with the Modbus block size, which skips
            // the padding byte.
            offset = _Offset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }

    class TempGraphikArray {
        public IServices _Services = null;

        /// <summary>
        /// Holds three curves, all created in the constructor.
        /// </summary>
        public TempGraphik[] _Vals = new TempGraphik[3];

        public TempGraphikArray(IServices Services) {
            _Services = Services;

            for (int i = 0; i < _Vals.GetLength(0); i++) {
                _Vals[i] = new TempGraphik(_Services);
            }

            Clear();
        }

        public void Clear() {
            for (int i = 0; i < _Vals.GetLength(0); i++) {
                _Vals[i].Clear();
            }
        }
    }

    /// <summary>
    /// Day schedule block: a start hour byte, an end hour byte and one float. The packed size is
    /// already even, so both sizes are 6.
    /// </summary>
    class DayGraphik {
        public IServices _Services = null;
        public bool _IsUnknown = true;
        public byte _HourFirst = 0;
        public byte _HourEnd = 0;
        public float _tDay = 0;
        public const int _SizeOf = 6;
        public const int _ModbusSizeOf = 6;

        public DayGraphik(IServices Services) {
            _Services = Services;
            Clear();
        }

        public void Clear() {
            _HourFirst = 0;
            _HourEnd = 0;
            _tDay = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset,
            INFO_MODBUS InfoModbus, bool IsStandartModbus) {

            int _Offset = offset;

            _HourFirst = buffer[offset++];
            _HourEnd = buffer[offset++];
            // The offset is not advanced past the float here, because the next line sets it from
            // the block start anyway.
            _tDay = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);

            offset = _Offset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }
}
