/*
 * XML-mapped category records. A category has a name, an optional display name and a list of
 * allowed child category names, each read from a ChildCategory element.
 */
using System.Collections;
using System.Xml.Serialization;

namespace MasterOpc.Configurator
{    
    public class ChildCategoryDescription
    {
        [XmlAttribute("name")]
        public string Name;
    }

	public class CategoryDescription
	{
		[XmlAttribute("name")]
		public string Name;

		[XmlAttribute("displayName")]
		public string DisplayNameForXml;

		[XmlElement("ChildCategory")]
		public ChildCategoryDescription[] ChildCategoriesForXml;

        string[] _childCategories = null;

		[XmlIgnore()]
		public string DisplayName
		{
			get
			{
				// An absent or empty displayName attribute falls back to the name.
				if(DisplayNameForXml == null || DisplayNameForXml == string.Empty)
					return Name;
				return DisplayNameForXml;
			}
		}

        [XmlIgnore()]
        public string[] ChildCategories
        {
            get
            {
                // Built once from ChildCategoriesForXml, so later changes to that array are not
                // seen. With no ChildCategory elements the result is an empty array.
                if (_childCategories == null)
                {
                    ArrayList al = new ArrayList();
                    if (ChildCategoriesForXml != null)
                    {
                        foreach (ChildCategoryDescription child in ChildCategoriesForXml)
                            al.Add(child.Name);
                    }
                    _childCategories = (string[])al.ToArray(typeof(string));
                }
                return _childCategories;
            }
        }

		/// <summary>
		/// ToString yields the display name.
		/// </summary>
		public override string ToString()
		{
			return DisplayName;
		}
	}
}
