/*
 * Holds one SOST_KOTL boiler state per boiler, SOST_KOTL.QNT_K_ALLES (6) of them, each built with
 * the shared IServices and then cleared.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    internal class SostKotlArray
    {
        public IServices _Services = null;
        public SOST_KOTL[] _Kotl = new SOST_KOTL[(int)SOST_KOTL.QNT_K_ALLES];
        //-------------------------
        public SostKotlArray(IServices Services)
        {
            _Services = Services;

            // All slots are filled before Clear. Clear then calls Clear on every entry, and
            // through it on each DopSostK.
            for (int i = 0; i < _Kotl.GetLength(0); i++)
            {
                _Kotl[i] = new SOST_KOTL(_Services);
            }
            Clear();
        }

        //--------------------------------------------------------------
        public void Clear()
        {
            for (int i = 0; i < _Kotl.GetLength(0); i++)
            {
                _Kotl[i].Clear();
            }
        }
    }
}
