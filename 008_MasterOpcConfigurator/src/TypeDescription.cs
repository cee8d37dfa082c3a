using System;
using System.Collections;
using System.Xml.Serialization;

using FenlaVio.Library;

namespace MasterOpc.Configurator
{
	/// <summary>
	/// Тип описывает способ задания интервалов.
	/// </summary>
	public class TypeDescription
	{
		//Внутренние хранилища значений аттрибутов.
		private Interval[] _intervals;
		/// <summary>
		/// Has no default value: if the XML has no EnumMember elements this stays null, and the
		/// EnumMembers getter then returns null.
		/// </summary>
		private EnumMember[] _enumMembers;

		/// <summary>Имя описываемого типа</summary>
		[XmlAttribute("name")]
		public string Name="undefined";
		/// <summary>Описание типа</summary>
		[XmlAttribute("description")]
		public string Description=String.Empty;

		///<summary>
		///Определяет, является ли тип строгим.
		///</summary>
		[XmlAttribute("isExact")]
		public bool IsExact=true;

		/// <summary>Тип данных параметра. Представеление, понятное конечному пользователю.</summary>
		[XmlAttribute("kind")]
		public string Kind="Simple";

		/// <summary>Аттрибут - тип значения стандартный тип .NET framework</summary>
		///На самом деле для был добавлен тренза для работы с серилизацией. В DOTNET невозможно серелизировать тип данных, по этому
		///было думано, что эта лабуда работать должна.
		[XmlAttribute("valueType")]
		public string ValueTypeForXml="string";

		/// <summary>
		/// Composite format string; the default "{0}" prints the value unchanged.
		/// </summary>
		[XmlAttribute("format")]
		public string Format="{0}";
		
		/// <summary>Подлежащие числовым типам описание.</summary>
		[XmlElement("Interval")]
		public Interval[] Intervals_ForXml=null;
		
		/// <summary>
		/// A constant is shorthand for an interval whose min and max are both that value.
		/// </summary>
		public ConstantDescription Constant=null;
		public class ConstantDescription { public string Value; }

		/// <summary>Создает новый объект TypeDescription.</summary>
		public TypeDescription()
		{
		}

		// Аксессоры.

		/// <summary>Интерфейс доступа к интервалам изменения типа.</summary>
		[XmlIgnore]
		public Interval[] Intervals
		{
			// Built once and cached. Later changes to Constant or Intervals_ForXml are not picked
			// up unless the setter resets the cache.
			get
			{
				if(_intervals==null)
				{
					ArrayList temp=new ArrayList();
					// The constant interval goes first, so FindExactInterval picks it over the XML
					// intervals when both are exact.
					if(Constant !=null)
					{
						Interval objinterval=new Interval();
						objinterval.MinForXml=Constant.Value;
						objinterval.MaxForXml=Constant.Value;
						temp.Add(objinterval);
					}
					if(Intervals_ForXml!=null)
					{
						temp.AddRange(Intervals_ForXml);
					}
					// Back-link each interval to this type so Min and Max know which value type to
					// convert to.
					foreach(Interval interval in temp)
					{
						interval.desc=this;
					}
					_intervals=(Interval[])temp.ToArray(typeof(Interval));
				}

				return _intervals;
			}
			set
			{
				this._intervals=value;
			}
		}

		/// <summary>Интерфейс доступа к перечисленным.</summary>
		[XmlElement("EnumMember")]
		public EnumMember[] EnumMembers
		{
			// Re-links every member to this type on each read, so members shared between types
			// follow whichever type read them last.
			get
			{
				if(_enumMembers!=null)
				foreach(EnumMember member in _enumMembers)
				{
					member.typeDescription=this;
				}
				return _enumMembers;
			}
			set
			{
				this._enumMembers=value;
			}
		}

		/// <summary>Интерфейс доступа к внутреннему типу значений.</summary>
		[XmlIgnore] //для того чтобы не обробатывался автоматически XmlElementню.
		public Type ValueType
		{
			get
			{
				//для того чтобы не смешивать логические уровни не пользуюсь StringAdapter'ом.
				return TypeHlp.StringToType(ValueTypeForXml);
			}
		}

	}

}
