/*
 * Keeps one small record per actuator: a contact number capped at 24, which is also the cleared
 * value. IMArray creates 50 of these sharing one services object and clears them all. Each IM
 * fills itself from a one-byte structure.
 */
using Torleria.OPC.Server;
using Torleria.OPC.Server.Mitetro;

namespace Torleria.OPC.Server.Mitetro.SK214
{
    class IM
    {
        public const int _SizeOf = 1;
        public const int _ModbusSizeOf = 2;
        
        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        public bool _IsUnknown = true;
        public byte _NomerKont = 24;
        /// <summary>
        /// SizeLI is 4 and Kbg1L repeats it, so IMStrKinds and IMNames hold seven entries for
        /// indices 0 to 6, and SizeLI_ARM, which is 7, is their length.
        /// </summary>
        public enum IMKinds { GkOL, KS,TR,_ACL,SizeLI,Kbg1L=SizeLI, Kbg2L, KmgL, SizeLI_ARM};
        public string[] IMStrKinds = { "GkOL", "KS", "TR", "_ACL", "Kbg1L", "Kbg2L", "KmgL" };
        public string[] IMNames = { "ГКО", "КЗ", "ТР", "АС", "КБГ1", "КБГ2", "КМГ" };
        public IM(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            Clear();
        }
        public void Clear()
        {
            _NomerKont = 24;
        }
        /// <summary>
        /// Throws before reading if the reported structure size is not 1 byte.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 1)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            byte tmp = 0;
            tmp = buffer[offset++];
            // Values above 24 are stored as 24, so 200 becomes 24; offset moves by one byte only.
            if (tmp > 24)
            {
                tmp = 24;
            }
            _NomerKont = tmp;
            _IsUnknown = false;
        }
    }
    class IMArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services;
        public IM[] _Vals = new IM[50];
        public IMArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt] = new IM(_Services);
            }
            Clear();
        }
        public void Clear()
        {
            for (int Cnt = 0; Cnt < _Vals.GetLength(0); Cnt++)
            {
                _Vals[Cnt].Clear(); 
            }
        }
    }
}
