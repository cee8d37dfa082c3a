using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    /// <summary>
    /// Run state of one boiler as reported by the controller.
    /// </summary>
    internal class SOST_KOTL
    {
        /// <summary>
        /// 7 single-byte fields plus 7 extra state codes give 14.
        /// </summary>
        public const int _SizeOf = 14;		//!< @brief Размер массива Состояния Котла в КБ + 2(2 резерв)	12
        public const int _ModbusSizeOf = 14;

        /// <summary>
        /// Number of boiler slots. It sizes SostKotlArray.
        /// </summary>
        public const int QNT_K = 16;		//!< @brief Количество котлов
        public const int QNT_K_U = 5;		//!< @brief Количество котлов


        public byte NumNet;
        public byte Sost;
        public byte Bz;
        public byte QntRepit;
        public byte Tout;
        public byte NetOk;
        public byte NetOnn;

        public IServices _Services = null;		//!< @brief собственная ссылка на службу

        /// <summary>
        /// Start-up progress texts, indexed by position.
        /// </summary>
        public string[] PuskNL_204 = {
            //! Прогресс пуска
            "Установка св.","Исходн.сост.","Исходн.сост.","Пер.в Исх.сост. ","Предв.оп.выпол.?","Предв.оп.выпол.?",
            "Контроль ГГК ",
            "Котел к растопке","Предварит. вентил.","Предварит. вентил.","Уст.ИМ в растоп.","Розжиг запальник",
            "Нет факела зап. ","Повторн.вентил. ","Повторн.вентил. ","Уст.ИМ в растоп.","Повторный розжиг",
            "Розжиг горелки","Нет факела гор. ","Розжиг горелки","Есть факел гор. ","Прогрев котла ",
            "Рабочий режим ","АO НС вентил. ","Остан.котла вен.","Остан.котла Г.Р.","Есть предуп.сит.","Котел к растопке",
            "Вентил.закончена"," ","Запуск Дымососа ","Нет cв. с котлом"
        };			//!< файл ПЛК-2xx
        public bool _IsUnknown = true;
        public DopSOST_KOTL DopSostK = new DopSOST_KOTL();					//!< @brief ПЛК-3xx

        public SOST_KOTL(IServices Services)
        {
            _Services = Services;
            Clear();
        }			//!< @brief Конструктор

        public void Clear()
        {
            NumNet = 0;
            Sost = 0;
            Bz = 0;
            QntRepit = 0;
            Tout = 0;
            NetOk = 0;
            NetOnn = 0;
            DopSostK.Clear();
        }			//!< @brief Сброс всей информации

        //! @brief Получение информции из буфера
        /*! @param[in] buffer Буфер MODBUS
            @param[in] offset номер байта с которого можно считывать данные
            @param[in] InfoModbus информация о MODBUS
            @param[in] IsStandartModbus стандартный ли MODBUS
         * */
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // Rejects any reported size other than 14 before reading, so every field stays in line
            // with its byte.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            var startOffset = offset;

            NumNet = buffer[offset++];
            Sost = buffer[offset++];
            Bz = buffer[offset++];
            QntRepit = buffer[offset++];
            Tout = buffer[offset++];
            NetOk = buffer[offset++];
            NetOnn = buffer[offset++];
            // The extra codes advance the offset themselves. The next line then realigns it from
            // the block start.
            DopSostK.DopSostK3.GetFromBuffer(buffer, ref offset);
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }

    }

}
