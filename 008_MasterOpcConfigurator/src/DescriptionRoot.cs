/*
 * Root of an XML description document with Type and Property entries. Types are kept in a table
 * keyed by name for lookup. Property descriptions are bound back to this object as their type
 * storage whenever they are read. Runtime Property objects are built from them once.
 */
using System;
using System.Xml.Serialization;
using System.Collections;

namespace MasterOpc.Configurator
{
    [XmlRoot("Desc")]
	public class DescriptionRoot : ITypesStorage, IPropertiesContainer
	{
		public DescriptionRoot()
		{
		}

        [XmlElement("Type")]
        public TypeDescription[] TypesStorage
        {
            get
            {
                ICollection col = types.Values;
                return (TypeDescription[])new ArrayList(col).ToArray(typeof(TypeDescription));
            }
            set
            {
                // A later type with the same name replaces an earlier one. Reading back returns
                // the table's values in no defined order, not document order.
                foreach (TypeDescription td in value)
                    types[td.Name] = td;
            }
        }

        Hashtable types = new Hashtable();

        PropertyDescription[] properties;
        [XmlElement("Property")]
        public PropertyDescription[] PropertiesForXml
        {
            get
            {
                // Every read binds the descriptions to this storage; it returns an empty array when
                // no Property entries were loaded.
                if (properties == null)
                    return new PropertyDescription[0];
                foreach (PropertyDescription pd in properties)
                    pd.TypesStorage = this;
                return properties;
            }
            set
            {
                if (value == null)
                { properties = null; return; }
                properties = value;
            }
        }

        ArrayList propertyValues = null;
        [XmlIgnore]
        public Property[] Properties
        {
            get
            {
                // Built once on first access; if no Property entries were loaded by then, the
                // cached list stays empty even after PropertiesForXml is set later. Each call
                // returns a new array holding the same Property instances.
                if (propertyValues == null)
                {
                    propertyValues = new ArrayList();
                    Property property;
                    foreach (PropertyDescription pd in PropertiesForXml)
                    {
                        property = new Property(pd);
                        propertyValues.Add(property);
                    }
                }
                return (Property[])propertyValues.ToArray(typeof(Property));
            }
        }

		/// <summary>
		/// Returns null for an unknown name, since a Hashtable lookup of a missing key yields null.
		/// </summary>
		public TypeDescription GetTypeDescription(string name)
		{
			return (TypeDescription)types[name];
		}
	}
}
