/*
 * Lazily creates one StandartItemProperties for the wrapped element on first read, then keeps
 * returning that same object as its OPC item properties.
 */
using FenlaVio.OpcServer;

namespace MasterOpc.Configurator
{
  public class SchemerItem : MasterOpc.Engine.ISchemerItem
  {
    private ISchemeElement element;
    
    public SchemerItem(ISchemeElement element)
    {
      this.element = element;
    }

    private IStandartItemProperties _OpcProperties = null;
    public IStandartItemProperties OpcProperties
    {
      get
      {
        if (_OpcProperties == null)
        {
          _OpcProperties = new StandartItemProperties(element);
        }
        return _OpcProperties;
      }
    }
  }
}
