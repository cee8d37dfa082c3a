/*
 * Decodes one sensor settings record from a device buffer and keeps the decoded values.
 * GetFromBuffer requires the size reported by MitetroService.GetStructSize to equal _SizeOf, then
 * reads the contact type, two contact numbers and a float, clamping out-of-range bytes to fixed
 * values. The name array, the type array and SensorType list the same 27 sensors in the same order
 * as the first group of AvarPredSit.Avar_PredSit.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    class SensorDpStandart
    {
        public enum SensDpTune: int
        {
            NomerKont = 0,
            DpNZ = 1,
                        
            tSensorDp = 2,
      
            Size = 3,
        };

        //размер  структуры сохраняемых в РЦ и доступ к ним по Modbus
        public const int _SizeOf = 7;
        /// <summary>
        /// The 7 in _SizeOf equals what GetFromBuffer reads: three single bytes plus a 4-byte
        /// float.
        /// </summary>
        public const int _ModbusSizeOf = 8;
        public string[] StrSensorNames = new string[]
        {
            "Фз", "Фг", "ДтВВД", "ДтВГл", "ДтВГп",
            "С-л ДВО", "Pт ан",
            "Рог ан", "Pгр max", "Pгр", "ДпГК", "С-л Дс", "Нс.по пит", "Нунл", "Нунп", "Нусл", "Нусп", "Нувл", "Нувп", "Ннсз", "Ннрл",
            "Ннрп", "Ннсзб", "Нрзлб", "Нрзпб", "С-л СС", "КБП"
        };
        public string[] StrSensorTypes = new string[]
        {
            "Fz", "Fg", "SensDW", "SensDWL",
            "SensDWR", "DWO", "PtaN", "PogHpr",
            "PgrMax","Pgr", "SensGk", "DS", 
            "NSpitD", "HunL", "HunR", "HumittL",
            "HumittR", "HuwL", "HuwR", "Hnor",
            "HnorL", "HnorR", "Hbcz", "HbrzL",
            "HbrzR", "ResetAlarm", "KBP"
        };

        public enum SensorType : int
        {
            Fz = 0,
            Fg,
            SensDW,
            SensDWL,
            SensDWR,
            DWO,
            PtaN,
            PogHpr,
            PgrMax,
            Pgr,
            SensGk,
            DS,
            NSpitD,
            HunL,
            HunR,
            HumittL,
            HumittR,
            HuwL,
            HuwR,
            Hnor,
            HnorL,
            HnorR,
            Hbcz,
            HbrzL,
            HbrzR,
            ResetAlarm,
            KBP,

            SizeLSensDp, //27
        };
        private IServices _Services;
        public bool _IsUnknown = true;

        public REG.TKontType _DpNZ;

        public byte _NomerKont;
        public byte _NomerKontR;

        public float _tSensorDp;
     
        public SensorDpStandart(IServices Services)
        {
            _Services = Services;

            Clear();
        }
        public void Clear()
        {
            _DpNZ = REG.TKontType.NORM_RAZOMKN;
            _NomerKont = 0;
            _NomerKontR = 0;
            _tSensorDp = 0;
        }
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            int SizeToUse = MitetroService.GetStructSize(InfoModbus, IsStandartModbus);
            // Any other layout is rejected with a UserException before a byte is read, so offset
            // is unchanged on failure.
            if (SizeToUse != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);
            }
           	byte b = 0;

            b = buffer[offset++];
			// Only 0, 1 and 2 are taken as contact types; any larger byte falls back to
			// NORM_RAZOMKN, the same value Clear sets.
			if ( b > 2 )
            {
                _DpNZ = REG.TKontType.NORM_RAZOMKN;
            }
			else
            {
                _DpNZ = (REG.TKontType)b;
            }
			b = buffer[offset++];
			// Caps the contact number at 32, e.g. 40 becomes 32 while 5 stays 5; _NomerKontR on
			// the next line is stored without a cap.
			_NomerKont = ( b > 32 ) ? (byte)32 : b;
			_NomerKontR = buffer[offset++];

            _tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
			// The float helper cannot advance offset, so the 4 bytes are skipped here and offset
			// ends 7 bytes past its start.
			offset += 4;

            _IsUnknown = false;
        }
    }
}
