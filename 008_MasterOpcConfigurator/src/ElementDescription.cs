/*
 * One node of the configuration description tree, read from XML. It holds its kind, category,
 * display name, DA/HDA flags, own and referenced property descriptions, and nested Element
 * children. Children and property descriptions are prepared lazily on first read: children get
 * their Parent set, and property descriptions get the type storage. Type and category storage are
 * found by walking Parent links up to an element that overrides Context and CategoryContext, as
 * RootDescription does. Lookup of available child descriptions by category likewise combines every
 * ancestor's children with this element's own.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using FenlaVio.Library;

namespace MasterOpc.Configurator
{
	public class ElementDescription : IElementDescription, IPropertyDescriptionsStorage, IStorageable
	{
		/// <summary>
		/// Filled in by the parent's CheckInitializeChilds, not by deserialization, so it stays
		/// null until the parent's ChildElements has been read.
		/// </summary>
		ElementDescription _Parent = null;
		bool isPropertyDescriptionsInitialized = false;
        bool isChildsInitialized = false;

		PropertyDescription[] _propertyDescriptions = null;

		public ElementDescription()
		{
		}
		

		[XmlIgnore()]
		public ElementDescription Parent
		{
			get { return _Parent;}
			set { _Parent = value;}
		}
        #region IElementDescription Members

        IElementDescription IElementDescription.Parent
        {
            get { return Parent;}
        }

        #endregion

        [XmlElement("Element")]
        public ElementDescription[] ChildElementsForXml;

        [XmlIgnore()]
        public ElementDescription[] ChildElements
        {
            get 
            {
                CheckInitializeChilds();
                return ChildElementsForXml;
            }
        }

        #region IElementDescription Members

        [XmlIgnore()]
        public IElementDescription[] ChildDescriptions
        {
            get 
            {
                return ChildElements;
            }
        }

        #endregion

        /// <summary>
        /// Runs once. It replaces a missing array with an empty one and points each own property
        /// description at this element's type storage, which needs the Parent chain to reach the
        /// root. Only the Property entries are bound here; the PropertyRefElement entries are not
        /// touched.
        /// </summary>
        void CheckInitializePropertyDescriptions()
        {
            if (isPropertyDescriptionsInitialized)
                return;
			if (_propertyDescriptions == null)
				_propertyDescriptions = new PropertyDescription[0];

			foreach(PropertyDescription pd in _propertyDescriptions)
				pd.TypesStorage = Context;

            isPropertyDescriptionsInitialized = true;
        }

        /// <summary>
        /// Runs once. A missing Element list becomes empty, and each child gets this element as
        /// Parent so that the child's context lookups work.
        /// </summary>
        void CheckInitializeChilds()
        {
            if (isChildsInitialized)
                return;
            if (ChildElementsForXml == null)
                ChildElementsForXml = new ElementDescription[0];

            foreach (ElementDescription child in ChildElementsForXml)
                child.Parent = this;

            isChildsInitialized = true;
        }

        [XmlAttribute("category")]
        public string CategoryForXml;

        [XmlElement("PropertyRefElement")]
		public PropRefDescription[] PropertyRefDescriptionsForXml;

		[XmlElement("Property")]
		public PropertyDescription[] PropertyDescriptionsForXml
		{
			get 
			{
				CheckInitializePropertyDescriptions();
				return _propertyDescriptions;
			}
			// Resetting the flag makes the next read bind the newly assigned descriptions to the
			// type storage.
			set
			{
				_propertyDescriptions = value;
				isPropertyDescriptionsInitialized = false;
			}
		}

		public PropertyDescription[] PropertyDescriptions
		{
			get 
			{
				// The referenced descriptions go into ArrayHlp.Merge first and the own ones
				// second. The cast to PropertyDescription[] requires every PropRefDescription to
				// be a PropertyDescription.
				ICollection[] ars = new ICollection[2]{PropertyRefDescriptionsForXml, PropertyDescriptionsForXml};
				return (PropertyDescription[])ArrayHlp.Merge(ars).ToArray(typeof(PropertyDescription));
			}
		}

		[XmlAttribute("kind")]
		public string KindForXml = null;

		[XmlIgnore()]
		public string Kind
		{
			get { return KindForXml;}
		}

		/// <summary>
		/// Категория, к которой относится этот элемент
		/// </summary>
		public virtual string Category
		{
			get { return CategoryForXml;}
		}

		[XmlAttribute("displayName")]
		public string DisplayNameForXml = null;
		[XmlIgnore()]
		public string DisplayName
		{
			get 
			{
				// Only null falls back to Kind; an empty displayName attribute stays empty.
				if(DisplayNameForXml == null)
					return Kind;
				return DisplayNameForXml;
			}
		}

		/// <summary>
		/// Выдает из данного элемента те дочерние элементы, которые подходят под данную категорию 
		/// </summary>
		public IElementDescription[] GetChildDescriptionsFromCurrent(string category)
		{
			ArrayList al = new ArrayList ();
			foreach(IElementDescription element in ChildElements)
				if(element.Category == category)
					al.Add(element);
			return (IElementDescription[])al.ToArray(typeof(IElementDescription));
		}
		
		
		/// <summary>
		/// Свои дочерние элементы, к которым можно добавить что-либо из библиотеки
		/// </summary>
		[XmlIgnore()]
		public virtual IElementDescription[] InsertableOwnChildDescriptions
		{
			get
			{
				// Looks up this element's own category in the category storage, which throws if
				// the category is not declared. It then keeps each child whose category is listed
				// as allowed. For example, allowed [b, a] is sorted to [a, b], which keeps a child
				// of category b and drops one of category c. The sort is needed because
				// BinarySearch only works on a sorted list.
				ICategoryStorage catStor = CategoryContext;
				CategoryDescription cat = catStor.GetCategoryDescription(Category);
				ArrayList childCats = new ArrayList(cat.ChildCategories);
				childCats.Sort();

				ArrayList childs = new ArrayList ();
				foreach(IElementDescription element in this.ChildElements)
				{
					int index = childCats.BinarySearch(element.Category);
					if(index >= 0)
						childs.Add(element);
				}
				return
					(IElementDescription[])childs.ToArray(typeof(IElementDescription));
			}
		}

		public virtual IElementDescription[] GetChildDescriptionsFromParent(string category)
		{
			// Below the root every element needs a Parent. The root's override returns an empty
			// array and so ends the recursion.
			if(Parent == null)
				throw new EmptyFieldException("Parent");
			return Parent.GetChildDescriptions(category);
		}

		public IElementDescription[] GetChildDescriptions(string category)
		{
			// Recurses through the parent, so the result holds matching children from every
			// ancestor as well as this element's own. The ancestors' list is passed to the merge
			// first.
			ArrayList childs = ArrayHlp.Merge(new ICollection[2]{GetChildDescriptionsFromParent(category),
																 GetChildDescriptionsFromCurrent(category)});
			return (IElementDescription[])childs.ToArray(typeof(IElementDescription));	
		}

		public IElementDescription FindChildDescription(string category, string kind)
		{
			// Returns the first description with the given kind in that combined list, or null if
			// there is none.
			foreach(IElementDescription desc in GetChildDescriptions(category))
				if(desc.Kind == kind)
					return desc;
			return null;
		}

		[XmlAttribute("isDa")]
		public string IsItemDaForXml = null;

		/// <summary>
		/// With neither isDa nor isHda set, both flags are true. isDa="true" alone gives IsItemDa
		/// true and IsItemHda false. Only the exact text "true" counts, so "True" reads as false.
		/// </summary>
		[XmlIgnore()]
		public bool IsItemDa
		{
			get 
			{
	            // если явная пометка отс./сущ. отсутствует, элемент может быть как DA item, так и HDA item
	            return 
	                (StringHlp.IsEmpty(IsItemDaForXml) && StringHlp.IsEmpty(IsItemHdaForXml)) || 
	                (IsItemDaForXml == "true");
			}
		}

		[XmlAttribute("isHda")]
		public string IsItemHdaForXml = null;

		[XmlIgnore()]
		public bool IsItemHda
		{
			get 
			{
				// если явная пометка отс./сущ. отсутствует, элемент может быть как HDA item, так и DA item
				return 
					(StringHlp.IsEmpty(IsItemDaForXml) && StringHlp.IsEmpty(IsItemHdaForXml)) || 
					(IsItemHdaForXml == "true");
			}
		}

		[XmlIgnore]
		public IStorageable DescriptionsStorage
		{
			get {return this;}
		}

		/// <summary>
		/// Resolved by walking up Parent on every call. A detached element without a Parent cannot
		/// answer; only an override such as the root's ends the chain.
		/// </summary>
		[XmlIgnore()]
		public virtual ITypesStorage Context
		{
			get { return Parent.Context;}
		}

		[XmlIgnore()]
		public virtual ICategoryStorage CategoryContext
		{
			get { return Parent.CategoryContext;}
		}

		public override string ToString()
		{
			return DisplayName;
		}
	}
}
