/*
 * A single name and string value pair stored as XML attributes. XmlSerializer uses the
 * parameterless constructor, and a null value leaves out the value attribute.
 */
using System.Xml.Serialization;

namespace MasterOpc.Configurator
{
	public class PersistProperty
    {
        public PersistProperty() { }

        public PersistProperty(string Name, string Value)
        {
            this.Name = Name;
            this.Value = Value;
        }

		[XmlAttribute("name")] 
		public string Name;

		[XmlAttribute("value")] 
		public string Value = null;
    }
}
