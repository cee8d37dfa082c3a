using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    /// <summary>
    /// One regulator's configuration as decoded from a controller reply; GetFromBuffer consumes the
    /// fields in a fixed wire order, so the field order below is not the read order.
    /// </summary>
    class REG
    {
        #region Объявления классов и структур

        /// <summary>
        /// Indices of the configurable items of a regulator; SizeRegTunes is the count, not an
        /// item.
        /// </summary>
        public enum RegTunes
        {
            Type = 0,
            Param = 1,
            NomerKont = 2,
            NomerKontDp = 3,
            DpNZ = 4,
            InvLogic = 5,
            GraphikSwitch = 6,
            Tout = 7,
            ExtTune = 8,

            SizeRegTunes = 9,
        };  
        
        /// <summary>
        /// SizeLR is 8 while SizeLRAlles is 10, so RpsGL and RpsML lie past SizeLR and are counted
        /// only in the full size.
        /// </summary>
        public enum TRegPurpose
        {
                            // исполнительный элемент		регулируемая величина
            UtL = 0,		// дроссельный клапан подачи углеводорода	разрежение в камере сгорания
            RdsL = 1,		// дроссельный клапан подачи масла		давление масла после сопла
            RwdL = 2,		// Пвход двигателя				давление воды в змеевиках
            RpL = 3,		// Покнасос					Рп
            RtpGL = 4,  // Золо	/регулирующий клапан перепуска 1	Тпвр
            RwzGL = 5,  // ЗПВ				Рвз
            RtpML = 6,  // Золо	/регулирующий клапан перепуска 2	Тпвр
            RwzML = 7,  // Золо	/реулирующий клапан воздуха 2		Рвмаз
            RpsGL = 8,
            RpsML = 9,

            SizeLR = 8,		//	 8
            SizeLRAlles = 10,	// 10
        };

        /// <summary>
        /// Values run from 0 in declaration order and must match _StrRegTypes entry by entry;
        /// NO_REG equals SizeRegNameW, so both name the same value, 13.
        /// </summary>
        public enum TTypeReg
        {
            PosPn_W = 0,
            PosMT,
            Rele,
            PosKBG_W,
            PosKBG_KMG_W,
            PosELDR_W,
            Imp_W,
            Pid_W,
            NoReg_W,
            PosElektrod_W,
            PosKlapan_W,
            DP_PosELDR_W,
            ImpElektrod_W,
            SizeRegNameW,
	    NO_REG = SizeRegNameW
        };

        public enum TRegSost
        {
            OPEN = 0,		// открыт
            CLOSE,		// закрыт
            MITT,		// Промежуточное
            ZonaS,		// зона
            Nest		// несостоянка
        };

        public enum TSizeRegNastr
        {
            Ust_N = 0,
            Ku_N,
            Diff_N,
            ZONE,
            PERIOD,
            POROG,
            T_FRICTION,
            SizeRegNastr
        };

        public enum TSizeLR_K
        {
	        UtL1 = 0,
	        UtL2,
            RdsL1,
	        RdsL2,
            RwdL1,
	        RwdL2,
            RpL1,
            RpL2,
            RtpGL1,
	        RtpGL2,
            RtpGL3,
            RwzGL1,
            RwzGL2,
            RwzGL3,
            RtpML1,
	        RtpML2,
            RtpML3,
            RwzML1,
            RwzML2,
            RwzML3,
            SizeLR_K
        };

        public enum TKontType
        {
            NORM_RAZOMKN = 0,
            NORM_ZAMKN,
            NO_SENS,
            SIZE_KONT = NO_SENS // граница значений
        }

        #endregion

        /// <summary>
        /// GetFromBuffer reads 1+1+1+1+3+1+1+1+1+1+2+2+28 = 42 bytes itself, plus whatever
        /// Disbalans reads, plus one byte for NomerKontDpS.
        /// </summary>
        public const int _SizeOf = 54;          // размер структуры
        public const int _ModbusSizeOf = 54;    // размер структуры, который передается по сети

        /// <summary>
        /// Indexed by TRegPurpose, so the order must follow that enum, ten entries for SizeLRAlles.
        /// </summary>
        public string[] _RegulNames = { "УТ", "РДС", "РВД ЗОВ", "РП  ЗПВ",
                                        "РТп Г", "РВз Г", "РТп M", "РВз M", 
                                        "РСГ", "РСМ"};

        public string[] _RegulTypes = { "UtL",   "RdsL",  "RwdL",  "RpL", 
                                        "RtpGL", "RwzGL", "RtpML", "RwzML", 
                                        "RpsGL", "RpsML"};

        public MbAnalogParams.TLongType NameParam; // 1b идентификатор регулируемой величины

        public byte NomerKontDpOp;         // 1b номер контроллера, к которму подключен датчик ОТКРЫТО регулируемого исп. элемента
        public byte NomerKontDpCl;         // 1b номер контроллера, к которму подключен датчик ЗАКРЫТ регулируемого исп. элемента
        public byte NomerKont;             // 1b номер контроллера, к которму подключен регулируемый исп. элемент

        /// <summary>
        /// Indexed by TTypeReg; thirteen strings, one per value below SizeRegNameW.
        /// </summary>
        public string[] _StrRegTypes = {// Строки с описанием типов регс
            "Поз.пит.насос",
            "Поз.МЭО(топл)",
            "Реле(топл)",
            "Поз.КБГ",
    	    "Поз.КБГ,КМГ",
            "Поз.ЭЛДР ",
            "Имп.",
            "ПИД",
            "Нет",
            "Поз.колонка",
            "Поз.клапан",
            "Двухпоз. ЭЛДР",// Модифицированный режим регулирования
    	    "Двухпоз. имп."};  

        public TKontType DpNZ_O; // 1b состояние датчика открыт
        public TKontType DpNZ_Z; // 1b состояние датчика закрыт
        public TKontType DpNZ_S; // 1b состояние датчика состояния исполнительного элемента

        public byte InvLogic;    // 1b инверсия "вперед-назад"
        public byte GraphikSwitch; // 1b переключение с дискретного на графиКальный режим регулирования
	
	    /// <summary>
	    /// Indexed by TKontType: 0, 1 and NO_SENS = 2.
	    /// </summary>
	    public string[] _StrKontType = { "норм. разомк.", "норм. замк.", "не исп."};
	
	    public TTypeReg Reg;     // 1b тип регулирующего импульса
        public byte NomerReg;    // 1b номер контроллера в регулируемой группе, который может обрабатывать текущий технологический регулятор
   	    public byte SostReg;     // 1b состояние системы регулирования A2530..A2537

        public UInt16 Tout;       // 2b	время полного хода исполнительного элемента в милисекундах
	/*      если равен 0 то:
	        Дискретные регуляторы - по датчику.
	        Позиционные по сигналу.
	        Для параметров: Rt(получаем с 5>=N>=1, присваиваем рег 1), Rv (с 10>=N>=6 рег 2), 
	        Rdx(с 11>=N>=16, рег 3)
	        Коьтрольный выход:
	                    Rt(2) 
	                    Rdx(4)

        */

        public UInt16 ToutTz;     // 2b дополнительный таймаут для тревоги по АСУТП по превышению времени доработки регулятора
        /// <summary>
        /// Seven floats, read as 7 * 4 = 28 bytes; the length drives the read loop, so changing it
        /// changes the wire size.
        /// </summary>
        public float[] Nastr = new float[7];// 28b настроки регулятора
	
	/* Настройки регуляторов
	        1 - Уставка регулятора
	        2 - KУ гас(коэффициент усиления регулятора Kp),  KУ мзн
	        3 - Диф разницв, градусов
	        4 - коэф. приближения к уставке
	        5 -  пер срабат
		
            Pогр  - порог срабатывания
        */

        private TDisbalans Disbalans = null;

        public byte NomerKontDpS;       // 1b номер контроллера по которому производятся опрос датчика состояния исполнительного элемента Состояние исп. эл-та

        #region Методы классов и структур

        public IServices _Services = null;

        /// <summary>
        /// Disbalans must exist before Clear runs, because Clear also clears it.
        /// </summary>
        public REG(IServices Services)
        {
            _Services = Services;
            Disbalans = new TDisbalans(_Services);
            for (int i = 0; i < Nastr.GetLength(0); i++ )
                Nastr[i] = 0;
            Clear();
        }

        /// <summary>
        /// Out-of-range sentinels: readers clamp sensor controller numbers to NoDp and the actuator
        /// controller number to NoRegOut.
        /// </summary>
        public const int NoDp = 32;
        public const int NoRegOut = 24;
        /// <summary>
        /// Stays true until a buffer has been decoded; Clear does not set it back.
        /// </summary>
        public bool _IsUnknown = true;       
        
        public void Clear()
        {
            NameParam = MbAnalogParams.TLongType.SizeWork;
            NomerKontDpOp = NoDp;
            NomerKontDpCl = NoDp;
            NomerKont = NoRegOut;
            DpNZ_O = TKontType.NORM_RAZOMKN;
            DpNZ_Z = TKontType.NORM_RAZOMKN;
            DpNZ_S = TKontType.NORM_RAZOMKN;
            InvLogic = 0;
            GraphikSwitch = 0;
            Reg = TTypeReg.SizeRegNameW;
            NomerReg = 0;
            SostReg = 0;
            Tout = 0;
            ToutTz = 0;
            NomerKontDpS = 0;
            for (int i = 0; i < Nastr.GetLength(0); i++ )
                Nastr[i] = 0;
            Disbalans.Clear();
        }

        /// <summary>
        /// Reads one record starting at offset and leaves offset just past it; the byte order here
        /// is the wire layout and must not be reordered.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            Byte bVal;

            bVal = buffer[offset++];
            // A byte is never negative, so only the upper check matters: anything above SizeWork
            // becomes SizeWork.
            bVal = ((bVal < 0) || (bVal > (Byte)MbAnalogParams.TLongType.SizeWork) ? (Byte)MbAnalogParams.TLongType.SizeWork : bVal);
            NameParam = (MbAnalogParams.TLongType)bVal;

	        NomerKontDpOp = buffer[offset++];
	        if (NomerKontDpOp > NoDp) NomerKontDpOp = NoDp;

	        NomerKontDpCl = buffer[offset++];
	        if (NomerKontDpCl > NoDp) NomerKontDpCl = NoDp;

	        NomerKont = buffer[offset++];
	        if (NomerKont > NoRegOut) NomerKont = NoRegOut;

            bVal = buffer[offset++];
            // Values above NO_SENS are mapped to NO_SENS rather than rejected, e.g. 7 becomes 2.
            bVal = ((bVal < 0) || (bVal > (Byte)TKontType.NO_SENS) ? (Byte)TKontType.NO_SENS : bVal);
            DpNZ_O = (TKontType)bVal;

            bVal = buffer[offset++];
            bVal = ((bVal < 0) || (bVal > (Byte)TKontType.NO_SENS) ? (Byte)TKontType.NO_SENS : bVal);
            DpNZ_Z = (TKontType)bVal;

            bVal = buffer[offset++];
            bVal = ((bVal < 0) || (bVal > (Byte)TKontType.NO_SENS) ? (Byte)TKontType.NO_SENS : bVal);
            DpNZ_S = (TKontType)bVal;

	        InvLogic = buffer[offset++];
	        GraphikSwitch = buffer[offset++];

            bVal = buffer[offset++];
            // Unknown types collapse to SizeRegNameW, the same value as NO_REG.
            bVal = ((bVal < 0) || (bVal > (Byte)TTypeReg.SizeRegNameW) ? (Byte)TTypeReg.SizeRegNameW : bVal);
            Reg = (TTypeReg)bVal;

	        NomerReg = buffer[offset++];
	        SostReg = buffer[offset++];

            // Multi-byte values come through the reversing helpers, so they are byte-swapped
            // against the host order.
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;

            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }

            // Disbalans sits between the settings and NomerKontDpS on the wire, so it must be read
            // at exactly this point.
            Disbalans.GetFromBuffer(buffer, ref offset);

	        NomerKontDpS = buffer[offset++];
	        if (NomerKontDpS > NoDp) NomerKontDpS = NoDp;

            _IsUnknown = false;
        }

        #endregion
    };
}
