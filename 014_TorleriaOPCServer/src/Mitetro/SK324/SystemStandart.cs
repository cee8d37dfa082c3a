/*
 * Holds the single system-type byte read from the controller, plus an enum of operating states
 * with display text. GetFromBuffer checks that the reported element size is one byte and reads it.
 * It then places offset at the start position plus the Modbus struct size reported for InfoModbus,
 * skipping any bytes past the one read.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class SystemStandart
    {
        /// <summary>
        /// The states run 0..12, and SizeSostFun = 13 gives their count.
        /// </summary>
        public enum SostEnum
        {
            SET_PIT = 0,//произведена установка Пит
            WEIT_PUSK,//накладка Пуск
            WEIT_PAROL_INP,//накладка Пароль_вход
            WEIT_SET,//накладка Уставки
            WEIT_ENTER,//накладка Enter
            ONN_NASOS,//Включить насосы
            WEIT_FIRST_PUSK,//первый Пуск
            WORK_REG,//рабочий режим
            WEIT_OSTANOV_STAT,//остановлен объект
            WEIT_AVAR_OSTANOV,//авар. остановлен объект
            WEIT_PUSK_OSTANOW,//Отжать СТОП
            WEIT_OSTANOW_CONTIN,//Продолжить с насосов
            WEIT_DEL_AVAR_NASOS,//для регулятора снять авар. с насоса
            SizeSostFun
        }        

        /// <summary>
        /// One data byte against two Modbus bytes; the gap is what the offset reset in
        /// GetFromBuffer steps over.
        /// </summary>
        public const Int32 _SizeOf = sizeof(Byte);//_SysType
        public const Int32 _ModbusSizeOf = sizeof(Byte) * 2;

        public Byte _SysType;

        /// <summary>
        /// There are thirteen labels, one per SostEnum value in order. SET_PIT, WEIT_PUSK and
        /// WEIT_PAROL_INP all show the same text.
        /// </summary>
        public String[] StrSostEnum= new String[]{
            "Исходное сост.",//исходное состояние
            "Исходное сост.",
            "Исходное сост.",
            "Перевод в Исходн сост.",
            "Предв.опер. выполнены?",
            "Включение насосов",
            "Насосы включены",
            "Рабочий режим",
            "Останов объекта",
            "АO НС ",
            "Есть предуп. ситуации",
            "ДлЯ останованажмите СТОП",
            "СнЯтие ав. с насосов"
        };
        
        public enum SysTune
        {
            AlgoType = 0,
            Size
        }
        public IServices _Services;
        public Boolean _IsUnknown = true;//данные неизвестны
        //-------------------------------------------------------------------------------------------
        public SystemStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        //-----------------------------------------------------------------------
        public void Clear()
        {
            _SysType = 0;
        }
        //-------------------------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, Boolean IsStandartModbus)
        {
            // A size mismatch throws before any byte is consumed.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != sizeof(Byte))
                throw new UserException("Недопустимый размер структуры системы!", _Services);

            int beg_offset = offset;

            _SysType = buffer[offset++];

            // Offset is rebuilt from beg_offset rather than from the advanced offset, so the next
            // read starts after the full Modbus record.
            offset = beg_offset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            
            _IsUnknown = false;
        }
    }
}
