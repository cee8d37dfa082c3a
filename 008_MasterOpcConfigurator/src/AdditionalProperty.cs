/*
 * Exposes one property of an arbitrary object as a configurator Property. The description shown to
 * the user comes from the object's own PropertyDescriptor, with its name prefixed by "MasterOpc.".
 * Values are read and written by reflection on the object's property of the same name. The
 * descriptor handed to the grid is a WrappedPropertyDescriptor whose Unwrap always returns the
 * wrapped object, whatever component the grid passes in.
 */
using System;
using System.ComponentModel;
using System.Reflection;

using FenlaVio.Library;
using AlvaVio.MasterOpc.Common;

namespace MasterOpc.Configurator
{
	public class AdditionalPropertyDescription:PropertyDescription
	{
		PropertyDescriptor pd;
		public AdditionalPropertyDescription(PropertyDescriptor pd)
		{
			// The name gets a prefix so it stays apart from the element's own property names; for
			// example "Enabled" becomes "MasterOpc.Enabled".
			DisplayName=FenlaVio.Library.DisplayNameAttribute.GetName(pd);
			Description=pd.Description;
			Name= "MasterOpc."+pd.Name;
			this.pd=pd;
		}
		public override object GetEditor()
		{
			return pd.GetEditor(typeof(System.Drawing.Design.UITypeEditor));
		}
	}

	public class AdditionalProperty:Property
	{
		public class AdditionalPropertyDescriptors:WrappedPropertyDescriptors
		{
			object obj;
			public AdditionalPropertyDescriptors(object obj):base(PropertyDescriptorHlp.NewEmptyPropDescrCollection)
			{
				this.obj=obj;
			}
			/// <summary>
			/// Both arguments are ignored, so every edit goes to the object captured at
			/// construction.
			/// </summary>
			public override object Unwrap(object component, PropertyDescriptor sourceProperty)
			{
				return obj;
			}
			
		}

		AdditionalPropertyDescriptors _PropDescriptions;
		AdditionalPropertyDescriptors PropDescriptions
		{
			get
			{
				// Created on first use and then reused by every descriptor that PropertyDescriptor
				// builds.
				if(_PropDescriptions==null) _PropDescriptions=new AdditionalPropertyDescriptors(obj);
				return _PropDescriptions;
			}
			set
			{
				_PropDescriptions=value;
			}
		}

		object obj;
		string propertyName;
		/// <summary>
		/// The name must match a property of obj, ignoring case, because the descriptor Find
		/// returns is read at once by the description's constructor.
		/// </summary>
		public AdditionalProperty(object obj, string propertyName, bool isPersist):base(new AdditionalPropertyDescription(TypeDescriptor.GetProperties(obj).Find(propertyName,true)))
		{
			this.obj=obj;
			this.propertyName=propertyName;
			IsPersist=isPersist;
		}
		public AdditionalProperty(object obj, string propertyName):this(obj, propertyName, true)
		{}

		public override PropertyDescriptor PropertyDescriptor
		{
			get
			{
				// A new wrapper is built on each read, but they all share the one
				// PropDescriptions.
				return new WrappedPropertyDescriptor(PropDescriptions, TypeDescriptor.GetProperties(obj).Find(propertyName,true));
			}
		}

		PropertyInfo propInfo
		{
			get
			{
				if(propertyName==null) return null;
				// GetProperty matches case exactly, unlike Find above, so a name that differs in
				// case gives null here and Value reads as null.
				return obj.GetType().GetProperty(propertyName);
			}
		}

		public override object Value
		{
			get
			{
				if(propInfo==null)
				{					
					return null;
				}
				return propInfo.GetValue(obj,null);
			}
			set
			{
				if(propInfo==null)
				{
					return;
				}
				if(propertyName=="MasterOpc.Description"||propertyName=="Description") return; // бред, который нужен для того чтобы не менялось описание на стороне элемента
				try
				{
					// Read-only properties are skipped. A setter exception is traced and
					// swallowed, and the change tick is still updated afterwards; the early
					// returns above do not update it.
					if(propInfo.CanWrite)
						propInfo.SetValue(obj, value, null);
				}
				catch(Exception e)
				{
					TraceHlp.WriteException(e);
				}
				UpdateChangeTick();
			}
		}

	}
}
