/*
 * Holds a fixed pool of 50 IM objects, all created in the constructor with the shared services, so
 * no slot is left null. Clear resets each object in place instead of replacing it, and existing
 * references stay valid.
 */
using System;
using AlvaVio.MasterOpc.Common;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class IMArray
    {
        public const Int32 _MaxCntIM = 50;//maxCntImInp	50	//- Кол-во ИМ (макс.)
        public IM[] _Vals = new IM[_MaxCntIM];
        public IServices _Services;
        //-------------------------------------------------------------------------------------------
        public IMArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Vals.GetLength (0); i++)
            {
                _Vals[i] = new IM (_Services);
            }
            Clear();
        }
        //-------------------------------------------------------------------------------------------
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear ();
            }
        }
    }
}
