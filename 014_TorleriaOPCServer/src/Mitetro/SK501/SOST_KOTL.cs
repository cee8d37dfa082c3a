/*
 * Decodes per-boiler status records and burner settings from a device buffer. Each GetFromBuffer
 * first checks the size that the Modbus description reports against the class's _SizeOf and throws
 * on a mismatch. It then reads its fields in a fixed order and moves offset to the record start
 * plus the Modbus struct size. The next record therefore begins on its Modbus boundary, whatever
 * number of bytes was consumed. The two array classes each preallocate six instances and clear
 * them together.
 */
using System;
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK501
{
    class SOST_KOTL
    {
        public const int _SizeOf = 14;
        public const int _ModbusSizeOf = 14;

        public const int QNT_K_ALLES = 6;
        public const int QNT_K = 3;

        public IServices _Services;
        public byte NumNet;
        public byte Sost;
        public byte Bz;
        public byte QntRepit;
        public byte Tout;
        public byte NetOk;
        public byte NetOnn;

        public DopSOST_KOTL DopSostK;

        /// <summary>
        /// Thirty-one fixed display strings, allocated afresh for every instance.
        /// </summary>
        public string[] PuskNL_104 = { "Уст. свЯзи", "Исх сост.", "Исх сост.", "Перевод в ИC", "Контр ГГК", 
                                    "Предв вент.", "Пв закончена", "Вентил.", "Закрытие Рвз", "к раст готов",
                                    "Уст.ИМ в р.п", "Розж зап-ка", "Нет фз", "Повт.вент.", "Повт.розж зап", "Розжиг гор", "Нет фг",
                                    "Розжиг гор", "Есть фг", "Прогрев котла", "Раб режим", "Уст.ИМ в МГ", "АO НС вент",
                                    "Останов", "Ручн.ост", "Авар.сост.", "ГКП закрыт", "КО открыт", "КО открыт+", "ГКП открыт",
                                    "Нет свЯзи" };

        /// <summary>
        /// Stays true until a GetFromBuffer call completes; Clear does not set it back.
        /// </summary>
        public bool _IsUnknown = true;
        public SOST_KOTL(IServices Services)
        {
            _Services = Services;
            DopSostK = new DopSOST_KOTL(_Services);
            this.Clear();
        }
        public void Clear()
        {
            NumNet = 0x0;
            Sost = 0x0;
            Bz = 0x0;
            QntRepit = 0x0;
            Tout = 0x0;
            NetOk = 0x0;
            NetOnn = 0x0;
            DopSostK.Clear();
        }
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // If the description reports any size other than 7, parsing stops here, before any
            // byte is read or the offset changes.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }

            // Despite its name, this keeps the record's start position. The final step then jumps
            // by the Modbus size rather than by the bytes actually read.
            int iEndOffset = offset;

            NumNet = buffer[offset++];
            Sost = buffer[offset++];
            Bz = buffer[offset++];
            QntRepit = buffer[offset++];
            Tout = buffer[offset++];
            NetOk = buffer[offset++];
            NetOnn = buffer[offset++];

            // The extended block continues from the advanced offset and reads seven more bytes,
            // making 14 from the start.
            DopSostK.DopSostK3.GetFromBuffer(buffer, ref offset);

            // Example: a start of 20 with a Modbus size of 14 leaves offset at 34, regardless of
            // what the field reads consumed.
            offset = iEndOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }
    class SostKotlArray
    {
        public IServices _Services;
        /// <summary>
        /// Fixed at six slots, each filled in the constructor, so every entry is non-null once
        /// construction ends.
        /// </summary>
        public SOST_KOTL[] _Kotl = new SOST_KOTL[6]; //max
        public SostKotlArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Kotl.GetLength(0); i++)
            {
                _Kotl[i] = new SOST_KOTL(_Services);
            }
            this.Clear();
        }
        public void Clear()
        {
            for (int i = 0; i < _Kotl.GetLength(0); i++)
            {
                _Kotl[i].Clear();
            }
        }
    }
    
        class GorelkaNastr
    {
        public const int _SizeOf = 4;
        public const int _ModbusSizeOf = 4;

        public IServices _Services;
        public byte NumOnn;
        public byte AvarOnn;
        public UInt16 TimeDiagr;

        public bool _IsUnknown = true;
        public GorelkaNastr(IServices Services)
        {
            _Services = Services;
            this.Clear();
        }
        public void Clear()
        {
            NumOnn = 0x0;
            AvarOnn = 0x0;
            TimeDiagr = 0x0;

        }
        /// <summary>
        /// Uses the same size check and offset snap as SOST_KOTL. The layout is two single bytes,
        /// then a byte-reversed ushort, four bytes in all.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }

            int iEndOffset = offset;

            NumOnn = buffer[offset++];
            AvarOnn = buffer[offset++];
            TimeDiagr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;

            offset = iEndOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
    }
    class GorelkaNastrArray
    {
        public IServices _Services;
        /// <summary>
        /// Uses the field name _Kotl, as SostKotlArray does, but holds six burner-settings records.
        /// </summary>
        public GorelkaNastr[] _Kotl = new GorelkaNastr[6]; //max
        public GorelkaNastrArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Kotl.GetLength(0); i++)
            {
                _Kotl[i] = new GorelkaNastr(_Services);
            }
            this.Clear();
        }
        public void Clear()
        {
            for (int i = 0; i < _Kotl.GetLength(0); i++)
            {
                _Kotl[i].Clear();
            }
        }
    }
}
