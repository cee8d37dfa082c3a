/*
 * Holds one GorelkaNastr per boiler, SOST_KOTL.QNT_K_ALLES (6) entries, all created with the
 * shared IServices and cleared together.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    internal class GorelkaNastrArray
    {
        public IServices _Services = null;
        public GorelkaNastr[] _Kotl = new GorelkaNastr[(int)SOST_KOTL.QNT_K_ALLES];

        //-------------------------
        public GorelkaNastrArray(IServices Services)
        {
            _Services = Services;

            // Every slot is filled here, so the array has no null entries and Clear can call each
            // one.
            for (int i = 0; i < _Kotl.GetLength(0); i++)
            {
                _Kotl[i] = new GorelkaNastr(_Services);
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
