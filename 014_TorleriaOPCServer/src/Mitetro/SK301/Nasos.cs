using Alvavio.Opc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    /// <summary>
    /// One pump configuration record. Its size depends on the controller software version.
    /// </summary>
    internal class Nasos
    {
        /// <summary>
        /// Sizes used by software versions below 80. The check also accepts a reported size one
        /// byte larger.
        /// </summary>
        public const int _SizeOfBefore50 = 13;		//!< @brief Размер массива НАСОС в КБ + 1(1 резерв)
        public const int _ModbusSizeOfBefore50 = 14;
        public const int _SizeOf = 14;
        public const int _ModbusSizeOf = 14;
        /// <summary>
        /// Control number meaning the pump is not used. Valid numbers are 0 to 23.
        /// </summary>
        public const int _NasosNotUsed = 24;

        public string[] StrPurpose = new[] {
            //!экран Назначение насоса
            "основной",
            "резервный"
        };
        public bool _IsUnknown = true;

        public IServices _Services = null;		//!< @brief собственная ссылка на службу

        public REG.TKontType DpNZ = REG.TKontType.NO_SENS;	//!< @brief Тип контроля давления 0-датч,1-нет датч, 2 - нет насоса
        /// <summary>
        /// 32 is the cleared value and also the upper clamp for this control number.
        /// </summary>
        public byte NomerKontDd = 32;				//!< @brief Номер контроля давления на насосных задвижках
        public byte NomerKontDdD = 32;			    //!< @brief Номер контроля закрытия задвижки (нет=24)
        public byte NomerKont = _NasosNotUsed;		//!< @brief Номер контроля 0-23 C24-не исп
        public byte ToutAWR = 0;					//!< @brief  Регистр задержки работы при АВР * 0.1
        public byte TOffNasos = 0;				    //!< @brief Выдержка времени выключения насоса от выключения котлов (только для насосов ГВС и ПОДПИТ)
        public byte Onn = 0;					    //!< @brief Направление включения насосов 0-пр,1-реверс
        public NASOS_WORK NasosWork = null;			//!< @brief данные ресурса
        public byte NomerKontDdBefore = 0;          //!< @brief номер контроля давления негерметичности задвижек

        public enum Tune
        {
            /*! Группа */
            Group,                              /* byte */
            /*! Назначение */
            Purpose,							/* byte */
            /*! Выход */
            Output,								/* byte */
            /*! Вход или Контроль давления */
            Input,								/* byte */
            /*! Датчик закрытия */
            InputD,								/* byte */
            /*! Датчик негерметичности контура циркуляции */
            InputNz,							/* byte */
            /*! Последний параметр */
            Size								/* byte */
        }
        public enum Tune2
        {
            p,
            d,
            purpose,
            avar,
            res,
            size
        }
        public enum Purpose
        {
            /*! Основной */
            OsnN,
            /*! Резервный */
            Rz1N,
            /*! Квантор */
            QntNasosMax
        }

        public Nasos(IServices Services)
        {
            _Services = Services;
            NasosWork = new NASOS_WORK(_Services);
        }						//!< @brief Конструктор

        public void Clear()
        {
            DpNZ = REG.TKontType.NO_SENS;
            NomerKontDd = 32;
            NomerKontDdD = 32;
            NomerKont = _NasosNotUsed;
            ToutAWR = 0;
            TOffNasos = 0;
            Onn = 0;
            NomerKontDdBefore = 0;
            NasosWork.Clear();
        }										//!< @brief Сброс всей информации

                                                //! @brief Получение информции из буфера
                                                /*! @param[in] buffer Буфер MODBUS
                                                    @param[in] offset номер байта с которого можно считывать данные
                                                    @param[in] InfoModbus информация о MODBUS
                                                    @param[in] InfoModbus4Nasos информация о MODBUS структуры насоса
                                                    @param[in] IsStandartModbus стандартный ли MODBUS
                                                 * */
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, INFO_MODBUS InfoModbus4Nasos, bool IsStandartModbus,
            byte SoftwareVersion)
        {
            // Software below 80 may report either 13 or 14 bytes. Version 80 and later must report
            // exactly 14.
            if (SoftwareVersion < 80)
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOfBefore50 &&
                    MitetroService.GetStructSize(InfoModbus, IsStandartModbus) - 1 != _SizeOfBefore50)
                {
                    throw new UserException("Недопустимый размер структуры насосов!", _Services);
                }
            }
            else
            {
                if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                    throw new UserException("Недопустимый размер структуры насосов!", _Services);
            }

            var startOffset = offset;
            byte temp = 0;

            temp = buffer[offset++];
            // Pressure-control codes above NO_NASOS are stored as NO_NASOS.
            DpNZ = temp <= (byte)REG.TKontType.NO_NASOS ? (REG.TKontType)temp : REG.TKontType.NO_NASOS;
            NomerKontDd = buffer[offset++];
            // Clamped to 32. For example, a raw 40 becomes 32.
            NomerKontDd = NomerKontDd > 32 ? (byte)32 : NomerKontDd;
            NomerKontDdD = buffer[offset++];
            NomerKontDdD = NomerKontDdD > 32 ? (byte)32 : NomerKontDdD;
            NomerKont = buffer[offset++];
            // Clamped to the "not used" marker 24.
            NomerKont = NomerKont > _NasosNotUsed ? (byte)_NasosNotUsed : NomerKont;
            ToutAWR = buffer[offset++];
            TOffNasos = buffer[offset++];
            Onn = buffer[offset++];
            // The embedded runtime record advances the offset by its own data size. The line after
            // it then resets the offset from the start of the pump record.
            NasosWork.GetFromBuffer(buffer, ref offset, InfoModbus4Nasos, true, IsStandartModbus);
            // Realigns by the Modbus size, so reserve bytes and the one-byte difference between
            // versions are skipped.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }															

      
    }
}
