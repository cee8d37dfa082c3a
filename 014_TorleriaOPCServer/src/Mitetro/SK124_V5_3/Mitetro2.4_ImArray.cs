/*
 * Holds 50 IM objects that share one IServices instance. The constructor creates every element and
 * then clears it, and Clear resets each element in place without reallocating.
 */
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class IMArray
    {
        public IServices _Services;
        //--------------------------------------------------------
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

        //---------------------------------------------------------
    }
}
