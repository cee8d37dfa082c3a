/*
 * Models the "IM" entries, each holding one contact number, along with parallel code and
 * display-name tables for the IMKinds values. IMArray holds 50 such entries. GetFromBuffer accepts
 * only a reported structure size of one byte, and it clamps the byte it reads to 24, which is also
 * the cleared default.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    internal class IM
    {
        /// <summary>
        /// Both string arrays list twelve kinds in the same order as IMKinds, so a kind value from
        /// 0 to 11 indexes either array, and SizeLI equals 12.
        /// </summary>
        public string[] IMStrKinds = {"DWL", "DSL", "KWL", "KPFL", "MK", "Gk1L", "Gk2L", "GkpL", "KS", "TR", "_ACL", "DrotL"};
        public string[] IMNames = {"ДВ", "ДС", "КО", "КПР", "МК", "ГК1", "ГК2", "ГКП", "КЗ", "ТР", "Вых.сиг.АС", "ДРот"};

        public enum IMKinds
        {
          DWL,
          /// <summary>
          /// NasosCL shares DSL's value 1, so KWL continues at 2.
          /// </summary>
          DSL, NasosCL = DSL, KWL, KPFL, MK,
	      Gk1L, Gk2L, GkpL, KS, TR,
	      _ACL,
	      DrotL,
	      SizeLI
        };
        public IServices _Services = null;
        public bool _IsUnknown = true;
        public byte _NomerKont = 24;

        public const int _SizeOf = 1;
        public const int _ModbusSizeOf = _SizeOf + 1;

        public IM(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        public void Clear()
        {
            _NomerKont = 24;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset,
                                               INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // The size is checked before anything is read, so a mismatch throws without moving the
            // offset or changing _NomerKont.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
               throw new UserException("Недопустимый размер структуры системы!", _Services);
            // The offset advances by exactly the one byte read and is not realigned to the Modbus
            // struct size here.
            byte Ber = buffer[offset++];
            // For example, 30 is stored as 24, while 0 to 24 are kept unchanged.
            if (Ber > 24)
                Ber = 24;
            _NomerKont = Ber;
            _IsUnknown = false;
        }
    };

    internal class IMArray
    {
        public IServices _Services;
        public IM[] _Vals = new IM[50];
        public IMArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new IM(_Services);
            }
            Clear();
        }
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }
    }
}
