/*
 * Owns a fixed pool of 50 Nasos objects that share one services reference. The constructor creates
 * every element before calling Clear, because Clear calls each element and would throw on an empty
 * slot.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    class NasosArray
    {
        public IServices _Services;

        public Nasos[] _Nasos = new Nasos[50];


        public NasosArray(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < _Nasos.GetLength(0); i++)
            {
                _Nasos[i] = new Nasos(_Services);
            }
            Clear();
        }


        public void Clear()
        {
            for (int i = 0; i < _Nasos.GetLength(0); i++)
            {
                _Nasos[i].Clear();
            }
        }

    }
}
