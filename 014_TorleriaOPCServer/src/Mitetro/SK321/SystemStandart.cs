/*
 * Reads a single system-type byte from a buffer and holds display strings for the controller's
 * operating states. GetFromBuffer first checks the declared structure size against _SizeOf. It
 * then reads one byte and moves the offset by the Modbus size rather than by the byte read, so the
 * next structure starts at the right place. _IsUnknown stays true until a read completes.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
    //  Структура для хранения состояния системы.
    internal class SystemStandart
    {
        //Перечисление состояний системы
        public enum SostEnum
		{
			SET_PIT,			
			WEIT_PUSK,
			WEIT_PAROL_INP,				 
			WEIT_SET,		
			WEIT_ENTER,
			ONN_NASOS,
     		WEIT_FIRST_PUSK,
			WORK_REG,
			WEIT_OSTANOV_STAT,
            /// <summary>
            /// WARM_RESERV is pinned to 8, the value WEIT_OSTANOV_STAT already gets implicitly, so
            /// the two alias each other; later members continue from 9, making SizeSostFun 12, the
            /// number of entries in StrSostEnum.
            /// </summary>
            WARM_RESERV = 8,
			WEIT_AVAR_OSTANOV,	
			WEIT_PUSK_OSTANOW,
			WEIT_OSTANOW_CONTIN,	
			SizeSostFun
		};
        public enum SysTune
        {
            SysType = 0,
            Size
        }
        //Массив символических имен состояний системы регулирования
        public string[] StrSostEnum =
        {
		    "Исходное сост.",
		    "Исходное сост.",
		    "Исходное сост.",
		    "Перевод в Исходн сост.",
		    "Предв.опер. выполнены?",
		    "Включение насосов",
		    "Насосы включены",
		    "Рабочий режим",
		    "Останов котла",
		    "АO НС ",
		    "Есть предуп. ситуации",
		    "ДлЯ останованажмите СТОП"
	    };

        public const int _SizeOf = 1;
        public const int _ModbusSizeOf = 2;
        public IServices _Services = null;
        public SystemStandart(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        public byte _SysType = 0;
        public bool _IsUnknown = true;
        public void Clear()
        {
            _SysType = 0;
        }
		//Скопировать из буфера структуру.
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
		{
            //	Проверить соответствие размера буфера с таблицей пакеджирования.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            //Определить смещение для размера в modbus
            int newoffset = offset;

            _SysType = buffer[offset++];
            //Определить смещение в modbus
            offset = newoffset + MitetroService.GetModbusStructSize(InfoModbus,IsStandartModbus);
            _IsUnknown = false;
		}
    }
}
