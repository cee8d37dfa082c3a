/*
 * Adapts a configurator Property to a PropertyDescriptor for the property grid. Name, category,
 * read-only flag, type, editor, converter and description all come from the Property's
 * PropertyDescription, and values always go through Property.Value; the component argument is
 * ignored. RefPropertyDescriptor keeps all of this but replaces the editor with a picker over a
 * given collection.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms.Design;
using FenlaVio.Library;
using FenlaVio.Library.GUI;

namespace MasterOpc.Configurator
{
	public class MyPropertyDescriptor : PropertyDescriptor
	{
		Property property;

		/// <summary>
		/// The descriptor name is the description's Name, and no attributes are attached.
		/// </summary>
		public MyPropertyDescriptor(Property prop):base(MakeName(prop.PropertyDescription),MakeAttributes(prop.PropertyDescription))
		{
			property=prop;
		}

		PropertyDescription prop{get{return property.PropertyDescription;}}

		static string MakeName(PropertyDescription prop){return prop.Name;}
		static Attribute[] MakeAttributes(PropertyDescription prop)
		{
			return new Attribute[]{};
		}
		
		
		public override string Category
		{
			get
			{
				// For example, an empty DisplayCategory gives "Личные", and "Net" gives
				// "Личные.Net".
				return StringHlp.IsEmpty(prop.DisplayCategory)?"Личные":"Личные."+prop.DisplayCategory;
			}
		}
		public override bool CanResetValue(object component)
		{
			// Reset is offered only when the description has a defaultValue.
			return !(prop.DefaultValue==null);
		}
		public override Type ComponentType
		{
			get {return null;}
		}
		public override object GetValue(object component)
		{
			return property.Value;
		}
		public override bool IsReadOnly
		{
			get {return prop.IsReadOnly;}
		}
		public override Type PropertyType
		{
			get
			{
				return prop.Type.ValueType;
			}
		}
		public override void  ResetValue(object component)
		{
			// Uses the invariant culture and throws if the default text does not convert to the
			// value type.
			if(CanResetValue(null))
				property.Value=Converting.FromInvariantString(prop.DefaultValue, prop.Type.ValueType);
		}
		public override void SetValue(object component, object value)
		{
			property.Value=value;
		}
		public override bool ShouldSerializeValue(object component)
		{
			// Always false, so the grid never shows the value as changed from its default.
			return false;
		}
		public override object GetEditor(Type editorBaseType) 
		{	
			// The type's editor wins; the base lookup is used only when it is null.
			object result=prop.GetEditor();
			if(result!=null)
				return result;
			return base.GetEditor(editorBaseType);
		}
		public override string DisplayName
			{
			get
			{
					string result=prop.DisplayName;
					
					// An empty display name falls back to the base DisplayName, which is the Name
					// passed to the constructor.
					if(result!=String.Empty)
					{
						return result;
					}
					return base.DisplayName; 
				}
			}
		public override System.ComponentModel.TypeConverter Converter
		{
			get
			{
				TypeConverter result=prop.GetConverter();
				if(result!=null)
					return result;
				return base.Converter;
			}
		}
		
        public override string Description
		{
			get 
			{
				// The property's description is followed by a newline and the type's description.
				return prop.Description+"\n"+prop.Type.Description;
			}
		}
	}

	public class RefPropertyDescriptor:MyPropertyDescriptor
	{
		System.Collections.ICollection elements;

		public RefPropertyDescriptor(Property prop, ICollection elements):base(prop)
		{
			this.elements=elements;
		}
		#region Designing

		public override object GetEditor(Type editorBaseType) 
		{
			// Always a selection editor over the given elements, whatever editorBaseType is asked
			// for.
			return new SelectFromArrayEditor(elements);
		}
	
		#endregion
	}
}
