/*
 * Describes one controller regulator channel, together with the catalogues of regulator kinds,
 * contact modes and tuning slots. REG.GetFromBuffer decodes one record field by field from a byte
 * buffer at a ref offset. It clamps out-of-range selector bytes to a sentinel instead of rejecting
 * them, and passes a block in the middle to TDisbalans. Clear puts every field back to its unset
 * sentinel, such as NoDp for contacts and SizeRegNameW for the type. REGArray preallocates fifty
 * REG objects that share one IServices and clears them together.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK204
{
    class REG
    {
        /// <summary>
        /// Declared record length. GetFromBuffer reads 45 bytes of its own plus whatever TDisbalans
        /// consumes, and it never compares the total with this constant.
        /// </summary>
        public const int _SizeOf = 54;
        public const int _ModbusSizeOf = _SizeOf;

        /// <summary>
        /// Sentinel for no two-position contact. Read values above it are clamped to it.
        /// </summary>
        public const int NoDp = 32;
        /// <summary>
        /// Sentinel for no regulator output, with the same clamping.
        /// </summary>
        public const int NoRegOut = 24;

        /// <summary>
        /// Clear sets this to TLongType.SizeWork, while GetFromBuffer stores at most 13.
        /// </summary>
        public MbAnalogParams.TLongType NameParam;
        public byte NomerKontDpOp;
        public byte NomerKontDpCl;
        public byte NomerKont;
        public TKontType DpNZ_O;
        public TKontType DpNZ_Z;
        public TKontType DpNZ_S;
        public byte InvLogic;
        public byte GraphikSwitch;
        public TTypeReg Reg;//Тип регулятора
        public byte NomerReg;
        public byte SostReg;
        public ushort Tout;
        public ushort ToutTz;
        public byte NomerKontDpS;//Нормально оставлять 0 для опроса спеконом
        /// <summary>
        /// Seven values, one for each TSizeRegNastr member before SizeRegNastr.
        /// </summary>
        public float[] Nastr = new float[7];

        /// <summary>
        /// Дисбаланс
        /// </summary>
        TDisbalans Disbalans = null;

        public IServices _Services = null;
        
        #region Описание

        /// <summary>
        /// Values 0–12 index _StrRegTypes. SizeRegNameW and NO_REG share 13, the value for no type
        /// and for any out-of-range byte. Index 13 has no caption, so check Reg &lt; SizeRegNameW
        /// before looking one up.
        /// </summary>
        public enum TTypeReg
        {
          PosPn_W       = 0,      //Поз. пит. насос
	        PosMT         = 1,      //Поз. МЭО топл.(ПИР) 
	        Rele          = 2,      //Реле топл.(РУТТ)
	        PosKBG_W      = 3,      //Poз. КБГ 
	        PosKBG_KMG_W  = 4,      //Поз. КБГ,КМГ
	        PosELDR_W     = 5,      //Поз. ЭЛДР
	        Imp_W         = 6,      //Им.Д
	        Pid_W         = 7,      //ПИД
	        NoReg_W       = 8,      //Нет
	        PosElektrod_W = 9,      //Поз. колонка
	        PosKlapan_W   = 10,     //Поз. клапан
	        DP_PosELDR_W  = 11,		//Двухпоз. ЭЛДР
	        ImpElektrod_W = 12,     //Имп. Колонка
	        SizeRegNameW  = 13,
          NO_REG = 13
        };

        public string[] _StrRegTypes = {
          "Поз.пит.насос",      //PosPn_W       = 0,     //Поз. пит. насос
	        "Поз.МЭО(топл)",      //PosMT         = 1,     //Поз. МЭО топл.(ПИР) 
	        "Реле(топл)",         //Rele          = 2,     //Реле топл.(РУТТ)
	        "Поз.КБГ",            //PosKBG_W      = 3,     //Poз. КБГ 
	        "Поз.КБГ,КМГ",        //PosKBG_KMG_W  = 4,     //Поз. КБГ,КМГ
	        "Поз.ЭЛДР ",          //PosELDR_W     = 5,     //Поз. ЭЛДР
	        "Имп.",               //Imp_W         = 6,     //Им.Д
	        "ПИД",                //Pid_W         = 7,     //ПИД
	        "Нет",                //NoReg_W       = 8,     //Нет
	        "Поз.колонка",        //PosElektrod_W = 9,     //Поз. колонка
	        "Поз.клапан",         //PosKlapan_W   = 10,    //Поз. клапан
	        "Двухпоз. ЭЛДР",		  //DP_PosELDR_W  = 11,		//Двухпоз. ЭЛДР
	        "Двухпоз. имп."       //ImpElektrod_W = 12      //Имп. колонка
        };

        /// <summary>
        /// _StrKontType has one caption per value. NO_SENS is also what any unknown mode byte
        /// decodes to.
        /// </summary>
        public enum TKontType
        { NORM_RAZOMKN = 0,
	        NORM_ZAMKN = 1,
	        NO_SENS = 2
        };

        public string[] _StrKontType = {
          "норм. разомк.","норм. замк.", "не исп."
        };

        /// <summary>
        /// Index into _RegulNames and _RegulTypes, which have 8 entries each; SizeLR is that count.
        /// </summary>
        public enum TRegPurpose
        {
          UtL = 0,
          RdsL = 1,
          RwdL = 2,
          RpL = 3,
          RtpGL = 4,
          RwzGL = 5,
          RtpML = 6,
          RwzML = 7,

          SizeLR = 8 //Регуляторы с длиной ШИМ
        };

        /// <summary>
        /// SostReg is stored as a raw byte and is never converted to this enum here.
        /// </summary>
        public enum TRegSost
        {
          OPEN = 0,
          CLOSE = 1,
          MITT = 2,
          ZonaS = 3,
          Nest = 4
        };

        public string[] _RegulNames = {
	        "УТ", //UtL = 0,
	        "РДС", //RdsL = 1,
	        "РВД", //RwdL = 2,
	        "РП", //RpL = 3,
	        "РТп Г", //RtpGL = 4,
	        "РВз Г", //RwzGL = 5,
	        "РТп M", //RtpML = 6,
	        "РВз M" //RwzML = 7,
        };
        public string[] _RegulTypes = {
	        "UtL", //UtL = 0,
	        "RdsL", //RdsL = 1,
	        "RwdL", //RwdL = 2,
	        "RpL", //RpL = 3,
	        "RtpGL", //RtpGL = 4,
	        "RwzGL", //RwzGL = 5,
	        "RtpML", //RtpML = 6,
	        "RwzML" //RwzML = 7,
        };

        /// <summary>
        /// Настраиваиваемые параметры регулятора
        /// </summary>
        public enum TSizeRegNastr { Ust_N = 0, 
                                    Ku_N, 
                                    Diff_N, 
	                                  ZONE, 
                                    PERIOD, 
                                    POROG,
	                                  T_FRICTION, 
                                    SizeRegNastr
        };


        /// <summary>
        /// Twenty slots: two each for UtL, RdsL, RwdL and RpL, and three each for RtpGL, RwzGL,
        /// RtpML and RwzML (2·4 + 3·4 = 20).
        /// </summary>
        public enum TSizeLR_K { UtL1 = 0, UtL2, 
	                              RdsL1, RdsL2, 
                                RwdL1, RwdL2,
	                              RpL1, RpL2, 
                                RtpGL1, RtpGL2, RtpGL3, 
	                              RwzGL1, RwzGL2, RwzGL3,
	                              RtpML1, RtpML2, RtpML3,
	                              RwzML1, RwzML2, RwzML3,
	                              SizeLR_K
        };

        public enum RegTunes
        {  Type = 0,
	        Param,
	        NomerKont,
	        NomerKontDp,
	        DpNZ,
	        InvLogic,
	        GraphikSwitch,
	        Tout,
	        ExtTune,
	        SizeRegTunes
        };

        #endregion

        /// <summary>
        /// Disbalans must exist before Clear runs, because Clear calls Disbalans.Clear.
        /// </summary>
        public REG(IServices Services)
        {
            _Services = Services;
            Disbalans = new TDisbalans(_Services);

            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = 0;
            }

            Clear();
        }

        public void Clear()
        {
            NameParam = MbAnalogParams.TLongType.SizeWork;
            NomerKontDpOp = NoDp;
            NomerKontDpCl = NoDp;
            NomerKont = NoRegOut;
            DpNZ_O = TKontType.NORM_RAZOMKN;
            DpNZ_Z = TKontType.NORM_RAZOMKN; ;
            DpNZ_S = TKontType.NORM_RAZOMKN; ;
            InvLogic = 0;
            GraphikSwitch = 0;
            // SizeRegNameW equals NO_REG, so a cleared record reads as having no regulator.
            Reg = TTypeReg.SizeRegNameW;
            NomerReg = 0;
            SostReg = 0;
            Tout = 0;
            ToutTz = 0;
            NomerKontDpS = 0;

            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = 0;
            }

            Disbalans.Clear();
        }

        #region Работа с буфером
        /// <summary>
        /// Заполнение из буфера контроллера
        /// </summary>
        public void GetFromBuffer(Byte[] buffer, ref int offset)
        {
            // Fields are read in wire order, and each read advances offset. Reordering any
            // statement changes which bytes land in which field.
            int i;
            byte j;

            j = buffer[offset++];
            // j is a byte, so only the upper bound takes effect. Any value above 13 becomes 13;
            // for example, 200 becomes 13.
            if (j < 0 || j > 13) j = 13;
            NameParam = (MbAnalogParams.TLongType)j;

            NomerKontDpOp = buffer[offset++];
            // Contact numbers above NoDp fall back to 32; for example, 40 becomes 32. 32 itself is
            // kept.
            if (NomerKontDpOp > NoDp) NomerKontDpOp = NoDp;

            NomerKontDpCl = buffer[offset++];
            if (NomerKontDpCl > NoDp) NomerKontDpCl = NoDp;

            NomerKont = buffer[offset++];
            // Output numbers above 24 become NoRegOut.
            if (NomerKont > NoRegOut) NomerKont = NoRegOut;


            j = buffer[offset++];
            // An unknown mode byte such as 5 becomes 2, which is NO_SENS.
            if (j < 0 || j > 2) j = 2;
            DpNZ_O = (TKontType)j;


            j = buffer[offset++];
            if (j < 0 || j > 2) j = 2;
            DpNZ_Z = (TKontType)j;

            j = buffer[offset++];
            if (j < 0 || j > 2) j = 2;
            DpNZ_S = (TKontType)j;

            // InvLogic, GraphikSwitch, NomerReg and SostReg are stored without validation.
            InvLogic = buffer[offset++];

            GraphikSwitch = buffer[offset++];

            j = buffer[offset++];
            // Values above 13 become 13, which is NO_REG.
            if (j < 0 || j > 13) j = 13;
            Reg = (TTypeReg)j;


            NomerReg = buffer[offset++];

            SostReg = buffer[offset++];

            // Two 2-byte words. Offset is advanced here because the helper receives it by value.
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;

            ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;

            // 28 bytes at 4 per float, so 44 bytes have been read by this point.
            for (i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // Disbalans advances offset itself through ref. Its size decides where NomerKontDpS is
            // read.
            Disbalans.GetFromBuffer(buffer, ref offset);

            NomerKontDpS = buffer[offset++];
            if (NomerKontDpS > NoDp) NomerKontDpS = NoDp;

            // Set only after the whole record is read. An exception on a short buffer leaves it
            // true with the fields partly filled.
            _IsUnknown = false;
        }
        #endregion

        public bool _IsUnknown = true;
    }

    /// <summary>
    /// Класс массива регуляторов
    /// </summary>
    class REGArray
    {
        public IServices _Services = null;
        /// <summary>
        /// Fixed capacity of 50. _UsedParamsCnt is a separate counter that Clear resets and this
        /// class never changes otherwise.
        /// </summary>
        public REG[] _Regs = new REG[50];
        public int _UsedParamsCnt = 0;
        
        public REGArray(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                _Regs[i] = new REG(_Services);
            }

            Clear();
        }

        /// <summary>
        /// Resets the counter and every REG. It does not touch their _IsUnknown flags.
        /// </summary>
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                _Regs[i].Clear();
            }
        }
    }
}
