/*
 * Acts as the editable node of the configuration tree, built from an element description plus an
 * optional saved persist element. The node's properties consist of the description's properties
 * plus a few synthetic ones. They are cached and rebuilt lazily once SetDirty or a new description
 * marks them stale, and a rebuild carries old values across by name. Saved children are recreated
 * recursively into a SchemeElementCollection. That collection sets each child's Parent, and Parent
 * links let change ticks climb toward the root. A node's name in the tree is made unique among its
 * siblings the first time it is read after a change.
 */
using System;
using System.ComponentModel;
using System.Collections;
using FenlaVio.Library;
using FenlaVio.Library.GUI;
using NullableTypes;

namespace MasterOpc.Configurator
{
  [TypeConverter(typeof (SchemeElementConverter))]
  public class SchemeElement : ISchemeElement, ISchemeElementData, ISchemeTreeElement, ISchemeElementServices, IChangeTickable
  {
    /// <summary>
    /// Starts as true so that the first read of AllProperties builds the list.
    /// </summary>
    private bool isDirty = true;
    private IElementDescription _description;
    private string _NameInTree;
    private SchemeElementCollection _childElements;
    private Property[] _properties = null;
    private IRuntimeProperty[] _RuntimeProperties = null;
    private ISchemeElement _parent;
    private ISchemeTreeServices _TreeServices;
    private MasterOpc.Engine.ISchemerItem _SchemerItem;
    private ChangeTickKeeper _tickKeeper;
    /// <summary>
    /// This timestamp is separate from TickKeeper.ChangeTick and is refreshed only by SetDirty.
    /// </summary>
    public long ChangeTick = Win32.HighPerformanceTimer.Now;
    /// <summary>
    /// Stays null until the first read of Id, which then creates and keeps a new GUID string.
    /// </summary>
    private string _id = null;
    /// <summary>
    /// Cleared whenever the name is assigned, and set once the name has been checked against the
    /// siblings.
    /// </summary>
    private bool _NameInTree_IsGood = false;

    public SchemeElement() {}

    public SchemeElement(IElementDescription description) : this(description,null)
    {}

    public SchemeElement(IElementDescription description, IPersistElement persist)
    {
      this._description = description;
      // ApplyPersist reads Properties, which builds the property list from the description at this
      // point, before the saved values are written into it.
      this.ApplyPersist(persist);
    }

    #region ISchemeElementData members

    public ICollection AvailableDescriptions
    {
      get
      {
        // The offered descriptions come from the parent's description for this node's category,
        // and they back the choice list of the Description property; a node with no parent offers
        // none.
        if (Parent == null) return new ArrayList();

        return Parent.Data.Description.GetChildDescriptions(Category);
      }
    }

    [ValuesCollection("AvailableDescriptions")]
    [FenlaVio.Library.DisplayName("Тип")]
    [System.ComponentModel.Category("Общие")]
    public ElementDescription Description
    {
      get { return this._description as ElementDescription; }
      set
      {
        // Children that the new description no longer accepts are removed before this node is
        // marked dirty, and this node's own properties are rebuilt on the next read.
        this._description = value;
        this.UpdateChilds();
        SetDirty();
      }
    }

    private void Update()
    {
      // Unlike AllProperties, this rebuilds at once and then walks into the children, so a
      // description change spreads down the whole subtree.
      _properties = UpdateProperties(_properties, Description, AdditionalProperties);
      _RuntimeProperties = null;
      UpdateChilds();
    }

    private void UpdateChilds()
    {
      // The loop runs backwards because Remove shifts later items. With three children, removing
      // index 2 leaves indices 1 and 0 still valid.
      for (int i = this.ChildElements.Count - 1; i >= 0; i--)
      {
        // The cast assumes that every child is a SchemeElement.
        SchemeElement element = (SchemeElement) this.ChildElements[i];
        if (SchemeElementHlp.IsInsertable(this, element.Description))
          element.Update();
        else
          this.ChildElements.Remove(element);
      }
    }

    private void ApplyPersist(IPersistElement persist)
    {
      if (persist != null)
      {
        ApplyProperties(this.Properties, persist);
        ApplyChilds(ChildElements, persist.ChildElements);
      }
    }

    private void ApplyProperties(AlvaVio.MasterOpc.Common.IProperty[] properties, IPersistElement persist)
    {
      if (persist != null)
        PropertiesHlp.SetPersistValuesToProperties(properties, persist.PersistProperties, this);
    }

    private void ApplyChilds(IElementCollection childs, IPersistElement[] persistChilds)
    {
      if (persistChilds == null)
        return;
      // Any existing children are replaced, and Clear does not update the change tick.
      childs.Clear();
      foreach (IPersistElement childPersist in persistChilds)
      {
        // A saved child is skipped without error when it lacks either key or when the pair does
        // not match one of the description's children. Add may also refuse it through
        // IsInsertable.
        string category = PropertiesHlp.FindPropertyValue(childPersist.PersistProperties, "MasterOpc.Category");
        if (category != null)
        {
          string kind = PropertiesHlp.FindPropertyValue(childPersist.PersistProperties, "MasterOpc.Kind");
          if (kind != null)
          {
            IElementDescription childDescription = Description.FindChildDescription(category, kind);
            if (childDescription != null)
            {
              // The child is built recursively with its own saved data. Its Parent is assigned
              // later, by the collection, when the collection is accessed.
              SchemeElement childElement = new SchemeElement(childDescription, childPersist);
              childs.Add(childElement);
            }
          }
        }
      }
    }

    /// <summary>
    /// New objects are created on every read. The root gets only NameInTree and Id, while other
    /// nodes also expose Category, Kind and Description.
    /// </summary>
    private Property[] AdditionalProperties
    {
      get
      {
        ArrayList result = new ArrayList();
        result.Add(new AdditionalProperty(this, "NameInTree"));
        result.Add(new AdditionalProperty(this, "Id"));
        if (!IsRoot)
        {
          result.Add(new AdditionalProperty(this, "Category"));
          result.Add(new AdditionalProperty(this, "Kind"));
          result.Add(new AdditionalProperty(this, "Description"));
        }
        return (Property[]) result.ToArray(typeof (Property));
      }
    }

    public bool IsItemDa
    {
      get { return Description.IsItemDa; }
    }

    public bool IsItemHda
    {
      get { return Description.IsItemHda; }
    }

    private bool IsRoot
    {
      // A node counts as the root when it has no description or when its description has no
      // parent.
      get { return Description == null || Description.Parent == null; }
    }

    public AlvaVio.MasterOpc.Common.IProperty[] Properties
    {
      get { return this.AllProperties; }
    }

    /// <summary>
    /// Cached the first time and reset whenever the properties are rebuilt.
    /// </summary>
    public IRuntimeProperty[] RuntimeProperties
    {
      get
      {
        if (_RuntimeProperties == null)
        {
          _RuntimeProperties = PropertiesHlp.SelectRuntimeProperties(AllProperties);
        }
        return _RuntimeProperties;
      }
    }

    public Property FindProperty(string name)
    {
      // This is a linear scan on Property.Name that returns the first match, and it may trigger a
      // rebuild through AllProperties.
      foreach (Property prop in Properties)
      {
        if (prop.Name == name)
          return prop;
      }
      return null;
    }

    public AlvaVio.MasterOpc.Common.IProperty[] DisplayProperties
    {
      get
      {
        ArrayList propArr = new ArrayList();
        // Builds a new array on each read, keeping only the properties whose description is
        // visible.
        foreach (Property prop in this.Properties)
        {
          if (prop.PropertyDescription.IsVisible)
            propArr.Add(prop);
        }
        return (Property[]) propArr.ToArray(typeof (Property));
      }
    }

    AlvaVio.MasterOpc.Common.IProperty[] ISchemeElementData.AllProperties
    {
      get { return this.AllProperties; }
    }

    public Property[] AllProperties
    {
      get
      {
        // Rebuilds when the node is dirty or when nothing has been built yet. Clearing isDirty
        // keeps the cached array until the next SetDirty.
        if (isDirty || _properties == null)
        {
          _properties = UpdateProperties(_properties, Description, AdditionalProperties);
          isDirty = false;
        }
        return _properties;
      }
    }

    /// <summary>
    /// Order matters here: description properties come first, then the synthetic ones, and then old
    /// values are copied across by description name. For example, an old "Address" value of 5
    /// survives only if the new description still defines "Address". The loop at the end makes this
    /// node the Owner of every property.
    /// </summary>
    private Property[] UpdateProperties(Property[] oldProperties, IElementDescription descriptor, Property[] additionProps)
    {
      ArrayList propertiesList = new ArrayList();
      if (descriptor != null)
      {
        foreach (PropertyDescription description in descriptor.PropertyDescriptions)
        {
          propertiesList.Add(new Property(description));
        }
      }
      propertiesList.AddRange(additionProps);
      if (oldProperties != null)
      {
        foreach (Property oldProperty in oldProperties)
        {
          Property property = PropertiesHlp.FindProperty(propertiesList, oldProperty.PropertyDescription.Name);
          if (property != null)
            property.Value = oldProperty.Value;
        }
      }
      foreach (Property _property in propertiesList)
        _property.Owner = this;
      return (Property[]) propertiesList.ToArray(typeof (Property));
    }

    public void SetDirty()
    {
      isDirty = true;
      // The runtime subset is dropped as well, because it is selected from the list that is about
      // to be rebuilt.
      _RuntimeProperties = null;
      ChangeTick = Win32.HighPerformanceTimer.Now;
    }

    public IPersistElement PersistElement
    {
      // A new snapshot is produced on every read.
      get { return PersistHlp.PersistFromScheme(this); }
    }

    [Browsable(false)]
    public string Id
    {
      get
      {
        if (_id == null)
        {
          _id = Guid.NewGuid().ToString();
        }
        return _id;
      }
      set { _id = value; }
    }

    private string GetSafeNameInTree()
    {
      // The fallback order is the description's display name, then the category's display name.
      // Siblings are not consulted here.
      if (_NameInTree == null)
      {
        if (StringHlp.IsEmpty(DisplayName))
          _NameInTree = CategoryDisplayName;
        else
          _NameInTree = DisplayName;
      }
      return _NameInTree;
    }

    [FenlaVio.Library.DisplayName("Имя")]
    [System.ComponentModel.Category("Общие")]
    public string NameInTree
    {
      get
      {
        if (!_NameInTree_IsGood)
        {
          // Siblings are checked through their cached names, read with GetSafeNameInTree. This
          // avoids running each sibling's own uniqueness check.
          GetSafeNameInTree();
          SchemeElement parent_element = Parent as SchemeElement;
          if (parent_element != null)
          {
            string old_name = _NameInTree;
            _NameInTree = parent_element.CheckChildNameInTree(this,_NameInTree);
            // The tick is advanced only when the parent actually renamed this node.
            if (old_name!= _NameInTree)
              this.TickKeeper.UpdateNow();
          }
          _NameInTree_IsGood = true;
        }
        return _NameInTree;
      }
      set
      {
        string old_name = _NameInTree;
        // The value is stored as given. Uniqueness is enforced on the next read, which may change
        // it.
        _NameInTree = value;
        _NameInTree_IsGood = false;
        if (old_name != _NameInTree)
          this.TickKeeper.UpdateNow();
      }
    }

    protected string CheckChildNameInTree(SchemeElement child, string nameToCheck)
    {
      // The list is copied so that this node can be left out without touching the real children.
      ArrayList ss = new ArrayList(this.ChildElements);
      ss.Remove(child);
      return NewNameGenerator.MakeUniqueName(nameToCheck, ss, new FenlaVio.Library.Functors.TransformFunctor(this.NameInTreeExtractor));
    }

    private object NameInTreeExtractor(object element)
    {
      return ((SchemeElement) element).GetSafeNameInTree();
    }

    #endregion ISchemeElementData members

    public string CategoryDisplayName
    {
      // Fails with a null reference when the node has no description.
      get { return Description.CategoryContext.GetCategoryDescription(Category).DisplayName; }
    }

    #region ISchemeElement members

    public IElementCollection ChildElements
    {
      get
      {
        // Created empty on first use and owned by this node, so every child added to it gets this
        // node as its Parent.
        if (_childElements == null)
          _childElements = new SchemeElementCollection(this, new IElementCollection[0]);
        return this._childElements;
      }
    }

    [System.ComponentModel.Category("Общие")]
    [Browsable(false)]
    [FenlaVio.Library.DisplayName("Категория")]
    public string Category
    {
      get { return this.Description.Category; }
    }

    [Browsable(false)]
    public string Kind
    {
      get { return this.Description.Kind; }
    }

    public string DisplayName
    {
      get { return Description.DisplayName; }
    }

    public ISchemeElement Parent
    {
      get { return this._parent; }
      set { this._parent = value; }
    }

    public NullableBoolean IsItem
    {
      get { return NullableBoolean.Null; }
    }

    object ICloneable.Clone()
    {
      return Clone(null);
    }

    public ISchemeElement Clone(ISchemeElement parent)
    {
      // The persist snapshot copies the values and the children in one pass. The parent argument
      // is ignored, and a new Id keeps the copy distinct from the original.
      SchemeElement element = new SchemeElement(this.Description, this.PersistElement);
      element.Id = Guid.NewGuid().ToString();
      return element;
    }

    public override string ToString()
    {
      return NameInTree;
    }

    public bool IsReferencesContainer
    {
      get
      {
        // A node is a container when any of its property values is itself a scheme element.
        foreach (Property prop in Properties)
        {
          if (prop.Value is ISchemeElement)
            return true;
        }
        return false;
      }
    }

    public ISchemeElement[] References
    {
      get
      {
        // A container returns null here. Any other node gathers the referenced elements of those
        // direct children that are containers, one level deep only.
        if (IsReferencesContainer)
          return null;
        ArrayList refelements = new ArrayList();
        foreach (SchemeElement element in ChildElements)
        {
          if (element.IsReferencesContainer)
          {
            foreach (Property prop in element.Properties)
            {
              if (prop.Value is ISchemeElement)
                refelements.Add(prop.Value);
            }
          }
        }
        return (ISchemeElement[]) refelements.ToArray(typeof (ISchemeElement));
      }
    }

    #endregion ISchemeElement members

    #region ISchemeElement2 members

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

    public MasterOpc.Engine.ISchemerItem SchemerItem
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

    IElementDescription ISchemeElementData.Description
    {
      get { return Description; }
      // A value that is not an ElementDescription is stored as null.
      set { Description = value as ElementDescription; }
    }

    #endregion ISchemeElement2 members

    private IChangeTickable GetTickableParent()
    {
      return Parent as IChangeTickable;
    }

    public ChangeTickKeeper TickKeeper
    {
      get
      {
        if (_tickKeeper == null)
        {
          // The keeper's parent is looked up on every update, so a node that moves to another
          // parent reports its ticks there.
          _tickKeeper = new ChangeTickKeeper(new ChangeTickKeeper.GetChangeTickParentHandler(this.GetTickableParent));
        }
        return _tickKeeper;
      }
    }
  }
}
