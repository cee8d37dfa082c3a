/*
 * Decodes one 6-byte record (a byte code, a raw byte and a float) from a controller buffer, then
 * moves the shared offset to the end of the record. The stride comes from the optional INFO_MODBUS
 * description when one is given, and from the local constants when it is null.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class NASOS_WORK
    {
        /// <summary>
        /// The record is 1 + 1 + 4 = 6 bytes; both size constants are equal.
        /// </summary>
        public const int _SizeOf = sizeof(byte) + sizeof(byte) + sizeof(float);
        public const int _ModbusSizeOf = sizeof(byte) + sizeof(byte) + sizeof(float);

        public IServices _Services;
        public Nasos.Purpose Nasn = Nasos.Purpose.QntNasosMax;
        public byte DefectNasosSensor;
        public float ToutResurs;

        public NASOS_WORK(IServices Services)
        {
            _Services = Services;
        }

        public void Clear()
        {
            Nasn = Nasos.Purpose.QntNasosMax;
            DefectNasosSensor = 0;
            ToutResurs = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsMemberOfStruct, bool IsStandartModbus)
        {
            // The size check runs only when a description is passed; a null description skips it.
            if (InfoModbus != null && MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)  
            {
                throw new UserException(
                    "Недопустимый размер структуры!",
                    _Services);
            }

            // This is the start of the record, used below to set the final offset independently of
            // how many bytes were read.
            int NasosOffset = offset; 
            byte value = 0;
            value = buffer[offset++];

            // Codes at or above QntNasosMax collapse to QntNasosMax, the same value Clear sets.
            Nasn = ((value < (int)Nasos.Purpose.QntNasosMax) ? (Nasos.Purpose)value : Nasos.Purpose.QntNasosMax);
            DefectNasosSensor = buffer[offset++];

            ToutResurs = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += sizeof(float);

            if (InfoModbus != null)
            {
                if (IsMemberOfStruct)
                { 
                    //если входит то для стандартного отступ берется структурный для специонового же берется из дивайса 
                    offset = NasosOffset + MitetroService.GetStructSize(InfoModbus, IsStandartModbus); 
                } 
                else 
                {
                    offset = NasosOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);            
                }
            }
            else
            { 
                // With no description, both branches advance by 6, since _SizeOf and _ModbusSizeOf
                // match.
                if (IsMemberOfStruct)
                {
                    offset = NasosOffset + _SizeOf;
                } 
                else
                {
                    offset = NasosOffset + _ModbusSizeOf;  
                } 
            } 
        }
    }
}
