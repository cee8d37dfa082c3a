/*
 * Decodes one burner settings record, made of two bytes and a 16-bit value, from a reply buffer;
 * GorelkaNastrArray keeps one per boiler.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    internal class GorelkaNastr
    {
        public const int _SizeOf = 4;
        public const int _ModbusSizeOf = 4;

        public byte NumOnn;		//Знач, принятое из сети
        public byte AvarOnn;
        public UInt16 TimeDiagr;

        public IServices _Services = null;

        public bool _IsUnknown = true;				//ИА данные сообщения неизвестны и источник (устройство) не отвечает 

        public GorelkaNastr(IServices Services)
        {
            _Services = Services;

            Clear();
        }
        //------------------------
        public void Clear()
        {
            NumOnn = 0;
            AvarOnn = 0;
            TimeDiagr = 0;
        }
        //------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            //После разбиралова  чтения данных из буфера массива buffer структуры 
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                // The size check runs before any read, so on a mismatch offset is left untouched
                // and the exception goes to the caller.
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            int BeginOfffset = offset;

            NumOnn = buffer[offset++];
            AvarOnn = buffer[offset++];

            TimeDiagr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += sizeof(UInt16);

            // Realigns to the record start plus the Modbus size, so the 4 bytes read here and any
            // extra bytes that size adds are both skipped. For example, start 20 with a size of 4
            // gives 24.
            offset = BeginOfffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

            _IsUnknown = false;
        }
    }
}
