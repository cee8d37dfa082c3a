/*
 * Wraps one extended boiler-status block, creating it with the shared services and zeroing it at
 * construction; Clear only forwards to that block.
 */
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK501
{
    class DopSOST_KOTL
    {
        public const int _SizeOf = 7;
        public const int _ModbusSizeOf = 8;

        private IServices _IServices;
        public DopSOST_KOTL501 DopSostK3;
		public DopSOST_KOTL(IServices Services)
		{
		    _IServices = Services;
		    DopSostK3 = new DopSOST_KOTL501(_IServices);
		    this.Clear();
        }
        public void Clear()
        {
            this.DopSostK3.Clear();
        }
     }
}
