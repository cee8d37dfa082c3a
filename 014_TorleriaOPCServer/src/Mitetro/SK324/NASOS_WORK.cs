using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class NASOS_WORK
    {
        /// <summary>
        /// 3 bytes plus a float make 7, padded to 8 in Modbus.
        /// </summary>
        public const Int32 _SizeOf = sizeof(Byte) * 3 + sizeof(Single);//не раб параметры
        public const Int32 _ModbusSizeOf = 8;
        

        public Nasos.Purpose Nasn = Nasos.Purpose.QntNasosMax;//	00000000000000000000E7DD: uint8_t - Назначение насоса
        public Byte DefectNasosSensor;//индикация дефекта насоса
        public Byte Sost;//статус работы ГР, где лежат возможные статусы см. REG_MARGINS.H
		public Single ToutResurs;//(для NS4)

        public IServices _Services;
        public Boolean _IsUnknown = true;//данные неизвестны

        //-------------------------------------------------------------------------------------------
        public NASOS_WORK(IServices Services)
        {
            _Services = Services;
        }
        //-----------------------------------------------------------------------
        public void Clear ()
        {
            Nasn = Nasos.Purpose.QntNasosMax;//	00000000000000000000E7DD: uint8_t - Назначение насоса
            DefectNasosSensor = 0;//индикация дефекта насоса
            Sost=0;//статус работы ГР, где лежат возможные статусы см. REG_MARGINS.H
            ToutResurs = 0;//(для NS4)
        }
        //-------------------------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, Boolean IsMemberOfStruct, Boolean IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
                throw new UserException("Недопустимый размер структуры!", _Services);

            int beg_offset = offset;

            Byte Val=buffer[offset++];
            // Any value above 4 maps to QntNasosMax, which is 5, the "unknown" value.
            Nasn = Val > 4 ? Nasos.Purpose.QntNasosMax : (Nasos.Purpose)Val;
            DefectNasosSensor = buffer[offset++];//индикация дефекта насоса
            Sost = buffer[offset++];//статус работы ГР, где лежат возможные статусы см. REG_MARGINS.H
            ToutResurs = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += sizeof(Single);//Na3.4 (для NS4)

            // When nested inside Nasos, the offset advances by the unpadded size (7), so the
            // parent's byte layout stays packed.
            if (IsMemberOfStruct)
                offset = beg_offset + MitetroService.GetStructSize(InfoModbus, IsStandartModbus);
            else
                offset = beg_offset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            
            _IsUnknown = false;
        }
    }
}
