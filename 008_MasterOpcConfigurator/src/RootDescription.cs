/*
 * Top of the configuration description. Besides its own element data it stores the type table and
 * the category table. It ends every upward walk from ElementDescription by returning itself as
 * Context and CategoryContext and an empty list of inherited children.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using FenlaVio.Library;

namespace MasterOpc.Configurator
{
    [XmlRoot("Config")]
	public class RootDescription : ElementDescription, ITypesStorage, ICategoryStorage, IStorageable
	{
        /// <summary>
        /// XmlSerializer maps this public field to an element, and the initial value remains when
        /// the XML has none.
        /// </summary>
        public string RequireMasterOpcVersion = "4.3";

		public RootDescription()
		{
		}

		public override IElementDescription[] GetChildDescriptionsFromParent(string category)
		{
			IElementDescription[] none = new IElementDescription[0];
			return none;
		}

		[XmlElement("Category")]
		public CategoryDescription[] CategoryDescriptionsForXml
        {
			set {_categoryDescriptionsForXml = value;}
			get 
			{
				if(_categoryDescriptionsForXml == null)
					_categoryDescriptionsForXml = new CategoryDescription[0];
				return _categoryDescriptionsForXml;
			}
		}

		Hashtable _categoryDescriptions = null;
		[XmlIgnore()]
		public Hashtable CategoryDescriptions
		{
			get 
			{ 
				// Built once from the Category elements, and a later category with the same name
				// replaces an earlier one. Categories assigned after the first read are not picked
				// up.
				if(_categoryDescriptions == null)
				{
					_categoryDescriptions = new Hashtable();
					foreach(CategoryDescription cat in CategoryDescriptionsForXml)
						_categoryDescriptions[cat.Name] = cat;
				}

				return _categoryDescriptions;
			}
		}
		
		CategoryDescription[] _categoryDescriptionsForXml = null;

        /// <summary>
        /// The root's category is the empty string, so InsertableOwnChildDescriptions on the root
        /// needs a category declared with an empty name, or the lookup throws.
        /// </summary>
        public override string Category
        {
            get { return "";}
        }

		[XmlElement("Type")]
		public TypeDescription[] TypeDescriptions
		{
			get
			{
            ICollection col = types.Values;
						  return (TypeDescription[])new ArrayList(col).ToArray(typeof(TypeDescription));
			}
			set
			{
				// Assigning replaces the whole table. Null leaves it empty, and duplicate names
				// keep the last entry.
				types.Clear();
				if(value != null)
					foreach(TypeDescription td in value)
						types[td.Name] = td;
			}
		}

		Hashtable types = new Hashtable ();

		/// <summary>
		/// Returns null for an unknown type name.
		/// </summary>
		public TypeDescription GetTypeDescription(string typeName)
		{
			return (TypeDescription)types[typeName];
		}

		[XmlIgnore()]
		public override ITypesStorage Context
		{
			get {return this;}
		}

		[XmlIgnore()]
		public override ICategoryStorage CategoryContext
		{
			get {return this;}
		}

		private void AssertCategoryExist(string category)
		{
			// A null name makes ContainsKey throw ArgumentNullException before this message is
			// reached.
			if(!CategoryDescriptions.ContainsKey(category))
				throw new Exception(string.Format("Категория '{0}' не найдена", category));
		}

		public CategoryDescription GetCategoryDescription(string name)
		{
			AssertCategoryExist(name);
			return (CategoryDescription)CategoryDescriptions[name];
		}
	}
}
