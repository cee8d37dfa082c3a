using Alvavio.Opc;
using System;
using System.Linq;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    /// <summary>
    /// One actuator record from the controller. It carries only the control number. The string
    /// tables describe output and sensor names.
    /// </summary>
    internal class IM
    {
        public const int _SizeOf = 1;		//!< @brief Размер массива ИМ в КБ + 1(1 резерв)
        public const int _ModbusSizeOf = 2;

        public IServices _Services = null;		//!< @brief собственная ссылка на службу

        /// <summary>
        /// 24 means the actuator is not used. Valid control numbers are 0 to 23.
        /// </summary>
        public byte _NomerKont = 24;		//!< @brief =24 - неисп 0-23 С24-растоп.

        /// <summary>
        /// Names indexed by IM_out. The order and count (13) must match that enum.
        /// </summary>
        public string[] IM_out_str = new[] {
            "NasosXw1",
            "NasosXw2",
            "NasosSw1",
            "NasosSw2",
            "NasosRc1",
            "NasosRc2",
            "NasosGWS1",
            "NasosGWS2",
            "NasosGt1",
            "NasosGt2",
            "GTKL_o",
            "_ACL_o",
            "WW"
        };
        /// <summary>
        /// Names indexed by IMKinds, and they must follow its order.
        /// </summary>
        public string[] IMStrKinds = new[] {
            "GTKLM",		//!< @brief датчики ГТК
            "_ACLM",		//!< @brief датчики выходных сигнализаторов
            "WW_LM"		    //!< @brief датчики разности
        };
        public string[] IMNames = new[] {
            "ГТК",
            "Вых.сиг. АС",
            "Вв",
        };	//!< @brief Описание датчиков
        public bool _IsUnknown = true;

        public IM(IServices Services)
        {
            _Services = Services;
            Clear();
        }				//!< @brief Конструктор

        public void Clear()
        {
            _NomerKont = 24;
        }	//!< @brief Сброс всей информации

        //! @brief Получение информции из буфера
        /*! @param[in] buffer Буфер MODBUS
            @param[in] offset номер байта с которого можно считывать данные
            @param[in] InfoModbus информация о MODBUS
            @param[in] IsStandartModbus стандартный ли MODBUS
         * */
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // Rejects any reported size other than one data byte. The offset is then advanced by
            // that single byte only, not by _ModbusSizeOf.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                throw new UserException("Недопустимый размер структуры системы!", _Services);

            var temp = buffer[offset++];
            // Clamps the control number to the "not used" marker. For example, a raw 200 becomes
            // 24.
            _NomerKont = (byte)(Math.Min(temp, (byte)24));
            _IsUnknown = false;
        }

        //! @brief Виды контактов ИМ
        public enum IMKinds
        {
            GTKLM = 0,
            _ACLM = 1,
            WW_LM = 2,
            /// <summary>
            /// Count of kinds, which must stay last.
            /// </summary>
            SizeIMM = 3
        }

        //! @brief Контакты ИМ ГТК
        public enum IM_out
        {
            NasosXw1 = 0,
            NasosXw2 = 1,
            NasosSw1 = 2,
            NasosSw2 = 3,
            NasosRc1 = 4,
            NasosRc2 = 5,
            NasosGWS1 = 6,
            NasosGWS2 = 7,
            NasosGt1 = 8,
            NasosGt2 = 9,
            GTKL_o = 10,
            _ACL_o = 11,
            WW = 12,
            /// <summary>
            /// Count of outputs, which must stay last and equal the length of IM_out_str.
            /// </summary>
            SizeIM_Out = 13
        }
    }
}
