/*
 * Owns a fixed set of 50 IM entries sharing one IServices. The constructor creates every entry
 * before calling Clear, because Clear calls Clear on each element and would throw on a null slot.
 */
using AlvaVio.MasterOpc.Common;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;

namespace Torleria.OPC.Server.Mitetro.SK601
{
       class IMArray
       {
           public IServices _Services;

           // структура для каждого Исполнительного механизма
           public IM[] _Vals = new IM[50];
     
           public IMArray(IServices Services)
           {
               _Services = Services;

                for ( int i = 0; i < _Vals.GetLength(0); i++ )
                {
                    _Vals[i] = new IM(_Services);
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
