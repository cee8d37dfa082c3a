using System;
using System.ComponentModel;
using System.Xml.Serialization;

using FenlaVio.Library;

namespace MasterOpc.Configurator
{
	/// <summary>
	/// Тип описывает настроечные параметры схемы дерева объектов.	
	/// </summary>
	public class PropertyDescription
	{
		/// <summary>
		/// Not read from XML; must be set before Type is read whenever TypeRef is non-empty,
		/// because Type then looks the description up here.
		/// </summary>
		[XmlIgnore]
		public ITypesStorage TypesStorage;
		
		[XmlAttribute("name")]
		public string NameForXml=null;
		/// <summary>
		/// Set only through the Name setter; when non-null it takes precedence over the XML name
		/// and StandartKind.
		/// </summary>
		private string _Name=null;
		//Задает отображаемое имя, отображение в окне конфигурации на вкладке "Личные".
		[XmlAttribute("displayName")]
		public string DisplayName=String.Empty;
		//Отображемое название категори, отображение в окне конфигурации на вкладке "Личные".
		[XmlAttribute("displayCategory")]
		public string DisplayCategory=String.Empty;
		
		//Описание, всплывающее в окне конфигурации при наведении мышью на имя.
		[XmlAttribute("description")]
		public string Description=String.Empty;

		//Значение по умолчанию. С этим значением параметр выводится в окно конфигурации.
		[XmlAttribute("defaultValue")]
        public string DefaultValue;
		
		//Признак "только для чтения"
		[XmlAttribute("isReadOnly")]
		public bool IsReadOnly=false;
		
		//Признак, виден ли параметр в окне конфигурации.
		[XmlAttribute("isVisible")]
		public bool IsVisible=true;
		
		/// <summary>
		/// Names a standard parameter; it also serves as the fallback Name and picks a fixed OpcId
		/// for "Description" and "ValueType".
		/// </summary>
		[XmlAttribute("standartKind")]
		public string StandartKind=null;

		///Тип ссылка на определение типа данных в окне конфигурации.
		[XmlAttribute("typeref")]
		public string TypeRef=String.Empty;

		/// <summary>
		/// Определяет можно ли изменять настроечный параметр.
		/// </summary>
		[XmlAttribute("isRuntime")]
		public bool IsRuntime=false;
		

		//Описание типа свойства.
		[XmlElement("Type")]
		public TypeDescription[] TypeForXml=new TypeDescription[1] { new TypeDescription() };

		//Запись в OPC Сервере.
		[XmlAttribute("opcId")]
		public string OpcIdForXml=null;
		
		/// <summary>
		/// Shared by every instance, so generated ids are drawn from one sequence. System.Random is
		/// not thread-safe, so concurrent first reads of OpcId may need a lock.
		/// </summary>
		private static Random random=new Random();

		/// <summary>
		/// Minus one marks "not yet generated"; random.Next never yields it in the 6000..19999
		/// range.
		/// </summary>
		private int _OpcId=-1;

		/// <summary>
		/// Создает объект PropertyDescription.
		/// </summary>
		public PropertyDescription()
		{
		}

		// Аксессоры

		[XmlIgnore]
		public string Name
		{
			// Order of precedence: explicitly set name, then the XML attribute, then StandartKind;
			// null if none is present.
			get
			{
				if(_Name!=null)	return _Name;
				if(NameForXml!=null) return NameForXml;
				if(StandartKind!=null) return StandartKind;
				return null;
			}
			set
			{
				_Name=value;
			}
		}
			
		[XmlIgnore]
		public TypedTypeDescription TypedTypeDescription
		{
			get
			{			
				// A new typed description is built on every read, so nothing is cached between
				// calls.
				return TypedFactory.GetTypedTypeDescription(Type);
			}
		}

		public virtual object GetEditor()
		{
			return TypedTypeDescription.GetEditor();
		}

		public virtual TypeConverter GetConverter()
		{
			return TypedTypeDescription.GetConverter();
		}

		///<summary>Id параметра в ОРС.</summary>
		///В случае не определения в схеме устанавливается с помощью генератора случайных чисел.
		[XmlIgnore]
		public int OpcId 
		{
			get
			{
				// An explicit opcId in the scheme wins; int.Parse throws FormatException on
				// non-numeric text and OverflowException outside the Int32 range.
				if(OpcIdForXml!=null) return int.Parse(OpcIdForXml);

				switch(StandartKind)
				{
					case "Description":
						return 101;
					case "ValueType":
						return 1;
					default:
                        // Generated once per instance and then kept, so repeated reads agree; the
                        // value lies in 6000..19999 because the upper bound is exclusive.
                        // Different instances may draw the same id.
                        if(_OpcId==-1) 
                            _OpcId=random.Next(6000, 20000);
						
						return _OpcId;
				}
			}
		}
        
		[XmlIgnore]
		public TypeDescription Type
		{
			get
			{
				// An empty TypeRef means "no reference". A null TypeRef is not equal to
				// String.Empty, so it also takes this branch and then calls the lookup with null.
				if(TypeRef!=String.Empty)
				{					
					return TypesStorage.GetTypeDescription(TypeRef);
				}
				// Only the first Type element is used; any further ones are ignored.
				if(TypeForXml!=null&&TypeForXml.Length>0)
				{
					return TypeForXml[0];
				}
				// Falls back to a default description (kind "Simple", value type "string") so
				// callers never get null.
				TypeDescription result=new TypeDescription();
				return result;
			}
		}	
	}

}
