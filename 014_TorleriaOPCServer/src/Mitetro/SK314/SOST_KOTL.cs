/*
 * Keeps per-boiler status records read from a Modbus byte buffer, plus a fixed array of sixteen
 * such records. GetFromBuffer checks the reported struct size, reads seven single-byte fields in
 * order, hands the following bytes to DopSostK.DopSostK3, then moves the offset to the end of the
 * Modbus record. Clear zeroes the fields and the nested data.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    class SOST_KOTL
    {
        public const int _SizeOf = 14;
        public const int _ModbusSizeOf = 14;
        public const int QNT_K = 16;
        public const int QNT_K_U = 6;
        public AlvaVio.MasterOpc.Common.IServices _Services;
        public byte NumNet;
        public byte Sost;
        public byte Bz;
        public byte QntRepit;
        public byte Tout;
        public byte NetOk;
        public byte NetOnn;
        /// <summary>
        /// Holds 32 texts, and several of them repeat at more than one index.
        /// </summary>
        public string[] PuskNL_204 = new string[32] { "Установка св.", "Исходн.сост.", "Исходн.сост.", "Пер.в Исх.сост. ", 
    "Предв.оп.выпол.?", "Предв.оп.выпол.?", "Контроль ГГК ", "Котел к растопке", "Предварит. вентил.", 
    "Предварит. вентил.", "Уст.ИМ в растоп.", "Розжиг запальник", "Нет факела зап. ", "Повторн.вентил. ", 
    "Повторн.вентил. ", "Уст.ИМ в растоп.", "Повторный розжиг", " Розжиг горелки", "Нет факела гор. ", 
    " Розжиг горелки", "Есть факел гор. ", " БГ ", " Рабочий режим ", " АO НС вентил. ", 
    "Остан.котла вен.", "Остан.котла Г.Р.", "Есть предуп.сит.", "Котел к растопке", "Вентил.закончена", " ", 
    "Запуск Дымососа ", "Нет cв. с котлом"};
        /// <summary>
        /// Stays true from construction until a GetFromBuffer call completes; Clear does not set it
        /// back.
        /// </summary>
        public bool _IsUnknown = true;
        public DopSOST_KOTL DopSostK = new DopSOST_KOTL();
        public SOST_KOTL(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            Clear();
        }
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
        }
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, Boolean IsStandartModbus)
        {
            // The size check throws before any byte is read, so the caller's offset is left
            // unchanged on mismatch.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            // The start is kept so the final offset does not depend on how many bytes the nested
            // read consumed.
            int OffBegin = offset;
            NumNet = buffer[offset++];
            Sost = buffer[offset++];
            Bz = buffer[offset++];
            QntRepit = buffer[offset++];
            Tout = buffer[offset++];
            NetOk = buffer[offset++];
            NetOnn = buffer[offset++];
            DopSostK.DopSostK3.GetFromBuffer(buffer, ref offset);

            // For example, a start of 100 and a Modbus struct size of 14 leave offset at 114.
            offset = OffBegin + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }
    class SostKotlArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services;
        public SOST_KOTL[] _Kotl = new SOST_KOTL[SOST_KOTL.QNT_K];
        /// <summary>
        /// Every slot is filled with a new record here, so no element of _Kotl is null after
        /// construction.
        /// </summary>
        public SostKotlArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (Int32 i_Kotl = 0; i_Kotl < _Kotl.GetLength(0); i_Kotl++)
            {
                _Kotl[i_Kotl] = new SOST_KOTL(_Services);
            }
            Clear();
        }
        public void Clear()
        {
            for (Int32 i_Kotl = 0; i_Kotl < _Kotl.GetLength(0); i_Kotl++)
            {
                _Kotl[i_Kotl].Clear();
            }
        }
    }
}
