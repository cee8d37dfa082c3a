/*
 * Holds parameter sets decoded from controller replies: analog readings, setpoint records, a
 * constant table and the real-time clock. Each container starts zeroed and fills itself through
 * GetFromBuffer. GetFromBuffer reads fixed-width fields at a caller-owned offset passed by ref,
 * advances that offset past what it used, and then clears _IsUnknown. The array readers first
 * compare the record size reported by MitetroService.GetStructSize with the width they expect.
 * They throw UserException on a mismatch.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK204
{
    #region Аналоговые значения
    class AnalogValuesArray
    {
        public IServices _Services = null;
        /// <summary>
        /// One float slot per MbAnalogParams.TLongType index, up to SizeWork.
        /// </summary>
        public float[] _Vals = new float[(int)MbAnalogParams.TLongType.SizeWork];
        /// <summary>
        /// Stays true until a GetFromBuffer call completes. Clear does not set it back.
        /// </summary>
        public bool _IsUnknown = true;

        public AnalogValuesArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }

        /// <summary>
        /// Reads ValCnt 4-byte floats into _Vals starting at index StartVal. For example, StartVal
        /// 2, ValCnt 3 and offset 10 fill _Vals[2..4] from bytes 10–21 and leave offset at 22.
        /// There is no range check. If StartVal + ValCnt passes the array end or the buffer is
        /// short, an exception is thrown after earlier slots and offset have already changed.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
            {
                // Thrown before any byte is read, so offset and _Vals are left unchanged.
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);
            }

            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }

            _IsUnknown = false;
        }
    }
    /// <summary>
    /// Массив уставок
    /// </summary>
    class UstavkiArray
    {
        public IServices _Services = null;
        /// <summary>
        /// Thirteen records of four floats stored flat: record k occupies indexes 4k to 4k+3.
        /// </summary>
        public float[] _Vals = new float[13 * 4];
        public bool _IsUnknown = true;

        public UstavkiArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }

        /// <summary>
        /// ValCnt counts 16-byte records, but StartVal is a flat float index. For records 2 and 3,
        /// pass StartVal 8 and ValCnt 2. That fills _Vals[8..15] and uses 32 bytes.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4 * 4)
            {
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);
            }

            for (int i = 0; i < ValCnt * 4; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }

            _IsUnknown = false;
        }
    }
    #endregion

    #region База констант

    class BazaConstArray
    {
        public IServices _Services = null;
        /// <summary>
        /// Sized by BazaC.SizeBasaC (30). C# requires the initializer count to equal that size, so
        /// adding an enum member without a caption fails to compile.
        /// </summary>
        public string[] StrBazaC = new string[(int)BazaC.SizeBasaC] { 
          "t предв.вент",
          "t повт.вент.",
	        "t п/ост.вент",
	        "t ускор.вент",
	        "t зад.вент",		
	        "t плам.запал",	
	        "t плам.гор.г",
	        "t пл.гор.ж.т",
	        "t погас.г.",
	        "t погас.м",
	        "tклап.запал",
          "tзщ по давл",
	        "tзщ возд",
	        "Резерв 1",
	        "Резерв 2",
	        "Резерв 3",
	        "Резерв 4",
	        "Резерв 5",
	        "Резерв 6",
	        "Резерв 7",
	        "tуст.РП 5-10%",
	        "Уст-ка Рпара",
	        "t пр.",
	        "t гр.",
	        "t ГК2",
	        "tопр.1",
	        "tопр.2 ",
	        "tопр.3",
	        "tопр.4",
	        "t зк"
        };
        /// <summary>
        /// Type keys in BazaC order, with the same compile-time length check.
        /// </summary>
        public string[] StrBazaCTypes = new string[(int)BazaC.SizeBasaC] { 
          "TpedVent",                                                                     
          "TPovtVentil",
          "TVentil",    
          "TUskVentil",
          "TZaderzVent",
          "TfSapal",
          "TfGorG",
          "TfGorM",
          "TPogasGorG",
          "TPogasGorM",
          "Txd",
          "TsP",
          "TsadPwosd",
          "Rez2",
          "Rez3",
          "Rez4",
          "Rez5",
          "Rez6",
          "Rez7",
          "Rez8",
          "TRp10L",
          "Pp1NomProc",
          "TPr",
          "Tgr",
          "TGk2",
          "TOpr1",
          "TOpr2",
          "TOpr3",
          "TOpr4",
          "TZakr"

        };
        /// <summary>
        /// Raw 16-bit values, indexed by BazaC.
        /// </summary>
        public ushort[] _Vals = new ushort[(int)BazaC.SizeBasaC];
        public bool _IsUnknown = true;

        public BazaConstArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }

        /// <summary>
        /// Expects a reported record size of 2 and reads one 2-byte word per value. It follows the
        /// same unchecked StartVal/ValCnt range rule as the analog reader.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
            {
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);
            }

            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;
            }

            _IsUnknown = false;
        }

        public enum BazaC
        {
	        TpedVent = 0,
	        TPovtVentil,
	        TVentil,
	        TUskVentil,
	        TZaderzVent,
	        TfSapal,
	        TfGorG,
	        TfGorM,
	        TPogasGorG,
	        TPogasGorM,
	        Txd,
	        TsP,
	        TsadPwosd,
	        Rez2,
	        Rez3,
	        Rez4,
	        Rez5,
	        Rez6,
	        Rez7,
	        Rez8,
	        TRp10L,
	        Pp1NomProc,
	        TPr,
	        Tgr,
	        TGk2,
	        TOpr1,
	        TOpr2,
	        TOpr3,
	        TOpr4,
	        TZakr,
	        SizeBasaC
        }
    }
    #endregion

    #region Часы реального времени
    /// <summary>
    /// Time as last read from the controller.
    /// </summary>
    class TChrono
    {
        public IServices _Services = null;
        public ushort _Year = 0;
        public byte _Month = 0;
        public byte _Day = 0;
        public byte _Hour = 0;
        public byte _Minute = 0;
        public byte _Second = 0;
        public bool _IsUnknown = true;

        public TChrono(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        /// <summary>
        /// Zeroes the fields but leaves _IsUnknown unchanged.
        /// </summary>
        public void Clear()
        {
            _Year = 0;
            _Month = 0;
            _Day = 0;
            _Hour = 0;
            _Minute = 0;
            _Second = 0;
        }

        /// <summary>
        /// Uses 7 bytes. The year is a 2-byte word read through the same reversing reader. Month,
        /// day, hour, minute and second follow as single bytes, so offset 0 ends at 7. Values are
        /// stored as received, with no size or range check.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            _Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            _Month = buffer[offset++];
            _Day = buffer[offset++];
            _Hour = buffer[offset++];
            _Minute = buffer[offset++];
            _Second = buffer[offset++];
            _IsUnknown = false;
        }
    }

    #endregion
}
