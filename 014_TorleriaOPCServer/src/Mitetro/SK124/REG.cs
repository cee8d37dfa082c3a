using System;
using System.Windows.Forms;


namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// Класс описывает параметры регулирования
    /// </summary>
    internal class REG
    {
        /// <summary>
        /// Константы для конфигурирования регуляторов
        /// </summary>
        public enum TSizeRegNastr
        {
            /// <summary>
            /// регулирование впервую очередь
            /// </summary>
            Ust_N,
            /// <summary>
            /// регулирование во вторую очередь
            /// </summary>
            Ku_N,
            /// <summary>
            /// регулирование в третью очередь
            /// </summary>
            Diff_N,
            /// <summary>
            /// зону срабатывания
            /// </summary>
            ZONE,
            /// <summary>
            /// период регулирования измеряется в миллисекундах
            /// </summary>
            PERIOD,
            /// <summary>
            /// порог
            /// </summary>
            POROG,
            /// <summary>
            /// трение
            /// </summary>
            T_FRICTION,
            /// <summary>
            /// размер массива параметров регулирования
            /// </summary>
            SizeRegNastr
        };//------------------------------------   


        /// <summary>
        /// тип регулирования
        /// </summary>
        public enum TRegPurpose
        {
            /// <summary>
            /// регулятор температуры прямой сетевой воды
            /// </summary>
            RtpGL,
            /// <summary>
            /// регулятор воздуха
            /// </summary>
            RwzGL,
            /// <summary>
            /// регулятор температуры прямой сетевой воды масла
            /// </summary>
            RtpML,
            /// <summary>
            /// регулятор масла
            /// </summary>
            RwzML,
            /// <summary>
            /// количество видоы регулирования
            /// </summary>
            SizeLR
        };//------------------------------------  


        /// <summary>
        /// порт выходного сигнала для регуляции температуры воды низкое давления (газ)
        /// </summary>
        public enum TSizeLR_K
        {
            /// <summary>
            /// регулятор температуры прямой сетевой воды газ 1
            /// </summary>
            RtpGL1,
            /// <summary>
            /// регулятор температуры прямой сетевой воды газ 2
            /// </summary>
            RtpGL2,
            /// <summary>
            /// регулятор температуры прямой сетевой воды газ 3
            /// </summary>
            RtpGL3,

            /// <summary>
            /// регулятор воздуха газ 1
            /// </summary>
            RwzGL1,
            /// <summary>
            /// регулятор воздуха газ 2
            /// </summary>
            RwzGL2,
            /// <summary>
            /// регулятор воздуха газ 3
            /// </summary>
            RwzGL3,

            /// <summary>
            /// регулятор температуры прямой сетевой воды масло 1
            /// </summary>
            RtpML1,
            /// <summary>
            /// регулятор температуры прямой сетевой воды масло 2
            /// </summary>
            RtpML2,
            /// <summary>
            /// регулятор температуры прямой сетевой воды масло 3
            /// </summary>
            RtpML3,

            /// <summary>
            /// регулятор воздуха масло 1
            /// </summary>
            RwzML1,
            /// <summary>
            /// регулятор воздуха масло 2
            /// </summary>
            RwzML2,
            /// <summary>
            /// регулятор воздуха масло 3
            /// </summary>
            RwzML3,

            /// <summary>
            /// количество портов
            /// </summary>
            SizeLR_K
        };//------------------------------------  


        /// <summary>
        /// тип выходного сигнала
        /// </summary>
        public enum TTypeReg
        {
            /// <summary>
            /// позиционный (топливо) насосов
            /// </summary>
            PosPn_W,
            /// <summary>
            /// позиционный (топливо) машин топливоподачи
            /// </summary>
            PosMT,
            /// <summary>
            /// реле (топливо) машин топливоподачи
            /// </summary>
            Rele,
            /// <summary>
            /// позиционный КБГ Гродненская область
            /// </summary>
            PosKBG_W,
            /// <summary>
            /// позиционный КБГ КМГ Гродненская область
            /// </summary>
            PosKBG_KMG_W,
            /// <summary>
            /// позиционный ЭЛДР Гродненская область
            /// </summary>
            PosELDR_W,
            /// <summary>
            /// импульсный  Гродненская область
            /// </summary>
            Imp_W,
            /// <summary>
            /// регулятор (ПИД) (топливо)
            /// </summary>
            Pid_W,
            /// <summary>
            /// не регулируется 
            /// </summary>
            NoReg_W,
            /// <summary>
            /// позиционный электродная колонка Гродненская область
            /// </summary>
            PosElektrod_W,
            /// <summary>
            /// позиционный выходной сигнал клапан 
            /// </summary>
            PosKlapan_W,
            /// <summary>
            /// двухпозиционный ЭЛДР
            /// </summary>
            DP_PosELDR_W,
            /// <summary>
            /// импульсный электродная колонка
            /// </summary>
            ImpElektrod_W,
            /// <summary>
            /// размер массива
            /// </summary>
            SizeRegNameW,
            /// <summary>
            /// не регулируется
            /// </summary>
            NO_REG = SizeRegNameW
        };//------------------------------------    


        
        /// <summary>
        /// настройки регулятора
        /// </summary>
        public enum RegTunes
        {
            /// <summary>
            /// These RegTunes members name the settings columns and are not byte offsets; the
            /// actual read order is fixed by GetFromBuffer.
            /// </summary>
            Type,               //-тип
            Param,              //-порт (параметр)
            NomerKont,          //-номер выходного сигнала
            NomerKontDp,        //-номер двухпозиционного сигнала
            DpNZ,               //-нормально открыт/замкнут
            InvLogic,           //-инвертирование логики ПИД регулятора
            GraphikSwitch,      //-вкл.откл.графважен
            Tout,               //- время выходного элемента
            ExtTune,            //-доп.настройки
            SizeRegTunes        //-Размер
        };//------------------------------------


        /// <summary>
        /// тип выходного датчика замкнут/нормально замкн.
        /// </summary>
        public enum TKontType
        {
            /// <summary>
            /// нормально разомкнутый
            /// </summary>
            NORM_RAZOMKN,
            /// <summary>
            /// нормально замкнутый
            /// </summary>
            NORM_ZAMKN,
            /// <summary>
            /// не исп
            /// </summary>
            NO_SENS
        };

        /// <summary>
        /// состояние регулирования 
        /// </summary>
        public enum TRegSost
        {
            /// <summary>
            ///превыше критер
            /// </summary>
            OPEN,           
            /// <summary>
            ///меньше критер
            /// </summary>
            CLOSE,           
            ///в зоне нечуств
            MITT,           
            ///в рабочей зоне
            ZonaS,          
            ///вне регулирования
            Nest              
        }//------------------------------

        /// <summary>
        /// Размер в общей памяти
        /// </summary>
        public const int _SizeOf = 54;

        /// <summary>
        /// Размер в памяти в Modbus
        /// </summary>
        public const int _ModbusSizeOf = 54;
        /// <summary>
        /// Номер не используемого сигнала
        /// </summary>
        public const int NoDp = 32;
        /// <summary>
        /// Номер не используемого аналогового сигнала
        /// </summary>
        public const int NoRegOut = 24;

        /// <summary>
        /// This is shared with the embedded TDisbalans and with the byte-order helpers.
        /// </summary>
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// Массив регуляторов 1
        /// </summary>
        public string[] _RegulNames = { "РТп Г", "РВЗ Г", "РТп М", "РВЗ М" };
        /// <summary>
        /// These type keys are parallel to _RegulNames and to TRegPurpose; all three must keep the
        /// same order.
        /// </summary>
        public string[] _RegulTypes = { "RtpGL", "RwzGL", "RtpML", "RwzML" };

        /// <summary>
        /// наименование тип выхода для регулирования
        /// </summary>
        public string[] _StrRegTypes = { "Поз.пит.насос", "Поз.МЭО(топл)", "Реле(топл)", "Поз.КБГ", "Поз.КБГ,КМГ", "Поз.ЭЛДР ", "Имп.", "ПИД", "Нет", "Поз.колонка","Поз.клапан" ,"Двухпоз. ЭЛДР","Двухпоз. имп."};

        /// <summary>
        /// Массив типов дискретного датчика 
        /// </summary>
        public string[] _StrKontType = { "норм. разомк.", "норм. замк.", "не исп." };

        /// <summary>
        /// Состояние регулятора
        /// </summary>
        public bool _IsUnknown = true;

        /// <summary>
        /// Имя параметра регулирования 
        /// </summary>
        public MbAnalogParams.TLongType NameParam;
        /// <summary>
        /// номер дискретного входа (норм. разомк.)
        /// </summary>
        public byte NomerKontDpOp;
        /// <summary>
        /// номер дискретного входа (норм. замк.)
        /// </summary>
        public byte NomerKontDpCl;
        /// <summary>
        /// номер выходного сигнала
        /// </summary>
        public byte NomerKont;
        /// <summary>
        /// состояние входа (норм. разомк.)
        /// </summary>
        public TKontType DpNZ_O;
        /// <summary>
        /// состояние входа (норм. закомк.)
        /// </summary>
        public TKontType DpNZ_Z;        
        /// <summary>
        /// состояние входа (скорость)
        /// </summary>
        public TKontType DpNZ_S;        
        /// <summary>
        /// тип регулирования
        /// </summary>
        public byte InvLogic;           
        /// <summary>
        /// вкл.откл.графважен
        /// </summary>
        public byte GraphikSwitch;

        /// <summary>
        /// тип выходного сигнала регулирования (переменная аптрибута)
        /// </summary>
        public TTypeReg Reg;

        /// <summary>
        /// Массив настроек регулирования (переменная аптрибута)
        /// </summary>
        public float[] Nastr = new float[(int)TSizeRegNastr.SizeRegNastr];

        /// <summary>
        /// время закрытия выхода 
        /// </summary>
        public UInt16 Tout;
        /// <summary>
        /// Выдержка времени выключения входного  тработала защита 
        /// </summary>
        public UInt16 ToutTz;
        /// <summary>
        /// номер скорости дискретного выхода 
        /// </summary>
        public byte NomerKontDpS;
        /// <summary>
        /// The register number is copied as-is, with no range check.
        /// </summary>
        public byte NomerReg;
        /// <summary>
        /// состояние регулирования 
        /// </summary>
        public byte SostReg;

        /// <summary>
        /// текущие настройки регулятора
        /// </summary>
        TDisbalans Disbalans = null;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public REG(AlvaVio.MasterOpc.Common.IServices Services)
        {
           // Disbalans is created here because Clear, called below, dereferences it.
           _Services = Services;
            Disbalans = new TDisbalans(_Services);

            // New float arrays already hold zero, and Clear repeats this step, so the loop is
            // redundant.
            for (int i = 0; i < Nastr.GetLength(0); i++) Nastr[i] = 0;
            Clear();
        }

        /// <summary>
        /// Очистка
        /// </summary>
        public void Clear()
        {
            // Cleared defaults use the sentinel values: SizeWork for the parameter, NoDp (32) for
            // discrete inputs and NoRegOut (24) for the output.
            NameParam = MbAnalogParams.TLongType.SizeWork;
            NomerKontDpOp = NoDp;
            NomerKontDpCl = NoDp;
            NomerKont = NoRegOut;


            DpNZ_O = TKontType.NORM_RAZOMKN;
            DpNZ_Z = TKontType.NORM_RAZOMKN;
            DpNZ_S = TKontType.NORM_RAZOMKN;
            InvLogic=0;
            GraphikSwitch=0;

            // SizeRegNameW equals NO_REG, so a cleared regulator reads as "not regulated".
            Reg = TTypeReg.SizeRegNameW;

            NomerReg = 0;
            SostReg = 0;

            Tout = 0;
            ToutTz = 0;
            // Unlike the other discrete-input numbers, this one clears to 0 rather than NoDp.
            // After a read it is clamped to NoDp instead.
            NomerKontDpS = 0;
            for (int i = 0; i < Nastr.GetLength(0); i++) Nastr[i] = 0;
            // The nested imbalance state is reset together with the regulator settings.
            Disbalans.Clear();
        }

        /// <summary>
        /// Получение из буфера 
        /// чтение из общей памяти
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            // The field order must match the controller layout exactly: 13 bytes, then 2 + 2
            // bytes, 7 × 4 bytes, the 9-byte imbalance block and 1 byte. That gives 13 + 4 + 28 +
            // 9 + 1 = 55 bytes, one more than _SizeOf (54).
            byte b;

            // Codes above SizeWork (10) are treated as "no parameter".
            b = buffer[offset++];             b = (b < 0 ||  b > (byte)MbAnalogParams.TLongType.SizeWork ) ?( byte)MbAnalogParams.TLongType.SizeWork: b;             NameParam = (MbAnalogParams.TLongType)b;            
            // Input numbers above NoDp (32) are clamped to NoDp, so 32 always means "unused".
            // Values up to 32 pass through unchanged.
            NomerKontDpOp = buffer[offset++];             if (NomerKontDpOp>NoDp) NomerKontDpOp=NoDp;
            NomerKontDpCl = buffer[offset++];               if (NomerKontDpCl>NoDp) NomerKontDpCl=NoDp;
            // Output numbers above NoRegOut (24) are clamped to the "unused output" marker.
            NomerKont = buffer[offset++];               if (NomerKont>NoRegOut) NomerKont=NoRegOut;


            // Codes 0 and 1 are kept, and anything greater becomes NO_SENS (2). The same rule
            // applies to the next two reads.
            b = buffer[offset++];             b = (b < 0 || b > (byte)TKontType.NO_SENS) ? (byte)TKontType.NO_SENS : b;             DpNZ_O = (TKontType)b;
            b = buffer[offset++];             b = (b < 0 || b > (byte)TKontType.NO_SENS) ? (byte)TKontType.NO_SENS : b;             DpNZ_Z = (TKontType)b;
            b = buffer[offset++];             b = (b < 0 || b > (byte)TKontType.NO_SENS) ? (byte)TKontType.NO_SENS : b;             DpNZ_S = (TKontType)b;
            
            // These two flag bytes are stored raw, without range checks.
            InvLogic = buffer[offset++];            
            GraphikSwitch = buffer[offset++]; 
             
            
            // Codes above NO_REG (13) become NO_REG, so Reg always indexes a valid _StrRegTypes
            // entry or the "no regulation" value.
            b = buffer[offset++];             b = (b < 0 || b > (byte)TTypeReg.NO_REG) ? (byte)TTypeReg.NO_REG : b;             Reg = (TTypeReg)b;

            // Both status bytes are read with no range check.
            NomerReg = buffer[offset++];

            SostReg = buffer[offset++];

            // The helper reads a 16-bit value at offset without advancing it, so the code moves
            // offset by 2 itself.
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;


            ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            //чтение массива настроек регулирования
            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                // Exactly SizeRegNastr (7) floats are read, in TSizeRegNastr order; 28 bytes in
                // total.
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }

            // The embedded block advances offset by 9 bytes.
            Disbalans.GetFromBuffer(buffer, ref offset);

            

            // This byte comes after the imbalance block. Moving it would shift every following
            // structure.
            NomerKontDpS = buffer[offset++];
            if (NomerKontDpS>NoDp) NomerKontDpS=NoDp;

            // This is set only once the whole record has been consumed; a read that throws
            // part-way leaves the flag true.
            _IsUnknown = false;
        }
    };//--- class REG
}
