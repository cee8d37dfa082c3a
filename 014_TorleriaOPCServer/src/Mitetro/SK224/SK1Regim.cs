/*
 * Holds the active SK1 mode byte decoded from a reply buffer; TRegim names its expected values 0
 * to 2.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    //
    //Режим CК1
    //
    internal class SK1Regim
    {
        public const int _SizeOf = 1;
        public const int _ModbusSizeOf = 2;

        public byte Regim;		//Активный режим

        public IServices _Services = null;

        public bool _IsUnknown = true;				//ИА данные сообщения неизвестны и источник (устройство) не отвечает 
        //--------------------------------
        public enum TRegim
        {
            ArmK = 0,
            TimeK = 1,
            ProductK = 2

        }
        //------------------------

        public SK1Regim(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        //------------------------
        public void Clear()
        {
            Regim = 0;
        }

        //------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            //После разбиралова  чтения данных из буфера массива buffer структуры 
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                // Raised before reading when the structure size for this mode is not 1, so offset
                // stays put.
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }

            // The byte is stored without a range check against TRegim. Offset advances by one,
            // with no realignment to the two-byte Modbus size.
            Regim = buffer[offset++];

            _IsUnknown = false;
        }
    }
}
