/*
 * Parses SOST_KOTL records from a device buffer: seven status bytes followed by a five-byte
 * DopSOST_KOTL301 block. SostKotlArray holds QNT_K (16) of these records. SOST_KOTL.GetFromBuffer
 * checks the reported struct size, reads the fields in order, hands the tail to the nested block,
 * and then realigns offset to the Modbus struct size. DopSOST_KOTL wraps the 301 block, so
 * clearing a SOST_KOTL also resets it.
 */
namespace Torleria.OPC.Server.Mitetro.SK313
{
    using AlvaVio.MasterOpc.Common;

    internal class DopSOST_KOTL214
    {
        public ushort TimeDiagr;
        public ushort ToutAvarK;
        public byte Avar;
        public byte NoKomand;
        public byte Rozig;

        public DopSOST_KOTL214()
        {
            this.Clear();
        }

        public void Clear()
        {
            this.TimeDiagr = 0;
            this.ToutAvarK = 0;
            this.Avar = 0;
            this.NoKomand = 0;
            this.Rozig = 0;
        }
    }

    internal class DopSOST_KOTL301
    {
        public byte WriteFileAvarYes;
        public byte NomerKont_Out;
        public byte NomerKont_In;
        public byte NomerKont_KbgOut;
        public byte TypeNetDev;

        public DopSOST_KOTL301()
        {
            this.Clear();
        }

        public void Clear()
        {
            this.WriteFileAvarYes = 0;
            this.NomerKont_Out = 0;
            this.NomerKont_In = 0;
            this.NomerKont_KbgOut = 0;
            this.TypeNetDev = 0;
        }

        /// <summary>
        /// Reads five bytes in order and advances offset by exactly five. There is no size check,
        /// so the caller is responsible for bounds and alignment.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            this.WriteFileAvarYes = buffer[offset++];
            this.NomerKont_Out = buffer[offset++];
            this.NomerKont_In = buffer[offset++];
            this.NomerKont_KbgOut = buffer[offset++];
            this.TypeNetDev = buffer[offset++];
        }
    }

    internal class DopSOST_KOTL
    {
        public DopSOST_KOTL301 DopSostK3 = new DopSOST_KOTL301();
        /// <summary>
        /// 7 bytes in plain form, 8 in Modbus form.
        /// </summary>
        public const int _SizeOf = 7;
        public const int _ModbusSizeOf = 8;

        public DopSOST_KOTL()
        {
            this.Clear();
        }

        public void Clear()
        {
            this.DopSostK3.Clear();
        }
    }

    internal class SOST_KOTL
    {
        public string[] PuskNL_204 = new string[] { "Установка св.", "Исходн.сост.", "Исходн.сост.", "Пер.в Исх.сост. ", "Предв.оп.выпол.?", "Предв.оп.выпол.?", "Контроль ГГК ", "Котел к растопке", "Предварит. вентил.", "Предварит. вентил.", "Уст.ИМ в растоп.", "Розжиг запальник", "Нет факела зап. ", "Повторн.вентил. ", "Повторн.вентил. ", "Уст.ИМ в растоп.", "Повторный розжиг", " Розжиг горелки", "Нет факела гор. ", " Розжиг горелки", "Есть факел гор. ", " БГ ", " Рабочий режим ", " АO НС вентил. ", "Остан.котла вен.", "Остан.котла Г.Р.", "Есть предуп.сит.", "Котел к растопке", "Вентил.закончена", " ", "Запуск Дымососа ", "Нет cв. с котлом" };
        public byte NumNet;
        public byte Sost;
        public byte Bz;
        /// <summary>
        /// The read consumes 7 status bytes + 5 from DopSOST_KOTL301 = 12; the final realignment
        /// skips the remaining 2 of the 14.
        /// </summary>
        public const int _SizeOf = 14;
        public byte QntRepit;
        public byte Tout;
        public byte NetOk;
        public byte NetOnn;
        /// <summary>
        /// Stays true until a buffer has been read successfully.
        /// </summary>
        public bool _IsUnknown = true;
        public const int _ModbusSizeOf = 14;
        public const int QNT_K = 0x10;
        public const int QNT_K_U = 4;
        public DopSOST_KOTL DopSostK = new DopSOST_KOTL();
        public IServices _Services = null;

        public SOST_KOTL(IServices Services)
        {
            this._Services = Services;
            this.Clear();
        }

        public void Clear()
        {
            this.NumNet = 0;
            this.Sost = 0;
            this.Bz = 0;
            this.QntRepit = 0;
            this.Tout = 0;
            this.NetOk = 0;
            this.NetOnn = 0;
            this.DopSostK.Clear();
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // Any reported size other than 14 raises UserException before any byte is read.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", this._Services);
            }
            int startOffset = offset;
            this.NumNet = buffer[offset++];
            this.Sost = buffer[offset++];
            this.Bz = buffer[offset++];
            this.QntRepit = buffer[offset++];
            this.Tout = buffer[offset++];
            this.NetOk = buffer[offset++];
            this.NetOnn = buffer[offset++];
            // The nested block starts right after NetOnn, at startOffset + 7, and leaves offset at
            // startOffset + 12.
            this.DopSostK.DopSostK3.GetFromBuffer(buffer, ref offset);
            // Offset is reset from the start position, so the next record begins at the Modbus
            // struct size reported by the descriptor.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            this._IsUnknown = false;
        }
    }

    internal class SostKotlArray
    {
        public IServices _Services = null;
        /// <summary>
        /// Sized by QNT_K, giving 16 entries, each built in the constructor.
        /// </summary>
        public SOST_KOTL[] _Kotl = new SOST_KOTL[SOST_KOTL.QNT_K];

        public SostKotlArray(IServices Services)
        {
            this._Services = Services;
            int length = this._Kotl.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._Kotl[i] = new SOST_KOTL(this._Services);
            }
            this.Clear();
        }

        public void Clear()
        {
            int length = this._Kotl.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._Kotl[i].Clear();
            }
        }
    }
}
