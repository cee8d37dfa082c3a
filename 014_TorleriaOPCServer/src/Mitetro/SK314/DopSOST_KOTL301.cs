/*
 * Holds five single-byte settings, each commented as a count, a controller number or a network
 * device type, and fills them from a byte buffer in a fixed order. Clear zeros all five and runs
 * from the constructor, so an object that is never filled reports zeros.
 */
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server.Mitetro;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    class DopSOST_KOTL301
    {
        public byte WriteFileAvarYes;   // кол-во аналоговых параметров сервера регистрации аварий 255+
        public byte NomerKont_Out;      // номер контроллера для связи с сервером регистрации аварий 255+
        public byte NomerKont_In;       // 255+
        public byte NomerKont_KbgOut;   // 255+
        public byte TypeNetDev;  // тип устройства в сетевой структуре 255-

        public DopSOST_KOTL301()
        {
            Clear();
        }

        public void Clear()
        {
            WriteFileAvarYes = 0;
            NomerKont_Out = 0;
            NomerKont_In = 0;
            NomerKont_KbgOut = 0;
            TypeNetDev = 0;
        }

        /// <summary>
        /// Reads exactly five consecutive bytes starting at offset, in field order, and advances
        /// offset by five, so offset 10 becomes 15. The buffer must hold at least offset+5 bytes,
        /// or indexing throws IndexOutOfRangeException after the earlier fields are already
        /// overwritten.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            WriteFileAvarYes = buffer[offset++];
            NomerKont_Out = buffer[offset++];
            NomerKont_In = buffer[offset++];
            NomerKont_KbgOut = buffer[offset++];
            TypeNetDev = buffer[offset++];
        }
    }
}
