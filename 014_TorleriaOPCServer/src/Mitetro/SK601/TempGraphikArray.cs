/*
 * Owns five TempGraphik records sharing one IServices; the constructor creates every record before
 * calling Clear, which calls Clear on each one and would throw on an empty slot.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
        class TempGraphikArray
       {
           public IServices _Services;

           public TempGraphik[] _Vals = new TempGraphik[5];
     
           public TempGraphikArray(IServices Services)
           {
               _Services = Services;

                for ( int i = 0; i < _Vals.GetLength(0); i++ )
                {
                    _Vals[i] = new TempGraphik(_Services);
                }
                Clear();
           }
           public void Clear()
           {
               for ( int i = 0; i < _Vals.GetLength(0); i++ )
               {
                   _Vals[i].Clear();
               }
           }
		
       };
}
