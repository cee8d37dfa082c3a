/*
 * Decodes one pump resource record from a Modbus byte buffer: a purpose byte, a sensor-fault byte,
 * then a four-byte float read through Service.GetAndReverseSingleFromArray. The caller's offset is
 * finally set from the record's start, so the next reader begins one record size further on.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    internal class NASOS_WORK
    {
        public const int _SizeOf = 6;		    //!< @brief Размер массива НАСОС_РАБОТА в КБ
        public const int _ModbusSizeOf = 6;
        public IServices _Services = null;		//!< @brief собственная ссылка на службу
        public Nasos.Purpose Nasn = Nasos.Purpose.QntNasosMax;		//!< @brief Назначение насоса =2 неисп
        public byte DefectNasosSensor = 0;		//!< @brief Признак отказа датчика Пнас
        public float ToutResurs = 0.0f;	//!< @brief Время работы в часах   *10 
        public NASOS_WORK(IServices Services) 
        {
            _Services = Services;
        }                           //!< @brief Конструктор
        public void Clear() 
        {
            Nasn = Nasos.Purpose.QntNasosMax;	
            DefectNasosSensor = 0;		
            ToutResurs = 0.0f;
        }    
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsMemberOfStruct, bool IsStandartModbus) 
        {
			// The size check runs only when layout information is given; with null InfoModbus no
			// check is made.
			if (InfoModbus != null ) {
				if ( MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf ) {
					throw new UserException("Недопустимый размер структуры!",  _Services);
				}
			}

            var startOffset = offset;
            byte temp = 0;

            temp = buffer[offset++];
            // Only 0 and 1 are real purposes; any other byte, for example 7, becomes QntNasosMax.
            Nasn = temp < 2 ? (Nasos.Purpose)temp : Nasos.Purpose.QntNasosMax;
            DefectNasosSensor = buffer[offset++];
            ToutResurs = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;

			// Inside a parent struct the plain struct size sets the step, otherwise the Modbus
			// size; with null InfoModbus both are 6, so startOffset 10 gives 16.
			if ( InfoModbus != null ) {
				if ( IsMemberOfStruct ) {
					offset = startOffset + MitetroService.GetStructSize(InfoModbus, IsStandartModbus);
				} else {
					offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
				}
			} else {
				if ( IsMemberOfStruct ) {
					offset = startOffset + _SizeOf;
				} else {
					offset = startOffset + _ModbusSizeOf;
				}
			}
		}  
    }
}
