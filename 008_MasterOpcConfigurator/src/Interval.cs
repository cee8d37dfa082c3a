using System;
using System.Xml.Serialization;

using FenlaVio.Library;

namespace MasterOpc.Configurator
{
	/// <summary>
	/// Тип описывает границы изменения параметра Value
	/// </summary>
	public class Interval
	{
		//хак, для конвертирования перед СХМЛ сериализацией.
		/// <summary>Хак, для конвертирования перед СХМЛ сериализацией.</summary>
		public TypeDescription desc; 

		//Внутренние аттрибуты класса, и их свойства доступа.
		[XmlAttribute("min")]
		public string MinForXml=null;
		/// <summary>
		/// Min and Max are kept as invariant-culture text so the XML reads the same under any
		/// locale.
		/// </summary>
		[XmlAttribute("max")]
		public string MaxForXml=null;

		/// <summary>Определяет, является ли интервал абсолютным или как минимум должно быть задано 1 значение начала, и 1 конца границы изменения</summary>
		[XmlAttribute("isExact")]
		public bool IsExact=true;

		/// <summary>Создает объект Interval.</summary>
		public Interval()
		{
		}

		// Аксессоры
		[XmlIgnore]
		public object Min
		{
			// Converted on every read; throws TypeDescriptionNullException if desc has not been
			// assigned yet.
			get{return ChangeTypeToValueType(MinForXml);}
		}
		[XmlIgnore]
		public object Max
		{
			get{return ChangeTypeToValueType(MaxForXml);}
		}
		[XmlIgnore]
		public bool IsMax
		{
			get
			{
				// Only checks that text is present, not that it converts to the value type.
				if(!StringHlp.IsEmpty(this.MaxForXml))
				{	
					return true;
				}
				else
				{
					
					return false;
				}
				
			}
		}
		[XmlIgnore]
		public bool IsMin
		{
			get
			{
				if(!StringHlp.IsEmpty(this.MinForXml))
				{	
					return true;
				}
				else
				{
					
					return false;
				}
			}
		}

		/// <summary>
		/// Strings are parsed as invariant-culture text; any other object is converted from its
		/// current type.
		/// </summary>
		private object ChangeTypeToValueType(object value)
		{
			// desc is assigned by TypeDescription.Intervals, so intervals must be read through
			// that property before Min or Max.
			if(desc==null) throw new TypeDescriptionNullException();
			if(value==null) return null;
			if(value.GetType()==typeof(string))
			{
				return Converting.FromInvariantString((string)value,desc.ValueType);
			}
			return Converting.OldValue2Value(value,desc.ValueType);
		}
	}
}
