/*
 * Describes one two-position sensor input of an SK314 controller: its contact type, two contact
 * numbers and a float value. These are decoded from a 7-byte record after the device's reported
 * structure size is checked against _SizeOf. The two string tables and SensorType list the same 17
 * sensors in the same order, so they must be edited together.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class SensorDpStandart
    {

        public string[] StrSensorTypes = new string[] {
        "PCH4_pD",
        "PCH4_aD",
        "PCO2_pD",
        "PCO2_aD",
        "PogarK",
        "Sens0_4",
        "OnnDoor",
        "Twz1",
        "Twz2",
        "Twz3",
        "Twz4",
        "Kotel1",
        "Kotel2",
        "Kotel3",
        "Kotel4",
        "Kotel5",
        "Kotel6"
        };

        public string[] StrSensorNames = new string[] {
        "CH4-10%",
        "CH4-20%",
        "CO 1п",
        "CO 2п",
        "Пожар",
        "0,4кВ",
        "Откр дв",
        "Твз1",
        "Твз2",
        "Твз3",
        "Твз4",
        "Котел1",
        "Котел2",
        "Котел3",
        "Котел4",
        "Котел5",
        "Котел6"
        };

        /// <summary>
        /// Labels for TKontType values 0 to 2, in the same order.
        /// </summary>
        public string[] _StrKontType = new string[] {
        "норм. разомк.",
        "норм. замк.",
        "не исп."};

        public enum SensorType
        {
            PCH4_pD,
            PCH4_aD,
            PCO2_pD,
            PCO2_aD,
            PogarK,
            Sens0_4,
            OnnDoor,
            Twz1,
            Twz2,
            Twz3,
            Twz4,
            Kotel1, Kotel2, Kotel3, Kotel4, Kotel5, Kotel6,
            /// <summary>
            /// There are 17 entries, matching the length of both string tables.
            /// </summary>
            SizeSensorDp
        }

        public enum TKontType
        {
            NORM_RAZOMKN,
            NORM_ZAMKN,
            NO_SENS
        }

        public enum SensDpTune
        {
            NomerKont,
            DpNZ,
            tSensorDp,
            Size
        }

        /// <summary>
        /// The local record is 7 bytes; the Modbus form in _ModbusSizeOf adds one byte, for 8 in
        /// all.
        /// </summary>
        public const int _SizeOf = sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(float);//7

        public const int _ModbusSizeOf = sizeof(byte) +
            sizeof(byte) +
            sizeof(byte) +
            sizeof(float) + sizeof(byte);//8

        private IServices _Services;
        public TKontType _DpNZ;
        public byte _NomerKont;
        public byte _NomerKontR;
        public float _tSensorDp;
        public bool _IsUnknown = true;

        public SensorDpStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            _DpNZ = TKontType.NORM_RAZOMKN;
            _NomerKont = 0;
            _NomerKontR = 0;
            _tSensorDp = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // Any reported size other than the 7-byte local size throws before reading.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException(
                    "Недопустимый размер структуры двухпозиционных датчиков!",
                    _Services);
            }

            byte value = 0;
            value = buffer[offset++];

            // Contact types above 2 become NO_SENS; for example, 9 reads as NO_SENS.
            _DpNZ = (value >= 0 && value <= (int)TKontType.NO_SENS) ? (TKontType)value : TKontType.NO_SENS;

            value = buffer[offset++];
            // Contact numbers above REG.NoDp (32) clamp to 32. _NomerKontR on the next line is
            // stored with no limit.
            _NomerKont = ((value < 0 || value > (byte)(REG.NoDp)) ? (byte)REG.NoDp : value);

            _NomerKontR = buffer[offset++];

            // The offset ends 7 bytes past the start and is not moved to the Modbus size here.
            _tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += sizeof(float);

            _IsUnknown = false;
        }
    }
}
