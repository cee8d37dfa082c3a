/*
 * Holds one allowed value of a parameter as read from XML. The value text is kept as a string and
 * is converted on demand to the owning TypeDescription's ValueType, so typeDescription must be set
 * before Value is read.
 */
using System;
using System.Xml.Serialization;

namespace MasterOpc.Configurator
{
	/// <summary>
	/// Тип описывает возможный значения параметра.
	/// </summary>
	public class EnumMember
	{
		[XmlAttribute("value")]
		public string ValueForXml=String.Empty;

		[XmlAttribute("displayName")]
		public string DisplayNameForXml;
		[XmlIgnore]
		public string DisplayName{get{return DisplayNameForXml==null?ValueForXml:DisplayNameForXml;}}

		[XmlIgnore]
		public TypeDescription typeDescription;

		[XmlIgnore]
		public virtual object Value
		{
			get
			{
				return Convert.ChangeType(ValueForXml,typeDescription.ValueType);
			}
		}

		public override string ToString()
		{
			return DisplayName==null? Value.ToString(): DisplayName;
		}
	}

}
