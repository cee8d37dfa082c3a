/*
 * Keeps 50 IM entries built with the shared IServices; Clear resets each entry's boiler number to
 * 24.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    //
    //Массив ИМ - используется компьютерными программами СПЕКОН (не на ОИМ)
    //
    internal class IMArray
    {
        public IServices _Services;
        public IM[] _Vals = new IM[50];	//+1 для Модбаса массив до 50, а не до 49
        //----------------------------------------
        public IMArray(IServices Services)
        {
            _Services = Services;

            // Each slot is created before Clear runs, so Clear never meets a null entry and the
            // valid indexes are 0 to 49.
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new IM(_Services);
            }
            Clear();
        }
        //--------------------------------------------------------------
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
