/*
 * Decodes two-position sensor settings as one seven-byte record per sensor, and
 * SensorDpStandartArray keeps fifty such sensors. Each record is read from a shared offset in this
 * order: a contact-type byte, a contact-number byte, a second number byte and a float. SensorType
 * and both string arrays list nine sensors in the same order as the first nine Avar_PredSit
 * members.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class SensorDpStandart
    {
        /// <summary>
        /// GetFromBuffer compares the reported structure size against this value, which matches the
        /// 1 + 1 + 1 + 4 bytes it reads.
        /// </summary>
        public const int _SizeOf = 3 + 1 + 3; // 7
        public const int _ModbusSizeOf = 4 + 1 + 3; // 8
        private IServices _Services;

        public enum SensorType:int
        {
            Fz = 0,
            Fg,
            PgrMax,
            Pog_an,
            UstGor,
            DS,
            NSpitD,
            Pgr,
            SensGk,
            SizeLSensDp
        };

        public enum SensDpTune : int
        {
            NomerKont = 0,
            DpNZ,
            tSensorDp,
            Size
        };

        public string[] StrSensorTypes = new string[] { "Fz", "Fg", "PgrMax", "Pog_an", "UstGor", "DS", "NSpitD", "Pgr", "SensGk" };
        public string[] StrSensorNames = new string[] { "Фз", "Фг", "Pгр max", "Рог ан", "Уст гор", "Сигн Дс", "Нс.пит", "Pгр", "ДпГК" };

        public REG.TKontType _DpNZ;
        public byte _NomerKont;
        public byte _NomerKontR;
        public float _tSensorDp;
        public bool _IsUnknown = true;
        public SensorDpStandart(IServices Services)
        {
            _Services = Services;
            this.Clear();
        }

        public void Clear()
        {
            _DpNZ = REG.TKontType.NORM_RAZOMKN;
            _NomerKont = 0;
            _NomerKontR = 0;
            _tSensorDp = 0f;
        }

        /// <summary>
        /// Rejects any structure size other than seven. A contact-type byte above 2 is stored as
        /// NO_SENS, and a contact number above 32 is stored as REG.NoDp, so a byte of 40 becomes
        /// 32. _NomerKontR is stored unchecked, and the offset advances by seven.
        /// </summary>
        public void GetFromBuffer(Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);
            }
            Byte Temp = 0;

            Temp = buffer[offset++];
            this._DpNZ = (Temp >= 0 && Temp <= 2) ? (REG.TKontType)Temp : REG.TKontType.NO_SENS;

            Temp = buffer[offset++];
            this._NomerKont = (Temp >= 0 && Temp <= REG.NoDp) ? Temp : (byte)REG.NoDp;

            this._NomerKontR = buffer[offset++];

            this._tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;

            _IsUnknown = false;
        }
    }

    class SensorDpStandartArray
    {
        public IServices _Services;
        /// <summary>
        /// Fifty sensors, each built with the array's services. Clear resets each one in place but
        /// leaves their _IsUnknown flags untouched.
        /// </summary>
        public SensorDpStandart[] _Vals = new SensorDpStandart[50];
        public bool _IsUnknown = true;
        public SensorDpStandartArray(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new SensorDpStandart(_Services);
            }
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }
    }
}
