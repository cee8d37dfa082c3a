/*
 * Holds one 4-byte sensor descriptor read from a device buffer. After reading, GetFromBuffer
 * re-aligns offset to the Modbus record size. Invalid codes are mapped to fixed fallback values.
 */
using AlvaVio.MasterOpc.Common;
using Service = Torleria.OPC.Server.Service;

namespace Torleria.OPC.Server.Mitetro.SK323
{
    class SensorsDp
    {
		public enum Tune
		{
			Input,
			InputNz,
			EventType,
			Tout,
			Size
		}
        public const int _SizeOf = 4;
        public const int _ModbusSizeOf = 4;
        public IServices _Services;
        /// <summary>
        /// Starts as NO_SENS. The other fields start at 0 until Clear runs.
        /// </summary>
        public REG.TKontType DpNZ = REG.TKontType.NO_SENS;
        public byte NomerKont;
        public byte Awar;
        public byte tSensorDp;

        public bool _IsUnknown = true;

        /// <summary>
        /// Does not call Clear. SensorsDpArray calls Clear after creating each instance.
        /// </summary>
        public SensorsDp(IServices Services)
        {
            _Services = Services;
        }

        public void Clear()
        {
            DpNZ = REG.TKontType.NO_SENS;
            NomerKont = 0x20;
            Awar = 0;
            tSensorDp = 0;
        }

        /// <summary>
        /// Throws UserException unless the element size is 4. It reads four bytes and then jumps to
        /// tempOffset plus the Modbus record size, so any padding in the record is skipped.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus,
            bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            int tempOffset = offset;
            byte ByteValue = buffer[offset++];
            // Codes above NO_SENS (2) become NO_SENS.
            DpNZ = (REG.TKontType)((ByteValue <= (byte)REG.TKontType.NO_SENS) ? ByteValue : (byte)REG.TKontType.NO_SENS);
            NomerKont = buffer[offset++];
            if (NomerKont > 0x20)
                NomerKont = 0x20;
            Awar = buffer[offset++];
            // Any value other than 0 or 1 becomes 0, not 1.
            if (Awar > 1)
                Awar = 0;
            tSensorDp = buffer[offset++];
            offset = tempOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }

    }
}
