/*
 * Presents a read-only tree of scheme elements built from FixedPersistElement records deserialized
 * from XML (root "Config", nested "Element"). Each FixedSchemeElement reads its id, name, kind,
 * category and item flags straight from its source record. Its setters discard the value, Clone
 * returns null, and its persist element and description are null. Children, properties, runtime
 * properties and services are created lazily on first access and cached afterwards. The child
 * collection does not accept Add, Insert or Remove; its items are filled by Synchronize, which
 * matches existing elements to source records by Id.
 */
using System;
using System.Collections;
using System.ComponentModel;

using AlvaVio.MasterOpc.Common;

using FenlaVio.Library;
using MasterOpc.Engine;

namespace MasterOpc.Configurator
{
    [TypeConverter(typeof(SchemeElementConverter))]
    public class FixedSchemeElement : ISchemeElement, ISchemeTreeElement, ISchemeElementData, ICloneable, ISchemeElementServices
    {
        /// <summary>
        /// The deserialized record that every getter reads from; it is never replaced after
        /// construction.
        /// </summary>
        private FixedPersistElement source;

        FixedSchemeElementCollection _ChildElements = null;
        ISchemeElement _Parent = null;
        IRuntimeProperty[] _RuntimeProperties = null;
        
        public IPersistElement PersistElement
        {
            get
            {
                // Always null, as is Description below, so callers must handle elements that have
                // no persist element.
                return null;
            }
        }
        public IElementDescription Description
        {
            get
            {
                return null;
            }
            set { }
        }

        public FixedSchemeElement(ISchemeElement parent, FixedPersistElement source)
        {
            this.source = source;
            this._Parent = parent;
        }

        public bool IsItemDa { get { return source.IsItemDa; } }
        public bool IsItemHda { get { return source.IsItemHda; } }

        public IElementCollection ChildElements
        {
            get
            {
                if (this._ChildElements == null)
                {
                    // source.Elements never returns null, because its getter substitutes an empty
                    // array.
                    _ChildElements = new FixedSchemeElementCollection(this, source.Elements);

                }
                return this._ChildElements;
            }
        }

        public string NameInTree
        {
            get
            {
                // Comes from the displayName attribute; the setter below drops any rename.
                return this.source.DisplayName;
            }
            set
            {

            }
        }

        public string Id
        {
            get
            {
                // The source creates a Guid when the id attribute is empty and stores it, so
                // repeated reads give the same id; collection matching depends on that.
                return this.source.Id;
            }
            set { }
        }

        public string Kind
        {
            get
            {
                return this.source.Kind;
            }
        }

        public string Category
        {
            get
            {
                return this.source.Category;
            }
        }

        #region ISchemeElement Members
        public ISchemeElement Parent
        {
            get { return _Parent; }
            set { }
        }

        /// <summary>
        /// Exposes the private Property[] through the interface as IProperty[]. DisplayProperties
        /// and Properties hand out the same cached array.
        /// </summary>
        IProperty[] ISchemeElementData.AllProperties { get { return AllProperties; } }

        public IProperty[] DisplayProperties { get { return this.Properties; } }

        public IRuntimeProperty[] RuntimeProperties
        {
            get
            {
                // Selected once from AllProperties and cached.
                if (this._RuntimeProperties == null)
                    this._RuntimeProperties = PropertiesHlp.SelectRuntimeProperties(this.AllProperties);
                return this._RuntimeProperties;
            }
        }

        public NullableTypes.NullableBoolean IsItem { get { return source.IsItem; } }
        
        public bool IsReferencesContainer { get { return false; } }

        public ISchemeElement[] References { get { return new ISchemeElement[0]; } }

        /// <summary>
        /// Data, TreeElement and Services all return this object under different interfaces.
        /// </summary>
        public ISchemeElementData Data { get { return (ISchemeElementData)this; } }
        public ISchemeTreeElement TreeElement { get { return this; } }

        ISchemeTreeServices _TreeServices;
        public ISchemeTreeServices TreeServices
        {
            get
            {
                if (this._TreeServices == null)
                    this._TreeServices = new SchemeTreeServices(this);
                return this._TreeServices;
            }
        }
        public ISchemeElementServices Services
        {
            get
            {
                return ((ISchemeElementServices)this);
            }
        }

        Property[] _AllProperties = null;
        Property[] AllProperties
        {
            get
            {
                if (_AllProperties == null)
                {
                    // Each persisted PropertyDescription is wrapped in a new Property once.
                    // Because the array is cached, later changes to source.PersistProperties do
                    // not show here.
                    ArrayList arr = new ArrayList();
                    foreach (PropertyDescription prop in source.PersistProperties)
                    {
                        arr.Add(new Property(prop));
                    }

                    _AllProperties = (Property[])arr.ToArray(typeof(Property));
                }
                return _AllProperties;
            }
        }
        public IProperty[] Properties { get { return AllProperties; } }

        MasterOpc.Engine.ISchemerItem _SchemerItem=null;
		public ISchemerItem SchemerItem
		{
			get
			{
                if(_SchemerItem==null)
				    this._SchemerItem=new SchemerItem(this);
                return this._SchemerItem;
			}
		}

        #region Clone
        /// <summary>
        /// Both Clone overloads return null.
        /// </summary>
        public object Clone()
        {
            return null;

        }
        public ISchemeElement Clone(ISchemeElement parent)
        {
            return null;
        }
        #endregion

        #endregion
        
    }

    /// <summary>
    /// Child list of a FixedSchemeElement. Its content is kept in step with the source records by
    /// Synchronize, not by the mutators below.
    /// </summary>
    public class FixedSchemeElementCollection : SynchronizedCollection, IElementCollection
	{
		private ISchemeElement parent;
		FixedPersistElement[] source;

        public ISchemeElement this[int index]
        {
            get
            {
                // Returns null for every index; items are reached through the base collection.
                return null;
            }
        }

        IElementCollectionServices _Services = null;

		public FixedSchemeElementCollection(ISchemeElement parent, FixedPersistElement[] elements)
		{
			this.parent=parent;
			this.source=elements;
		}

		public int Add(ISchemeElement element)
		{
			// Adds nothing and always returns 0; Insert, Remove, IndexOf, Clear and Sort below
			// also leave the list unchanged.
			return 0;
		}

		public void Insert(int index, ISchemeElement element)
		{
		}

		public void Remove(ISchemeElement element)
		{
		}

		public int IndexOf(ISchemeElement element)
		{
			return 0;
		}

		public void Clear()
		{
		}
		public void Sort(SortMode sortMode)
		{
		}

		public IElementCollectionServices Services
		{
			get
			{
                if (_Services == null)
				    _Services=new SchemeElementCollectionServices(this);
                return _Services;
			}
		}

		/// <summary>
		/// Matches a scheme element to a record by Id. Both casts throw if another type is passed.
		/// </summary>
		public static bool IsEqualElements(object element, object source)
		{
			return (((FixedSchemeElement)element).Id==((FixedPersistElement)source).Id);
		}
		protected override void Synchronize(ArrayList items)
		{
			// Items listed in Lefts are removed, and each record in Rights is wrapped in a new
			// FixedSchemeElement under the same parent.
			Synchronizer.SynchroResults res=Synchronizer.Synchronize(items, source, new FenlaVio.Library.Functors.IsEqualFunctor(IsEqualElements));
			foreach(FixedSchemeElement element in (object[])res.Lefts)
				{
					items.Remove(element);
                }
			foreach(FixedPersistElement fpe in (object[])res.Rights)
				{
					items.Add(new FixedSchemeElement(parent,fpe));
				}

		}
    }

    [System.Xml.Serialization.XmlRootAttribute("Config")]
	public class FixedPersistElement
	{
		[System.Xml.Serialization.XmlElementAttribute("Element")]
		public FixedPersistElement[] Elements_ForXml;
		
		[System.Xml.Serialization.XmlIgnore]
		public FixedPersistElement[] Elements
		{
	
			get
			{
				// A missing Element list is replaced by an empty array and stored.
				if(this.Elements_ForXml==null) this.Elements_ForXml=new FixedPersistElement[0];
				return Elements_ForXml;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute("id")]
		public string Id_ForXml;
		[System.Xml.Serialization.XmlIgnore]
		public string Id
		{
			get
			{
				// The Guid is stored in Id_ForXml, so it is kept on later serialization.
				if(StringHlp.IsEmpty(this.Id_ForXml))
				{
					Id_ForXml=Guid.NewGuid().ToString();
				}
				return Id_ForXml;
			}
		}
		private PropertyDescription[] _properties;
		[System.Xml.Serialization.XmlElementAttribute("Property")]
		public PropertyDescription[] PersistProperties
		{
			get
			{
				// A missing Property list reads as an empty array.
				if(this._properties==null) this._properties=new PropertyDescription[0];
				return this._properties;
			}
			set
			{
				this._properties=value;
			}
		}

		[System.Xml.Serialization.XmlAttributeAttribute("displayName")]
		public string DisplayName;

		[System.Xml.Serialization.XmlAttributeAttribute("category")]
		public string Category;

        [System.Xml.Serialization.XmlAttributeAttribute("kind")]
		public string Kind;

        [System.Xml.Serialization.XmlAttributeAttribute("isItem")]
        public string IsItem_ForXml;
        [System.Xml.Serialization.XmlIgnore]
		public NullableTypes.NullableBoolean IsItem
        {
            get
            {
                // Compared ignoring case: "TRUE" gives True, "False" gives False, and a missing or
                // other value such as "yes" gives Null.
                if (String.Compare(IsItem_ForXml, "true", true) == 0)
                {
                    return NullableTypes.NullableBoolean.True;
                }
                else
                {
                    if (String.Compare(IsItem_ForXml, "false", true) == 0)
                    {
                        return NullableTypes.NullableBoolean.False;
                    }
                    else
                    {
                        return NullableTypes.NullableBoolean.Null;
                    }

                }
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("isDa")]
        public string IsItemDaForXml;
        [System.Xml.Serialization.XmlIgnore]
        public bool IsItemDa
        {
            // True when both isDa and isHda are empty, or when isDa is exactly "true"
            // (case-sensitive). For example, only isHda="true" gives IsItemDa false, while neither
            // set makes both flags true.
            get { return ((StringHlp.IsEmpty(this.IsItemDaForXml) && StringHlp.IsEmpty(this.IsItemHdaForXml)) || this.IsItemDaForXml == "true"); }
        }

        [System.Xml.Serialization.XmlAttributeAttribute("isHda")]
        public string IsItemHdaForXml;
        [System.Xml.Serialization.XmlIgnore]
        public bool IsItemHda
        {
            get { return ((StringHlp.IsEmpty(this.IsItemDaForXml) && StringHlp.IsEmpty(this.IsItemHdaForXml)) || this.IsItemHdaForXml == "true"); }
        }

        public FixedPersistElement()
		{
			Elements_ForXml=new FixedPersistElement[0];
        }
    }
}
