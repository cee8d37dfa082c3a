/*
 * Shows one Property of another element as a childless leaf in the element tree, so that a path of
 * names can end on a property. SchemeElementHlp builds these on demand while it resolves a name.
 * The leaf reports the property's name as its Id, its name in the tree and its Kind. Every leaf
 * shares one fixed Category. All property arrays are empty, the reference and description members
 * return empty or null, and the setters do nothing.
 */
using System;
using MasterOpc.Engine;
using FenlaVio.Library.GUI;
using System.ComponentModel;

namespace MasterOpc.Configurator
{
  /// <summary>
  /// SchemeElementConverter reads Data.DisplayProperties. That array is always empty here, so a
  /// property grid shows no rows for this node.
  /// </summary>
  [TypeConverterAttribute(typeof (SchemeElementConverter))]
  public class RuntimePropertySchemeElement : ISchemeElement, ISchemeElementData, ISchemeTreeElement, ISchemeElementServices
  {
    public RuntimePropertySchemeElement(ISchemeElement parent, Property property)
    {
      this.property = property;
      this.parent = parent;
    }

    private Property property;
    private ISchemeTreeServices _TreeServices;
    private ISchemerItem _SchemerItem;
    /// <summary>
    /// Add and Remove on this collection do nothing, so no child can ever be attached.
    /// </summary>
    private IElementCollection _ChildElements = new EmptyElementCollection();
    private ISchemeElement parent = null;

    public ISchemeElementData Data
    {
      get { return this; }
    }

    public ISchemeTreeElement TreeElement
    {
      get { return this; }
    }

    public ISchemeTreeServices TreeServices
    {
      get
      {
        // The services object is created on first use and then kept, and it is tied to this
        // wrapper rather than to the owning element.
        if (_TreeServices == null)
        {
          _TreeServices = new SchemeTreeServices(this);
        }
        return _TreeServices;
      }
    }

    public ISchemeElementServices Services
    {
      get { return this; }
    }

    public ISchemerItem SchemerItem
    {
      get
      {
        if (_SchemerItem == null)
        {
          _SchemerItem = new SchemerItem(this);
        }
        return _SchemerItem;
      }
    }

    /// <summary>
    /// Neither clone path returns a copy: the object overload throws, and the overload that takes a
    /// parent returns null.
    /// </summary>
    public object Clone()
    {
      throw new NotSupportedException();
    }

    public ISchemeElement Clone(ISchemeElement parent)
    {
      return null;
    }

    public string NameInTree
    {
      get { return property.Name; }
      set { }
    }

    public IElementCollection ChildElements
    {
      get { return _ChildElements; }
    }

    public ISchemeElement Parent
    {
      get { return parent; }
      set { }
    }

    public IPersistElement PersistElement
    {
      get { return null; }
    }

    public IElementDescription Description
    {
      get { return null; }
      set { }
    }

    public string Id
    {
      get { return property.Name; }
      // Заглушка
      set { }
    }

    public string Category
    {
      // This fixed string is the same for every wrapper, whichever property it holds.
      get { return "MasterOpc.RuntimeProperty"; }
    }

    public string Kind
    {
      get { return property.Name; }
    }

    public AlvaVio.MasterOpc.Common.IProperty[] Properties
    {
      get
      {
        AlvaVio.MasterOpc.Common.IProperty[] c = new AlvaVio.MasterOpc.Common.IProperty[0];
        return c;
      }
    }

    public AlvaVio.MasterOpc.Common.IProperty[] AllProperties
    {
      get
      {
        AlvaVio.MasterOpc.Common.IProperty[] c = new AlvaVio.MasterOpc.Common.IProperty[0];
        return c;
      }
    }

    public AlvaVio.MasterOpc.Common.IProperty[] DisplayProperties
    {
      get
      {
        AlvaVio.MasterOpc.Common.IProperty[] c = new AlvaVio.MasterOpc.Common.IProperty[0];
        return c;
      }
    }

    public IRuntimeProperty[] RuntimeProperties
    {
      get
      {
        IRuntimeProperty[] c = new IRuntimeProperty[0];
        return c;
      }
    }

    public bool IsReferencesContainer
    {
      get { return false; }
    }

    public ISchemeElement[] References
    {
      get
      {
        ISchemeElement[] c = new ISchemeElement[0];
        return c;
      }
    }

    public NullableTypes.NullableBoolean IsItem
    {
      // Null here means unknown, which is not the same as false.
      get { return NullableTypes.NullableBoolean.Null; }
    }

    public bool IsItemDa
    {
      get { return false; }
    }

    public bool IsItemHda
    {
      get { return false; }
    }
  }
}
