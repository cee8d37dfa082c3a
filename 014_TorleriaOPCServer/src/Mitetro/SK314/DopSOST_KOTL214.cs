/*
 * Container for two 16-bit and three 8-bit values; the constructor calls Clear, so every field
 * starts at zero before any caller writes to it.
 */
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server.Mitetro;

namespace Torleria.OPC.Server.Mitetro.SK314
{
	class DopSOST_KOTL214
	{
        public ushort TimeDiagr;
        public ushort ToutAvarK;
        public byte Avar;
		public byte NoKomand;
        public byte Rozig;	// 208

        public DopSOST_KOTL214()
        {
            Clear();
        }

        public void Clear()
        {
            TimeDiagr = 0;
            ToutAvarK = 0;
			Avar = 0;
			NoKomand = 0;
			Rozig = 0;
        }
    }
}
