/*
 * Parses Nasos records, each with an embedded NASOS_WORK block, and NasosGr group records from a
 * device byte buffer into fixed arrays of fifty objects. Each reader checks the struct size
 * reported by INFO_MODBUS against the layout expected for the given SoftwareVersion. It then reads
 * fields in a fixed order, clamping out-of-range bytes to a boundary value. Last, it realigns
 * offset from its start position, so the next record begins where the descriptor says.
 * Nasos.GetFromBuffer hands its last six bytes to NASOS_WORK.GetFromBuffer with a second
 * descriptor, so callers must supply both.
 */
namespace Torleria.OPC.Server.Mitetro.SK313
{
    using AlvaVio.MasterOpc.Common;

    internal class NASOS_WORK
    {
        /// <summary>
        /// Starts at QntNasosMax, the value past the end of Purpose, until a buffer has been read.
        /// </summary>
        public Nasos.Purpose Nasn = Nasos.Purpose.QntNasosMax;
        public const int _SizeOf = 6;
        public byte DefectNasosSensor = 0;
        public IServices _Services = null;
        public const int _ModbusSizeOf = 6;
        public float ToutResurs = 0f;

        public NASOS_WORK(IServices Services)
        {
            this._Services = Services;
        }

        public void Clear()
        {
            this.Nasn = Nasos.Purpose.QntNasosMax;
            this.DefectNasosSensor = 0;
            this.ToutResurs = 0f;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsMemberOfStruct, bool IsStandartModbus)
        {
            // The size check runs only when InfoModbus is present; with null, the fixed 6-byte
            // layout is assumed without validation.
            if ((InfoModbus != null) && (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 6))
            {
                throw new UserException("Недопустимый размер структуры!", this._Services);
            }
            int startOffset = offset;
            byte tmpByte = buffer[offset++];
            // Bytes 0 and 1 map to OsnN and Rz1N; any larger byte becomes 2, which is QntNasosMax.
            this.Nasn = (tmpByte < 2) ? ((Nasos.Purpose)tmpByte) : ((Nasos.Purpose)2);
            this.DefectNasosSensor = buffer[offset++];
            // The 6-byte layout is 1 byte + 1 byte + a 4-byte float read through
            // Service.GetAndReverseSingleFromArray.
            this.ToutResurs = Service.GetAndReverseSingleFromArray(buffer, offset, this._Services);
            offset += 4;
            // As a member of an enclosing struct, offset ends at the plain struct size; read on
            // its own, it ends at the Modbus size. With no descriptor, both branches land at start
            // + 6.
            if (InfoModbus != null)
            {
                if (IsMemberOfStruct)
                {
                    offset = startOffset + MitetroService.GetStructSize(InfoModbus, IsStandartModbus);
                }
                else
                {
                    offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
                }
            }
            else if (IsMemberOfStruct)
            {
                offset = startOffset + 6;
            }
            else
            {
                offset = startOffset + 6;
            }
        }
    }

    internal class Nasos
    {
        /// <summary>
        /// Seven single bytes plus the 6-byte NASOS_WORK give 13, the layout for versions below 80.
        /// The 14-byte layout reads the same fields, and the final realignment covers the remaining
        /// byte.
        /// </summary>
        public const int _SizeOfBefore50 = 13;
        public const int _ModbusSizeOfBefore50 = 14;
        public const int _SizeOf = 14;
        public const int _ModbusSizeOf = 14;
        /// <summary>
        /// Default and upper bound for NomerKont; incoming values above it are clamped to it.
        /// </summary>
        public const int _NasosNotUsed = 0x18;
        public bool _IsUnknown = true;
        public byte NomerKontDd = 0x20;
        public byte NomerKontDdD = 0x20;
        public byte NomerKont = _NasosNotUsed;
        public IServices _Services = null;
        public byte ToutAWR = 0;
        public byte TOffNasos = 0;
        public byte Onn = 0;
        public NASOS_WORK NasosWork = null;
        public string[] StrPurpose = new string[] { "основной", "резервный" };
        /// <summary>
        /// Starts as NO_SENS; the reader stores the raw byte, capped at 2.
        /// </summary>
        public REG.TKontType DpNZ = REG.TKontType.NO_SENS;

        public Nasos(IServices Services)
        {
            this._Services = Services;
            this.NasosWork = new NASOS_WORK(this._Services);
        }

        public void Clear()
        {
            this.DpNZ = REG.TKontType.NO_SENS;
            this.NomerKontDd = 0x20;
            this.NomerKontDdD = 0x20;
            this.NomerKont = _NasosNotUsed;
            this.ToutAWR = 0;
            this.TOffNasos = 0;
            this.Onn = 0;
            this.NasosWork.Clear();
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, INFO_MODBUS InfoModbus4Nasos, bool IsStandartModbus, byte SoftwareVersion)
        {
            // From SoftwareVersion 80 the reported size must be exactly 14. Below 80, either 13 or
            // 14 passes; 14 is accepted because 14 − 1 equals 13.
            if (SoftwareVersion >= 80)
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                {
                    throw new UserException("Недопустимый размер структуры насосов!", this._Services);
                }
            }
            else if ((MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOfBefore50) && ((MitetroService.GetStructSize(InfoModbus, IsStandartModbus) - 1) != _SizeOfBefore50))
            {
                throw new UserException("Недопустимый размер структуры насосов!", this._Services);
            }
            int startOffset = offset;
            byte tmpByte = buffer[offset++];
            // DpNZ accepts bytes 0 to 2; anything larger is stored as 2.
            this.DpNZ = (tmpByte <= 2) ? ((REG.TKontType)tmpByte) : ((REG.TKontType)2);
            // Both NomerKontDd fields are capped at 0x20, which is also their Clear default.
            this.NomerKontDd = buffer[offset++];
            if (this.NomerKontDd > 0x20)
            {
                this.NomerKontDd = 0x20;
            }
            this.NomerKontDdD = buffer[offset++];
            if (this.NomerKontDdD > 0x20)
            {
                this.NomerKontDdD = 0x20;
            }
            this.NomerKont = buffer[offset++];
            if (this.NomerKont > _NasosNotUsed)
            {
                this.NomerKont = _NasosNotUsed;
            }
            this.ToutAWR = buffer[offset++];
            this.TOffNasos = buffer[offset++];
            this.Onn = buffer[offset++];
            // Read with IsMemberOfStruct true, so NASOS_WORK leaves offset at its plain struct
            // size from InfoModbus4Nasos, or at +6 when that descriptor is null.
            this.NasosWork.GetFromBuffer(buffer, ref offset, InfoModbus4Nasos, true, IsStandartModbus);
            // Realigning with the outer descriptor puts the next record in place regardless of how
            // many bytes the inner read consumed.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            this._IsUnknown = false;
        }

        public enum Purpose
        {
            OsnN,
            Rz1N,
            QntNasosMax
        }

        public enum Tune
        {
            Group,
            Purpose,
            Output,
            Input,
            InputD,
            InputNz,
            Size
        }

        public enum Tune2
        {
            p,
            d,
            purpose,
            avar,
            res,
            size
        }
    }

    internal class NasosArray
    {
        public IServices _Services = null;
        /// <summary>
        /// All fifty Nasos objects are built eagerly; each one builds its own NASOS_WORK in its
        /// constructor.
        /// </summary>
        public Nasos[] _Nasos = new Nasos[50];

        public NasosArray(IServices Services)
        {
            this._Services = Services;
            int length = this._Nasos.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._Nasos[i] = new Nasos(this._Services);
            }
            this.Clear();
        }

        public void Clear()
        {
            int length = this._Nasos.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._Nasos[i].Clear();
            }
        }
    }

    internal class NasosGr
    {
        public float[] Nastr = new float[3];
        public ushort TContrResurs = 0;
        public byte ToutAWR = 0;
        /// <summary>
        /// Both tables have four entries, one for each TSizeNasos and each Regim value before the
        /// Size member.
        /// </summary>
        public string[] _StrSizeNasos = new string[] { "Мхв", "Мсв", "Мрц", "Мгв" };
        public string[] _StrRegim = new string[] { "Вкл./Выкл. от регулятора (раб. не пост.)", "Вкл./Выкл. по пред. уставкам параметра (раб. пост.)", "Вкл./Выкл. по собств. уставке +-d (раб. пост.)", "Работает постоянно" };
        public NasosGr.Regim ConstWork = NasosGr.Regim.Size;
        /// <summary>
        /// 6 bytes + 3 floats × 4 + a 2-byte ushort + 1 byte = 21 (0x15), the layout below version
        /// 80. From 80 the struct is 22 bytes, and the final realignment covers the difference.
        /// </summary>
        public const int _SizeOfBefore50 = 0x15;
        public const int _ModbusSizeOfBefore50 = 0x16;
        public const int _SizeOf = 0x16;
        public const int _ModbusSizeOf = 0x16;
        /// <summary>
        /// Upper bound for Qnt, so a group never reports more than 16.
        /// </summary>
        public const int _MaxNasosCnt = 0x10;
        public NasosGr.TSizeNasos NameGr = NasosGr.TSizeNasos.SizeNasos;
        public MbAnalogParams.TLongType Param = MbAnalogParams.TLongType.SizeWork;
        public byte Offset = 0;
        public byte YesAwarOstanow = 0;
        public byte Qnt = 0;
        public bool _IsUnknown = true;
        public IServices _Services = null;

        public NasosGr(IServices Services)
        {
            this._Services = Services;
            for (int i = 0; i < this.Nastr.Length; i++)
            {
                this.Nastr[i] = 0f;
            }
            this.Clear();
        }

        public void Clear()
        {
            this.NameGr = NasosGr.TSizeNasos.SizeNasos;
            this.Param = MbAnalogParams.TLongType.SizeWork;
            this.Offset = 0;
            this.YesAwarOstanow = 0;
            this.ConstWork = NasosGr.Regim.Size;
            this.Qnt = 0;
            for (int i = 0; i < this.Nastr.Length; i++)
            {
                this.Nastr[i] = 0f;
            }
            this.TContrResurs = 0;
            this.ToutAWR = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus, byte SoftwareVersion)
        {
            if (SoftwareVersion >= 80)
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                {
                    throw new UserException("Недопустимый размер структуры групп насосов!", this._Services);
                }
            }
            else if ((MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOfBefore50) && ((MitetroService.GetStructSize(InfoModbus, IsStandartModbus) - 1) != _SizeOfBefore50))
            {
                throw new UserException("Недопустимый размер структуры групп насосов!", this._Services);
            }
            int startOffset = offset;
            byte tmpByte = buffer[offset++];
            // NameGr and ConstWork are capped at 4, which is SizeNasos and Regim.Size
            // respectively; Param is capped at 13.
            this.NameGr = (tmpByte <= 4) ? ((NasosGr.TSizeNasos)tmpByte) : ((NasosGr.TSizeNasos)4);
            tmpByte = buffer[offset++];
            this.Param = (tmpByte <= 13) ? ((MbAnalogParams.TLongType)tmpByte) : ((MbAnalogParams.TLongType)13);
            tmpByte = buffer[offset++];
            // Offset above 15 is reset to 0, not clamped: byte 20 gives 0, while byte 15 stays 15.
            this.Offset = (tmpByte <= 15) ? tmpByte : ((byte)0);
            this.YesAwarOstanow = buffer[offset++];
            tmpByte = buffer[offset++];
            this.ConstWork = (tmpByte <= 4) ? ((NasosGr.Regim)tmpByte) : ((NasosGr.Regim)4);
            tmpByte = buffer[offset++];
            // Qnt is clamped to 16, so a byte of 40 is stored as 16.
            this.Qnt = (tmpByte <= _MaxNasosCnt) ? tmpByte : ((byte)_MaxNasosCnt);
            // The three floats occupy record bytes 6 through 17.
            for (int i = 0; i < this.Nastr.Length; i++)
            {
                this.Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, this._Services);
                offset += 4;
            }
            // The ushort occupies bytes 18–19 and is read through
            // Service.GetAndReverseUshortFromArray; the final single byte is at 20.
            this.TContrResurs = Service.GetAndReverseUshortFromArray(buffer, offset, this._Services);
            offset += 2;
            this.ToutAWR = buffer[offset++];
            // Realigning from startOffset skips any Modbus padding after byte 20.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            this._IsUnknown = false;
        }

        public enum Regim
        {
            Nasos_Regul,
            Nasos_Const_Param,
            Nasos_NoRegul,
            Nasos_Const_NoParam,
            Size
        }

        public enum TSizeNasos
        {
            NasosXw,
            NasosSw,
            NasosRc,
            NasosGWS,
            SizeNasos
        }

        public enum TSizeUstNasos
        {
            UstNasos,
            DeltaUstNasosN,
            DeltaUstNasosW,
            SizeUstNasos
        }

        public enum Tune
        {
            Param,
            Purpose,
            IsAvar,
            Regim,
            NasosCnt,
            Ustavka,
            DeltaN,
            DeltaV,
            ToutAvr,
            Size
        }
    }

    internal class NasosGrArray
    {
        public IServices _Services = null;
        /// <summary>
        /// Fifty groups are created up front, and the constructor's Clear resets each to its
        /// default values.
        /// </summary>
        public NasosGr[] _NasosGr = new NasosGr[50];

        public NasosGrArray(IServices Services)
        {
            this._Services = Services;
            int length = this._NasosGr.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._NasosGr[i] = new NasosGr(this._Services);
            }
            this.Clear();
        }

        public void Clear()
        {
            int length = this._NasosGr.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._NasosGr[i].Clear();
            }
        }
    }
}
