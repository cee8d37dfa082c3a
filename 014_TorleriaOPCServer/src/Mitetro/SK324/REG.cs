/*
 * Decodes one regulator record from a device buffer into fields, along with the enums that give
 * meaning to its bytes. GetFromBuffer reads twelve single bytes, two ushorts, seven floats, a
 * nested TDisbalans record and one final byte. It clamps each code and contact number to a fixed
 * ceiling so the fields stay within their enums or limits. Clear sets those same ceilings as
 * defaults, so a cleared record and one that held out-of-range bytes look alike.
 */
using System;
using AlvaVio.MasterOpc.Common;     // IServices
namespace Torleria.OPC.Server.Mitetro.SK324
{
    class REG
    {
        #region Константы

        /// <summary>
        /// 54 is what GetFromBuffer reads: 12 single bytes, 2 ushorts (4), 7 floats (28),
        /// TDisbalans (9) and one more byte, giving 12 + 4 + 28 + 9 + 1 = 54.
        /// </summary>
        public const int _SizeOf = 54;
        public const int _ModbusSizeOf = 54;
        #endregion

        #region Перечисления

        public enum TSizeRegNastr // размерность массива настроек
        {
            Ust_N = 0,
            Ku_N,
            Diff_N,
            ZONE,
            PERIOD,
            POROG,
            T_FRICTION,
            SizeRegNastr
        }

        // размерность массива( массив кодов котроллеров регуляторов )
        public enum TSizeLR_K
        {
            SizeLR_K = 32
        }
        public enum TTypeReg
        {
            POS_REG = 0,	// позиционный
            IMP_REG, // импульсный
            PID_REG, // ПИД регулятор
            NO_REG,  // не используется
            Size
        }
        public enum TRegSost
        {
            OPEN = 0,
            CLOSE,
            ZonaS,
            Nest // не определенное состояние
        }
        public enum TKontType
        {
            NORM_RAZOMKN = 0,
            NORM_ZAMKN,
            NO_SENS,
            DIGITAL_SENS // граница значений
        }
        #endregion

        #region Константы

        public const int _QntReg= 12 ;
        /// <summary>
        /// NoDp and NoRegOut are both the ceilings GetFromBuffer clamps contact numbers to and the
        /// values Clear sets. A 32 or 24 in those fields can therefore come from either a cleared
        /// record or an out-of-range byte.
        /// </summary>
        public const int NoDp= 32 ;
        public const int NoRegOut= 24 ;


        #endregion

        #region Закрытые поля


        #region Структура переменных

        public IServices _Services;

        public MbAnalogParams.TLongType NameParam;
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
        public UInt16 Tout;
        public UInt16 ToutTz;
        /// <summary>
        /// Holds seven floats, one per TSizeRegNastr member before SizeRegNastr (Ust_N to
        /// T_FRICTION), which GetFromBuffer reads in that order.
        /// </summary>
        public float[] Nastr = new float[7];   // размерность массива настроек SizeRegNastr
        /// <summary>
        /// Built in the constructor before Clear runs, because Clear calls Disbalans.Clear.
        /// </summary>
        private TDisbalans Disbalans;
        public byte NomerKontDpS;

        #endregion Структура переменных

        #region Технологические переменные

        /// <summary>
        /// Indexed by TTypeReg: four names for the values 0 to 3, which is the range GetFromBuffer
        /// leaves in Reg.
        /// </summary>
        public string[] _StrRegTypes = new string[] {"ПОЗ", "ИМП", "ПИД", "НЕТ"};

        /// <summary>
        /// Three names for the TKontType values 0 to 2. DIGITAL_SENS has no entry, and
        /// GetFromBuffer never stores it because it clamps codes above NO_SENS.
        /// </summary>
        public string[] _StrKontType = new string[] {"норм. разомк.", "норм. замк.", "не исп."};

        public bool _IsUnknown = true; // не данные еще не опрашивались
        #endregion

        #endregion

        #region Конструктор, Деструктор

        public REG(IServices Services)
        {
            _Services = Services;
            Disbalans = new TDisbalans(_Services);
            for (int i = 0; i < Nastr.GetLength(0); i++)
                Nastr[i] = 0;
            Clear();
        }
        #endregion

        #region Методы
        /// <summary>
        /// SizeRegTunes (8) is the default of ItemAttributesSk324._RegTunes.
        /// </summary>
        public enum RegTunes
        {
            Type =   0,
            NomerKont =   1,
            NomerKontDp =  2,
            DpNZ =  3,
            InvLogic =  4,
            GraphikSwitch =  5,
            Tout= 6,
            ExtTune = 7, // здесь заканчивается разновидность параметров регулятора. Далее композитный параметр - все предыдущие объединяем в один
            SizeRegTunes = 8
        }
        public void Clear()
        {
            NameParam = MbAnalogParams.TLongType.SizeNameParam;
            NomerKontDpOp = NoDp;
            NomerKontDpCl = NoDp;
            NomerKont = NoRegOut;
            DpNZ_O = TKontType.NORM_RAZOMKN;
            DpNZ_Z = TKontType.NORM_RAZOMKN;
            DpNZ_S = TKontType.NORM_RAZOMKN;
            InvLogic = 0;
            GraphikSwitch = 0;
            Reg = TTypeReg.NO_REG;
            NomerReg = 0;
            SostReg = 0;
            Tout = 0;
            ToutTz = 0;
            NomerKontDpS = 0; 

            for (int i = 0; i < Nastr.GetLength(0); i++)
                Nastr[i] = 0;
            Disbalans.Clear();
        }        
        /// <summary>
        /// Reads the fields in wire order from offset and leaves offset 54 bytes further on.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            byte val;
            int i;

            val = buffer[offset++];
            val = (val < 0 || val > (byte)MbAnalogParams.TLongType.SizeNameParam) ? ((byte)MbAnalogParams.TLongType.SizeNameParam) : val;
            NameParam = (MbAnalogParams.TLongType)val;


            NomerKontDpOp = buffer[offset++];


            // A contact number above 32 becomes 32, while 32 itself is kept; the closing-contact
            // and NomerKontDpS checks work the same way.
            if (NomerKontDpOp > NoDp)
                NomerKontDpOp = (byte)NoDp;
            NomerKontDpCl = buffer[offset++];

            if (NomerKontDpCl > NoDp)
                NomerKontDpCl = (byte)NoDp;

            NomerKont = buffer[offset++];
            if (NomerKont > NoRegOut)
                NomerKont = (byte)NoRegOut;
            val = buffer[offset++];
            // Codes above NO_SENS (2) become NO_SENS, so both a DIGITAL_SENS byte (3) and a byte
            // of 200 are stored as NO_SENS.
            val = (val < 0 || val > (byte)TKontType.NO_SENS) ? ((byte)TKontType.NO_SENS) : val;
            DpNZ_O = (TKontType)val;

            val = buffer[offset++];
            val = (val < 0 || val > (byte)TKontType.NO_SENS) ? ((byte)TKontType.NO_SENS) : val;
            DpNZ_Z = (TKontType)val;

            val = buffer[offset++];
            val = (val < 0 || val > (byte)TKontType.NO_SENS) ? ((byte)TKontType.NO_SENS) : val;
            DpNZ_S = (TKontType)val;

            InvLogic = buffer[offset++];
            GraphikSwitch = buffer[offset++];
            val = buffer[offset++];
            // Codes above NO_REG (3) become NO_REG; for example, 5 gives NO_REG, which keeps Reg
            // within the four _StrRegTypes entries.
            val = (val < 0 || val > (byte)TTypeReg.NO_REG) ? ((byte)TTypeReg.NO_REG) : val;
            Reg = (TTypeReg)val;
            NomerReg = buffer[offset++];
            SostReg = buffer[offset++];

            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services) ;	offset+=2;
	        ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset+=2;

	        for (i=0; i<Nastr.GetLength(0); i++)
            {
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            }	
     	
            // TDisbalans reads its 9 bytes from the same offset, so the byte read next comes right
            // after them.
            Disbalans.GetFromBuffer(buffer, ref offset) ;
	        NomerKontDpS = buffer[offset++];
            if (NomerKontDpS > NoDp)
                NomerKontDpS = (byte)NoDp;

	        _IsUnknown = false;
        }

        #endregion

        #region Перечисления
        
        
        
        public enum SensorType
        {
            OPEN = 0,
            MIDDLE,
            CLOSE,
            DIST,
            Size
        }
        #endregion
  }
}
