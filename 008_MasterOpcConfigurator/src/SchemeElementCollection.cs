/*
 * Holds the children of one owner element and gives every stored child that owner as its Parent,
 * each time the list is reached through the private getter. Add, Remove and Sort advance the owner
 * chain's change tick, and Clear does not. Add refuses any element whose description the owner
 * does not accept. EmptyElementCollection is the do-nothing version used by leaves.
 */
using System;
using System.Collections;

namespace MasterOpc.Configurator
{
  public class SchemeElementCollection : IElementCollection, IChangeTickable
  {
    public SchemeElementCollection(ISchemeElement parent, IElementCollection[] c)
    {
      this.parent = parent;
      // The children of each given collection are copied into the list as items of their own.
      foreach (IElementCollection ec in c)
        foreach (object o in ec)
          _collection.Add(o);
    }

    private ISchemeElement parent = null;
    private ArrayList _collection = new ArrayList();

    private ArrayList collection
    {
      get
      {
        // Every access walks all items, which costs O(n) per indexer read. This walk is what gives
        // children built by ApplyChilds their Parent.
        foreach (ISchemeElement se in _collection)
        {
          if (se.TreeElement.Parent != parent)
            se.TreeElement.Parent = parent;
        }
        return _collection;
      }
    }

    #region IElementCollection members

    public ISchemeElement this[int index]
    {
      get { return (ISchemeElement) (collection[index]); }
    }

    public int Add(ISchemeElement element)
    {
      // Returns -1, without adding the element or changing the tick, when the owner cannot hold
      // this description. Otherwise it returns the new index.
      if (!SchemeElementHlp.IsInsertable(parent,element.Data.Description))
        return -1;
      System.Int32 tmp = collection.Add(element);
      UpdateChangeTick();
      return tmp;
    }

    public void Remove(ISchemeElement element)
    {
      collection.Remove(element);
      UpdateChangeTick();
    }

    public IElementCollectionServices Services
    {
      get
      {
        if (_Services == null)
        {
          _Services = new SchemeElementCollectionServices(this);
        }
        return _Services;
      }
    }

    private IElementCollectionServices _Services = null;

    public void Sort(SortMode sortMode)
    {
      if (sortMode == SortMode.ByName)
        collection.Sort(SchemeElementHlp.CreateSchemeElementComparerByName());
      else if (sortMode == SortMode.ByReverseName)
        collection.Sort(SchemeElementHlp.CreateSchemeElementComparerByReverseName());
      // Any mode other than the two by-name modes leaves the order unchanged but still advances
      // the tick.
      UpdateChangeTick();
    }

    public void Clear()
    {
      collection.Clear();
    }

    #endregion IElementCollection members

    #region ICollection members

    public bool IsSynchronized
    {
      get { return collection.IsSynchronized; }
    }

    public int Count
    {
      get { return collection.Count; }
    }

    public void CopyTo(Array array,
                       int index)
    {
      collection.CopyTo(array, index);
    }

    public object SyncRoot
    {
      get { return collection.SyncRoot; }
    }

    #endregion ICollection members

    #region IEnumerable members

    public IEnumerator GetEnumerator()
    {
      return collection.GetEnumerator();
    }

    #endregion IEnumerable members

    private ChangeTickKeeper _tickKeeper = null;

    private void UpdateChangeTick()
    {
      TickKeeper.UpdateNow();
    }

    private IChangeTickable GetTickableParent()
    {
      // The owner, when it is tickable, receives the update, so changes to the list climb the
      // element chain.
      return parent as IChangeTickable;
    }

    public ChangeTickKeeper TickKeeper
    {
      get
      {
        if (_tickKeeper == null)
        {
          _tickKeeper = new ChangeTickKeeper(new ChangeTickKeeper.GetChangeTickParentHandler(this.GetTickableParent));
        }
        return _tickKeeper;
      }
    }
  }

  /// <summary>
  /// Reports a count of zero through the base class. Add returns 0 even though nothing is stored,
  /// and the indexer returns null.
  /// </summary>
  public class EmptyElementCollection : System.Collections.ReadOnlyCollectionBase, IElementCollection
  {
    public EmptyElementCollection() {}

    public ISchemeElement this[int index]
    {
      get { return null; }
    }

    public int Add(ISchemeElement element)
    {
      return 0;
    }

    public void Remove(ISchemeElement element)
    {}

    public void Clear()
    {}

    public void Sort(SortMode sortMode)
    {}

    private IElementCollectionServices _Services = null;

    public IElementCollectionServices Services
    {
      get
      {
        if (_Services == null)
        {
          _Services = new SchemeElementCollectionServices(this);
        }
        return _Services;
      }
    }
  }
}
