/*
 * Declares a scheme item that exposes its standard OPC properties.
 */
using FenlaVio.OpcServer;

namespace MasterOpc.Engine
{
   public interface ISchemerItem
   {      
      IStandartItemProperties OpcProperties { get;}      
   }

}
