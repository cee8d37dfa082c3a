/*
 * Holds a fixed pool of 50 IM objects, each built with the shared IServices and cleared at
 * construction. Clear resets every element in place without replacing it.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class IMArray
    {
        public IServices _Services;
        public IM[] _Vals = new IM[50];

        public IMArray(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < _Vals.GetLength(0); i++) { _Vals[i] = new IM(_Services); }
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
