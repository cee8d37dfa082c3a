/*
 * Holds five TempGraphik tables built with the shared IServices; Clear zeroes every table's
 * values.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    internal class TempGraphikArray
    {
        public IServices _Services = null;
        public TempGraphik[] _Vals = new TempGraphik[5];	//Выводим начиная с первого - 1ые 0;

        //---------------------------------------------------------------------------
        public TempGraphikArray(IServices Services)
        {
            _Services = Services;

            // Every slot is filled in the constructor, so Clear meets no null entry; the valid
            // indexes are 0 to 4.
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new TempGraphik(_Services);
            }
            Clear();
        }
        //--------------------------------------------------------------
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }
    }
}
