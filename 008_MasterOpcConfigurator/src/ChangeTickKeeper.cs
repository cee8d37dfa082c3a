/*
 * Gives each node a change counter drawn from one sequence shared by all keepers. UpdateNow pushes
 * fresh values up through the parents that the handlers return, so right after the call every
 * ancestor's tick is larger than the node's own tick.
 */
namespace MasterOpc.Configurator
{
  public class ChangeTickKeeper
  {
    public delegate IChangeTickable GetChangeTickParentHandler();

    public ChangeTickKeeper(GetChangeTickParentHandler getParent) : this(new GetChangeTickParentHandler[] {getParent})
    {
    }

    public ChangeTickKeeper(params GetChangeTickParentHandler[] getParents)
    {
      this.getParents = getParents;
    }

    private long _tick = NextTick();
    private GetChangeTickParentHandler[] getParents;

    /// <summary>
    /// Only the first handler is called, and its result is returned even when it is null; with no
    /// handlers the result is null.
    /// </summary>
    private IChangeTickable Parent
    {
      get
      {
        foreach (GetChangeTickParentHandler handler in getParents)
        {
          IChangeTickable parent = handler();
          return parent;
        }
        return null;
      }
    }

    public void UpdateNow()
    {
      // The new value is taken before the parents are updated. Each parent then asks NextTick
      // again, so a parent ends up one or more steps ahead of this node.
      _tick = NextTick();
      foreach (GetChangeTickParentHandler handler in getParents)
      {
        IChangeTickable tik = handler();
        if (tik != null)
          tik.TickKeeper.UpdateNow();
      }
    }

    /// <summary>
    /// This counter is static, so ticks from different nodes and trees can be compared with each
    /// other.
    /// </summary>
    private static long _tempTickCounter = 0;

    private static long NextTick()
    {
      return ++_tempTickCounter;
    }

    public long ChangeTick
    {
      get { return _tick; }
    }
  }
}
