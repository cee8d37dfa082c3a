/*
 * Decodes discrete sensor settings and ImInp settings from a received byte buffer and keeps them
 * in fixed pools of 32 and 50 records. Each GetFromBuffer reads fields in order from a ref offset
 * and clamps out-of-range numbers to fixed limits. SensorsDp first checks the structure size
 * reported through MitetroService against its own 4 bytes. After reading, it moves offset by the
 * Modbus structure size rather than by the bytes read, while ImInp advances by exactly its 10
 * bytes. Clear resets values but leaves _IsUnknown, which only GetFromBuffer sets to false.
 */
namespace Torleria.OPC.Server.Mitetro.SK324
{
    #region SensorsDp

    internal class SensorsDp
    {
        public const int _SizeOf = 4;
        public const int _ModbusSizeOf = 4;
        public AlvaVio.MasterOpc.Common.IServices _Services;
        /// <summary>
        /// Size (4) equals the number of members before it.
        /// </summary>
        public enum Tune : int
        {
            Input = 0,
            InputNz,
            EventType,
            Tout,
            Size,
        };
        /// <summary>
        /// Does not call Clear, so NomerKont starts at 0 rather than 32; SensorsDpArray calls Clear
        /// right after construction.
        /// </summary>
        public SensorsDp(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
        }

        public REG.TKontType DpNZ = REG.TKontType.NO_SENS;
        public byte NomerKont;
        public byte Awar;
        public byte tSensorDp;
        public bool _IsUnknown = true;

        public void Clear()
        {
            DpNZ = REG.TKontType.NO_SENS;
            NomerKont = 32;
            Awar = 0;
            tSensorDp = 0;
        }


        public void GetFromBuffer(byte[] buffer, ref int offset,INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // Throws UserException before reading any byte when the reported size differs from 4,
            // so offset is unchanged on failure.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            int startOffset = offset;
            byte tmp;
            tmp = (byte)buffer[offset++];
            // Codes above NO_SENS become NO_SENS.
            DpNZ = (REG.TKontType)((tmp <= (byte)REG.TKontType.NO_SENS) ? tmp : (byte)REG.TKontType.NO_SENS);
            NomerKont = buffer[offset++];
            // Values 0..32 are kept; anything larger becomes 32, the same value Clear uses.
            if (NomerKont > 32)
            {
                NomerKont = 32;
            }


            Awar = buffer[offset++];
            // Values above 1 reset to 0, not to 1; e.g. byte 5 gives Awar 0.
            if (Awar > 1)
            {
                Awar = 0;
            }
            tSensorDp = buffer[offset++];

            // Offset moves by the Modbus size, so any bytes after the 4 decoded ones are skipped;
            // e.g. start 20 with a Modbus size of 6 ends at 26.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    };

    #endregion

    #region SensorsDpArray

    //------------------------------------------------------------------------------
    // Датчики дискретные
    //------------------------------------------------------------------------------
    internal class SensorsDpArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services;
        public SensorsDpArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _SensorsDp.GetLength(0); i++)
            {
                _SensorsDp[i] = new SensorsDp(_Services);
            }
            this.Clear();
        }
        /// <summary>
        /// The 32 slots are created once in the constructor; Clear resets the count and each slot's
        /// contents in place.
        /// </summary>
        public SensorsDp[] _SensorsDp = new SensorsDp[32];
        public int _UsedParamsCnt;
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _SensorsDp.GetLength(0); i++)
            {
                _SensorsDp[i].Clear();
            }
        }
    };

    #endregion

    #region ImInp

    //------------------------------------------------------------------------------
    // Исполнительные механизмы
    //------------------------------------------------------------------------------
    internal class ImInp
    {
        /// <summary>
        /// GetFromBuffer consumes exactly 10 bytes, one per byte field, with no size check against
        /// the reported structure size.
        /// </summary>
        public const int _SizeOf = 10;
        public const int _ModbusSizeOf = 10;
        public AlvaVio.MasterOpc.Common.IServices _Services;
        /// <summary>
        /// SizeIM (2) equals the number of members before it.
        /// </summary>
        public enum TIM : int
        {
            VentilatorOut1 = 0,
            VentilatorOut2,
            SizeIM
        }
        public ImInp(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            this.Clear();
        }


        /// <summary>
        /// These initializers equal the Clear values, and the constructor also calls Clear.
        /// </summary>
        public byte NumKontOutOnn = 24;
        public REG.TKontType DpNZ = REG.TKontType.NO_SENS;
        public byte NumDpOnn = 32;
        public byte NumDpArm = 32;
        public byte OnnOff;
        public byte NumDpAvar = 32;
        public byte QuestReg;
        public byte tSensorDp;
        public byte ToutOnn;
        public byte ToutOff;
        public bool _IsUnknown = true;

        public void Clear()
        {
            NumKontOutOnn = 24;
            DpNZ = REG.TKontType.NO_SENS;
            NumDpOnn = 32;
            NumDpArm = 32;
            OnnOff = 0;
            NumDpAvar = 32;
            QuestReg = 0;
            tSensorDp = 0;
            ToutOnn = 0;
            ToutOff = 0;
        }


        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            byte tmp = 0;

            NumKontOutOnn = buffer[offset++];
            // NumKontOutOnn is capped at 24, while the NumDp fields below are capped at 32.
            if (NumKontOutOnn > 24)
            {
                NumKontOutOnn = 24;
            }

            tmp = (byte)(buffer[offset++]);
            // Codes above 2 become 2 before the cast to REG.TKontType; e.g. byte 7 gives the value
            // 2.
            tmp = (((tmp < 0) || (tmp > 2))) ? (byte)2 : tmp;
            DpNZ = (REG.TKontType)(tmp);

            NumDpOnn = buffer[offset++];
            if (NumDpOnn > 32)
            {
                NumDpOnn = 32;
            }
            NumDpArm = buffer[offset++];
            if (NumDpArm > 32)
            {
                NumDpArm = 32;
            }

            // OnnOff, QuestReg, tSensorDp, ToutOnn and ToutOff are stored without range checks.
            OnnOff = buffer[offset++];
            NumDpAvar = buffer[offset++];
            if (NumDpAvar > 32)
            {
                NumDpAvar = 32;
            }
            QuestReg = buffer[offset++];
            tSensorDp = buffer[offset++];
            ToutOnn = buffer[offset++];
            ToutOff = buffer[offset++];

            _IsUnknown = false;
        }
    };

    #endregion

    #region ImInpArray

    //------------------------------------------------------------------------------
    internal class ImInpArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services;

        public ImInpArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _ImInp.GetLength(0); i++)
            {
                _ImInp[i] = new ImInp(_Services);
            }
            this.Clear();
        }
        /// <summary>
        /// The 50 slots are allocated once; Clear resets them in place.
        /// </summary>
        public ImInp[] _ImInp = new ImInp[50];
        public int _UsedParamsCnt;
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _ImInp.GetLength(0); i++)
            {
                _ImInp[i].Clear();
            }
        }
    }
    #endregion
}
