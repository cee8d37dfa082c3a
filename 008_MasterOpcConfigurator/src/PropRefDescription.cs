/*
 * Adds an XML category attribute, RefCategory, to a property description.
 */
using System.Xml.Serialization;

namespace MasterOpc.Configurator
{
	public class PropRefDescription:PropertyDescription
	{
		[XmlAttribute("category")]
		public string RefCategory=null;

		public PropRefDescription():base(){}
	}
}
