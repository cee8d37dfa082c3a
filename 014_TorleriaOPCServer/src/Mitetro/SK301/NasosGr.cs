using Alvavio.Opc;
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    /// <summary>
    /// One pump group configuration. Its size depends on the controller software version.
    /// </summary>
    internal class NasosGr
    {
        /// <summary>
        /// Sizes used by software versions below 80. As with Nasos, a reported size one byte larger
        /// is also accepted.
        /// </summary>
        public const int _SizeOfBefore50      = 21;		//!< @brief Размер массива Группы_насосов в КБ + 2(2 резерв)
        public const int _ModbusSizeOfBefore50 = 22;
        public const int _SizeOf              = 22;		//!< @brief Размер массива Группы_насосов в КБ + 2(2 резерв)
        public const int _ModbusSizeOf = 22;
        /// <summary>
        /// Upper bound for the pump count of a group.
        /// </summary>
        public const int _MaxNasosCnt = 16;

        public bool _IsUnknown = true;

        public IServices _Services = null;			                          //!< @brief собственная ссылка на службу

        public NasosGr.TSizeNasos NameGr = NasosGr.TSizeNasos.SizeNasos;		//!< @brief Тип группы насосов
        public MbAnalogParams.TLongType Param = MbAnalogParams.TLongType.SizeWork;					//!< @brief Ведомый параметр
        public byte Offset = 0;						          //!< @brief Смещение группы 
        public byte YesAwarOstanow = 0;					      //!< @brief признак наличия автоматических остановов 
        public NasosGr.Regim ConstWork = NasosGr.Regim.Size;		//!< @brief Режим работы
        /// <summary>
        /// Clamped to _MaxNasosCnt when read.
        /// </summary>
        public byte Qnt = 0;						          //!< @brief кол-во насосов в группе. В ЭК !=0
        /// <summary>
        /// Indexed by TSizeUstNasos: setpoint, then DeltaN, then DeltaW.
        /// </summary>
        public float[] Nastr = {0.0f, 0.0f, 0.0f};			  //!< @brief  0-Уставка, 1-DeltaN, 2-DeltaW
        public UInt16 TContrResurs = 0;					      //!< @brief Период контроля ресурсов
        public byte ToutAWR = 0;					          //!< @brief Время задержки включения резервного насоса при АВР
        public byte ToutDdBefore = 0;			//!< @brief время контроля роста давления в обратной сети для контроля негерметичности задвижки 

        public enum Tune
        {
            /*! Параметр */
            Param,                              /* byte MbAnalogParams::TLongType */
            /*! Назначение */
            Purpose,							/* byte Purpose */
            /*! Аварийное состояние */
            IsAvar,                             /* byte */
            /*! Режим */
            Regim,								/* byte Regim */
            /*! Количество в группе */
            NasosCnt,							/* byte */
            /*! Уставка */
            Ustavka,							/* float */
            /*! Разница N */
            DeltaN,								/* float */
            /*! Разница B */
            DeltaV,								/* float */
            /*! Интервал проверки срабатывания */
            ToutAvr,                            /* byte */
        /// <summary>
        /// Count of tuning items, which must stay last.
        /// </summary>
        Size									/* byte */
        }
        //! Указатели смещения в массиве насосов
        public enum TSizeNasos
        {
            //! Mхв
            NasosXw = 0,
            //! Mсв
            NasosSw,
            //! Mпод.
            NasosRc,
            //! Mгвс
            NasosGWS,
            //! Mжт
            NasosGt,
            /// <summary>
            /// Count of group types. It doubles as the "unset" value after Clear.
            /// </summary>
            SizeNasos
        }

        public string[] _StrSizeNasos = new string[] {
            "Мхв",
            "Мсв",
            "Мпод.",
            "Мгв",
            "Мжт"
        };
        public string[] _StrRegim = new string[] {"Вкл./Выкл. от регулятора (раб. не пост.)",
                                                    "Вкл./Выкл. по пред. уставкам параметра (раб. пост.)",
                                                    "Вкл./Выкл. по собств. уставке +-d (раб. пост.)",
                                                    "Работает постоянно",};

        /*  Регим работы */
        public enum Regim
        {
			Nasos_Regul,					//!< @брief Вкл./Выкл. от регул. (раб. не пост.)
			Nasos_Const_Param,				//!< @брief Вкл./Выкл. по пред. уставк. параметра (раб. пост.)
			Nasos_NoRegul,					//!< @брief Вкл./Выкл. по собств. уставке +-d (раб. пост.)
			Nasos_Const_NoParam,			//!< @брief Работ. пост.
			/// <summary>
			/// Count of modes. It doubles as the "unset" value after Clear.
			/// </summary>
			Size							//!< @брief Размер регимов
        }
        //! Указатели смещения в массиве уставкок насосов
        public enum TSizeUstNasos
        {
            //! Уставка 
            UstNasos = 0,
            DeltaUstNasosN,
            DeltaUstNasosW,
            SizeUstNasos
        }
        public NasosGr(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < Nastr.Length; i++)
                Nastr[i] = 0.0f;

            Clear();
        }		          //!< @brief Конструктор

        public void Clear()
        {
            NameGr = NasosGr.TSizeNasos.SizeNasos;
            Param = MbAnalogParams.TLongType.SizeWork;
            Offset = 0;
            YesAwarOstanow = 0;
            ConstWork = NasosGr.Regim.Size;
            Qnt = 0;
            for (int i = 0; i < Nastr.Length; i++)
                Nastr[i] = 0.0f;
            TContrResurs = 0;
            ToutAWR = 0;
        }								//!< @brief Сброс всей информации

        //! @brief Получение информции из буфера
        /*! @param[in] buffer Буфер MODBUS
            @param[in] offset номер байта с которого можно считывать данные
            @param[in] InfoModbus информация о MODBUS
            @param[in] IsStandartModbus стандартный ли MODBUS
            @param[in] SoftwareVersion версия ПО
         * */
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus,
            byte SoftwareVersion)
        {
            // Software below 80 may report 21 or 22 bytes. Version 80 and later must report
            // exactly 22.
            if (SoftwareVersion < 80)
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOfBefore50 &&
                    MitetroService.GetStructSize(InfoModbus, IsStandartModbus) - 1 != _SizeOfBefore50)
                {
                    throw new UserException("Недопустимый размер структуры групп насосов!", _Services);
                }
            }
            else
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                    throw new UserException("Недопустимый размер структуры групп насосов!", _Services);
            }

            var startOffset = offset;
            byte temp = 0;

            temp = buffer[offset++];
            // Codes above SizeNasos become SizeNasos. A code equal to SizeNasos passes through
            // unchanged and means no type.
            NameGr = temp <= (byte)TSizeNasos.SizeNasos ? (TSizeNasos)temp : TSizeNasos.SizeNasos;
            temp = buffer[offset++];
            // Parameter codes above Status are stored as Status.
            Param = temp <= (byte)MbAnalogParams.TLongType.Status ? (MbAnalogParams.TLongType)temp : MbAnalogParams.TLongType.Status;
            temp = buffer[offset++];
            // Group offsets above 15 reset to 0 instead of clamping. For example, a raw 20 becomes
            // 0.
            Offset = temp > (byte)15 ? (byte)0 : temp;
            YesAwarOstanow = buffer[offset++];
            temp = buffer[offset++];
            // Codes above Size are stored as Size. A code equal to Size is kept as is.
            ConstWork = temp <= (byte)Regim.Size ? (Regim)temp : Regim.Size;
            temp = buffer[offset++];
            // For example, a raw count of 20 is stored as 16.
            Qnt = temp > _MaxNasosCnt ? (byte)_MaxNasosCnt : temp;
            for (int i = 0; i < 3; i++)
            {
                // Three reversed-order floats of 4 bytes each, in Nastr order.
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // Reads a 2-byte value with reversed byte order.
            TContrResurs = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += sizeof(UInt16);
            ToutAWR = buffer[offset++];
            // Realigns by the Modbus size, so any trailing bytes and the version-dependent extra
            // byte are skipped.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }										

    }
}
