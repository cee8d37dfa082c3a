/*
 * Holds the settings of one regulator read from the controller. These are the quantity it acts on,
 * contact numbers and contact types, regulator type, number and state, two timeouts, seven float
 * settings and a nested TDisbalans block. GetFromBuffer reads these fields in a fixed order from
 * the shared offset. It clamps out-of-range enum bytes and contact numbers to sentinel values,
 * which are the same values Clear assigns. The constructor must create TDisbalans before calling
 * Clear. The enums and string tables give indexes and display labels for the regulators, types and
 * contacts.
 */
using System;

using AlvaVio.OPC;

using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Регулирующая настройка
    /// </summary>
    internal class REG
    {
        #region Перечисления

        /// <summary>
        /// Перечисления регуляторов
        /// </summary>
        public enum TRegPurpose
        {
            UtL = 0,

            RdsL,

            RwdL,

            RpL,

            RtpGL,

            RwzGL,

            RtpML,

            RwzML,

            SizeLR,

            /// <summary>
            /// RpsGL shares the value 8 with SizeLR, so RpsGL is 8, RpsML is 9 and SizeLRAlles is
            /// 10. This matches the ten entries in _RegulNames and _RegulTypes.
            /// </summary>
            RpsGL = SizeLR,

            RpsML,

            SizeLRAlles
        }

        public enum TKontType { NORM_RAZOMKN = 0, NORM_ZAMKN, NO_SENS }

        public enum TRegSost { OPEN = 0, CLOSE, MITT, ZonaS, Nest };

        public enum TTypeReg
        {
            PosPn_W = 0,
            PosMT = 1,
            Rele = 2,
            PosKBG_W = 3,
            PosKBG_KMG_W =4,
            PosELDR_W = 5,
            Imp_W = 6,
            Pid_W = 7,
            NoReg_W = 8,
            PosElektrod_W = 9,
            PosKlapan_W = 10,
            DP_PosELDR_W = 11,
            ImpElektrod_W = 12,
            SizeRegNameW = 13,
            NO_REG = SizeRegNameW//Совместимость со Speconом! он добавил новый тип...
        };

        public enum TSizeRegNastr
        {
            Ust_N = 0,
            Ku_N = 1,
            Diff_N = 2,
            ZONE = 3,
            PERIOD = 4,
            POROG = 5,
            T_FRICTION = 6,
            /// <summary>
            /// SizeRegNastr sizes Nastr: seven floats, which take 28 bytes in the buffer.
            /// </summary>
            SizeRegNastr = 7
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
        }

        /// <summary>
        /// Перечисление регулирующих настроек
        /// </summary>
        public enum RegTunes { 
                               Type = 0,
                               Param,
                               NomerKont, NomerKontDp,//in, out
                               DpNZ, //НЗ out
                               InvLogic, //Инвертирование действие
                               GraphikSwitch, //задвижка графиком или да-нет....
                               Tout,
                               ExtTune, //внешняя
                               SizeRegTunes
                             };

        #endregion

        #region Данные

        #region Контроллерные

        //Размер объекта
        public const int _SizeOf = 54;
        //Размер Modbus объекта
        public const int _ModbusSizeOf = _SizeOf;

        /// <summary>
        /// These are the sentinels for contact numbers. A byte above 32 (or above 24 for NomerKont)
        /// is clamped to the sentinel, and a byte equal to it passes through. For example, 40
        /// becomes 32.
        /// </summary>
        public const int NoDp = 32;
        public const int NoRegOut = 24;

        /// <summary>
        /// Uses MbAnalogParams.TLongType, so the 0 to 14 range and the SizeWork sentinel apply here
        /// too.
        /// </summary>
        public MbAnalogParams.TLongType NameParam; //Действие: Рпв, ...
        public byte NomerKontDpOp, NomerKontDpCl; //ДП № Октрыто,  ДП № Закрыто
        public byte NomerKont;     //Регулирующий выход №
        public TKontType DpNZ_O, DpNZ_Z, DpNZ_S;//Сигнал «норм.» и «норм.разомк.» 
        public byte InvLogic;
        public byte GraphikSwitch;
        public TTypeReg Reg; //Тип регулятора
        public byte NomerReg; //№ регулятора
        public byte SostReg; //Состояние регулятора
        public UInt16 Tout;
        public UInt16 ToutTz;
        public byte NomerKontDpS;

        #endregion

        //Тут может храниться то, что пришло из конфигуратора, а еще и + в Master котла , надо синхронизировать
        //Сервис
        public IServices _Services = null;
        

        //Работа с регуляторами
        public string[] _RegulNames = {"УТ", "РДС", "РВД", "РП", 
                                       "РТп Г", "РВз Г",
                                       "РТп M", "РВз M",  
                                       "РСГ", "РСМ"};

        public string[] _RegulTypes = {"UtL", "RdsL", "RwdL", "RpL", 
                                        "RtpGL", "RwzGL",
                                        "RtpML", "RwzML",  
                                         "RpsGL", "RpsML" };
        //Табица настроек

        public string[] _StrRegTypes = {"Поз.пит.насос", "Поз.МЭО(топл)", "Реле(топл)",
                                           "Поз.КБГ",  "Поз.КБГ,КМГ", "Поз.ЭЛДР ", 
                                           "Имп.",  
                                           "ПИД", "Нет",  
                                           "Поз.колонка", "Поз.клапан", 
                                           "Двухпоз. ЭЛДР", "Двухпоз. имп."};
        /// <summary>
        /// The three labels are indexed by TKontType, from NORM_RAZOMKN (0) to NO_SENS (2).
        /// </summary>
        public string[] _StrKontType = { "норм. разомк.", "норм. замк.", "не исп." };

        //Контроллерная часть
        public bool _IsUnknown = true; // Не расчитана

        //Устанвки регулирующих выходов
        public float[] Nastr = new float[(int)TSizeRegNastr.SizeRegNastr]; //0-номер регулирующей настройки -2
        
        //Дисбаланс
        private TDisbalans Disbalans = null;//Дисбабанс для Pos.Электрод

        #endregion

        #region Методы

        //------------------------------------------------------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            // One record takes 54 bytes, matching _SizeOf. The first 12 are single bytes, then 2
            // timeouts of 2 bytes each, then 7 floats of 4 bytes, then 9 bytes for TDisbalans (1 +
            // 4 + 4), then 1 final byte. InvLogic, GraphikSwitch, NomerReg and SostReg are stored
            // raw, with no range check.
            Byte tByte;

            //NameParam
            tByte = buffer[offset++];
            tByte = (byte)(((tByte < (int)MbAnalogParams.TLongType.TpW) || (tByte > (int)MbAnalogParams.TLongType.Qt)) ? (byte)(int)MbAnalogParams.TLongType.SizeWork : tByte);
            NameParam = (MbAnalogParams.TLongType)tByte;

            //NomerKontDpOp
            NomerKontDpOp = buffer[offset++];
            NomerKontDpOp = (NomerKontDpOp > NoDp) ? (byte)NoDp : NomerKontDpOp;

            //NomerKontDpCl
            NomerKontDpCl = buffer[offset++];
            NomerKontDpCl = (NomerKontDpCl > NoDp) ? (byte)NoDp : NomerKontDpCl;

            //NomerKont
            NomerKont = buffer[offset++];
            NomerKont = (NomerKont > NoRegOut) ? (byte)NoRegOut : NomerKont;

            //DpNZ_O
            tByte = buffer[offset++];
            // Since the byte is unsigned, only values above 2 are replaced, and they become
            // NO_SENS. Clear, however, sets NORM_RAZOMKN.
            tByte = (byte)(((tByte < (int)TKontType.NORM_RAZOMKN) || (tByte > (int)TKontType.NO_SENS)) ? (byte)TKontType.NO_SENS : tByte);
            DpNZ_O = (TKontType)tByte;
            //DpNZ_Z
            tByte = buffer[offset++];
            tByte = (byte)(((tByte < (int)TKontType.NORM_RAZOMKN) || (tByte > (int)TKontType.NO_SENS)) ? (byte)TKontType.NO_SENS : tByte);
            DpNZ_Z = (TKontType)tByte;
            //DpNZ_S
            tByte = buffer[offset++];
            tByte = (byte)(((tByte < (int)TKontType.NORM_RAZOMKN) || (tByte > (int)TKontType.NO_SENS)) ? (byte)TKontType.NO_SENS : tByte);
            DpNZ_S = (TKontType)tByte;


            //InvLogic
            InvLogic = buffer[offset++];

            //GraphikSwitch
            GraphikSwitch = buffer[offset++];

            //Reg
            tByte = buffer[offset++];
            // A type byte above 13 becomes SizeRegNameW, and 13 itself passes through. Since
            // NO_REG equals SizeRegNameW, both cases read as NO_REG. _StrRegTypes has labels only
            // for 0 to 12.
            tByte = (byte)(((tByte < (int)TTypeReg.PosPn_W) || (tByte > (int)TTypeReg.SizeRegNameW)) ? (byte)TTypeReg.SizeRegNameW : tByte);
            Reg = (TTypeReg)tByte;

            //NomerReg
            NomerReg = buffer[offset++];

            //SostReg
            SostReg = buffer[offset++];

            //Tout Мы не часто его пользуем
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                // The helper takes the offset by value, so every read is followed by a manual
                // advance. Without it the next field would re-read the same bytes.
                offset += sizeof(UInt16);
            //ToutTz
            ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += sizeof(UInt16);
            //Nastr
            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                // Each of the seven settings moves the offset forward by 4.
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += sizeof(Single);
            }
            //Дисбаланс
            Disbalans.GetFromBuffer(buffer, ref offset);
            //Ключ отключения поз.
            NomerKontDpS = buffer[offset++];
            // This byte comes after the 9-byte TDisbalans block and is the last of the 54.
            NomerKontDpS = (NomerKontDpS > NoDp) ? (byte)NoDp : NomerKontDpS;

            // This is only reached after the whole record is read. An exception partway through
            // leaves the flag unchanged while earlier fields are already overwritten.
            _IsUnknown = false;
        }

        #region Конструкторы и очистка

        /// <summary>
        /// _Services is set first so that TDisbalans receives it. Disbalans must exist before
        /// Clear, because Clear calls Disbalans.Clear.
        /// </summary>
        public REG(IServices Services)
        {
            _Services = Services;

            Disbalans = new TDisbalans(_Services);

            for (int i = 0; i < Nastr.GetLength(0); i++) Nastr[i] = 0;
            
            Clear();
        }

        public void Clear() 
        {
            // NameParam, the three contact numbers and Reg get the same sentinels that
            // GetFromBuffer uses for bad bytes. Clear does not touch _IsUnknown.
            NameParam = MbAnalogParams.TLongType.SizeWork;
            NomerKontDpOp = NoDp; NomerKontDpCl = NoDp;
            NomerKont = NoRegOut;
            DpNZ_O = TKontType.NORM_RAZOMKN;//Адаптации
            DpNZ_Z = TKontType.NORM_RAZOMKN;
            DpNZ_S = TKontType.NORM_RAZOMKN;//Лог. отключения
            InvLogic = 0;
            GraphikSwitch = 0;
            Reg = TTypeReg.SizeRegNameW;
            NomerReg = 0;
            SostReg = 0;
            Tout = 0;
            ToutTz = 0;
            NomerKontDpS = 0;
            for (int i = 0; i < Nastr.GetLength(0); i++) Nastr[i] = 0;

            Disbalans.Clear();
        }

        #endregion Конструкторы и очистка

        #endregion Методы
    }
}
