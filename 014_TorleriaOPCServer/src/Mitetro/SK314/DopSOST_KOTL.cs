/*
 * Holds one DopSOST_KOTL301 instance; construction and Clear both reset it, so a new object starts
 * with all its fields zero.
 */
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server.Mitetro;

namespace Torleria.OPC.Server.Mitetro.SK314
{
	class DopSOST_KOTL
	{
		public const int _SizeOf = 7;
		public DopSOST_KOTL301 DopSostK3 = new DopSOST_KOTL301();

        public const int _ModbusSizeOf = 7+1;


		public DopSOST_KOTL()
		{
			Clear();
		}

		public void Clear()
		{
			DopSostK3.Clear();
		}
    }
}
