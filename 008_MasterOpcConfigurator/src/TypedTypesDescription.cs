/*
 * Maps a TypeDescription to the behaviour used when editing and checking values. TypedFactory
 * picks the class by Kind: "Filename" gives a file-name editor, "Ip" a regex check, "Enumeration"
 * a converter over the enum members, and "Simple" an exact or inexact range check. VerifyValue
 * runs the type, format and range checks in that order, and each check rejects a value by
 * throwing. The base checks, editor and converter do nothing or return null, so only overrides add
 * behaviour.
 */
using System;
using System.Text.RegularExpressions;
using System.ComponentModel;
using System.Windows.Forms.Design;
using System.Collections;
using System.Drawing.Design;
using FenlaVio.Library;

namespace MasterOpc.Configurator
{
	public abstract class TypedTypeDescription
	{

		/// <summary>
		/// Each step throws to reject the value; the type and format steps are empty here, so only
		/// AssertValueRange overrides can reject.
		/// </summary>
		public void VerifyValue(object value)
		{
			AssertValueType(value);
			AssertValueFormat(value);
			AssertValueRange(value);
		}

		protected virtual void AssertValueType(object value)
		{
		}
		
		protected virtual void AssertValueRange(object value)
		{
		}

		public virtual object GetEditor()
		{
			return null;
		}
		
		protected void AssertValueFormat(object value)
		{

		}
		public virtual TypeConverter GetConverter()
		{
			return null;
		}
		public virtual void GenerateError(Exception exc)
		{
		}
	}

	public class EmptyTypeDescription:TypedTypeDescription
	{
		public EmptyTypeDescription()
		{
		}
	}

	public class TypedFactory
	{
		
		public static TypedTypeDescription GetTypedTypeDescription(TypeDescription desc)
		{			
			// Kind is matched case-sensitively; a null or unknown Kind falls through to
			// EmptyTypeDescription.
			switch(desc.Kind)
			{
				case "Filename":
					return new FileNameTypeDescription();
				case "Ip":
					return new IPTypeDescriptor();
				case "Enumeration":
					return new EnumTypeDescription(desc);
				case "Simple":
					return GetSimpleTypeDescription(desc);
			}
			return new EmptyTypeDescription();
		}

		static TypedTypeDescription GetSimpleTypeDescription(TypeDescription desc)
		{
			if(desc.IsExact)
			{
				return new ExactSimpleTypeDescription(desc);
			}
			return new InExactSimpleTypeDescription();
		}
	}

	public abstract class SimpleTypeDescription:TypedTypeDescription
	{
	}

	public class ExactSimpleTypeDescription:SimpleTypeDescription
	{
		TypeDescription desc;

		public ExactSimpleTypeDescription(TypeDescription desc)
		{
			this.desc=desc;
		}
		
		/// <summary>
		/// Takes the first interval flagged IsExact; any later ones are not checked.
		/// </summary>
		Interval FindExactInterval()
		{
			Interval target=null;
			foreach(Interval interval in desc.Intervals)
			{
				if(interval.IsExact)
				{
					target=interval;
					break;
				}
			}
			return target;
		}

		private IComparable GetIComparable(object o)
		{
			IComparable comp=(o as IComparable);			
			if(comp == null)
			{
				throw new WrongTypeException(o.GetType(),typeof(IComparable));
			}
			return comp;
		}

		/// <summary>
		/// With no intervals, or none flagged exact, every value passes.
		/// </summary>
		protected override void AssertValueRange(object value)
		{
			//проверка пограничного тривиального случая.
			if(
				(desc.Intervals==null)||(desc.Intervals.Length<1)
				)
				return ;

			Interval target=FindExactInterval();
			
			//проверка пограничного тривиального случая.
			if(target==null)
				return ;

			int min=0;
			int max=0;

			IComparable minComp=null;
			IComparable maxComp=null;
			// The value must implement IComparable, or WrongTypeException is thrown. It must also
			// already be of the ValueType, because built-in CompareTo throws for a different type.
			IComparable comp=GetIComparable(value);
				
			if(target.Min!=null)
			{				
				minComp=GetIComparable(target.Min);
				min=comp.CompareTo(minComp);
			}
			if(target.Max!=null)
			{
				maxComp=GetIComparable(target.Max);
				max=comp.CompareTo(maxComp);
			}
			// A missing bound leaves its result at 0, so that side passes. For example, with int
			// min "1" and max "10": 0 fails the min side, 11 fails the max side, and 10 passes.
			if(min<0 || max>0) 
				throw new ArgumentOutOfIntervalException("value",comp,minComp,maxComp);

		}
	}

	public class InExactSimpleTypeDescription:SimpleTypeDescription
	{
		public InExactSimpleTypeDescription()
		{
		}
	}

	public class FileNameTypeDescription:TypedTypeDescription
	{
		public override object GetEditor()
		{
			return new FileNameEditor();
		}
	}

	public abstract class FormattedTypeDescriptor:TypedTypeDescription
	{		
		protected override void AssertValueRange(object value)
		{
			string val=(value as string);
			// A value that is not a string becomes null here, and Regex.Match then throws
			// ArgumentNullException.
			Regex reg=new Regex(Pattern,RegexOptions.Compiled) ;
			Match match=reg.Match(val);
			if(!match.Success)
			{
				throw new ArgumentException();
			}
		}

		public abstract string Pattern
		{
			get;
		}

	}

	class IPTypeDescriptor:FormattedTypeDescriptor
	{
		public override string Pattern
		{
			get
			{
				return @"^((\d){1,3})\D(\d{1,3})\D(\d{1,3})\D(\d{1,3})$";
			}
		}
		public IPTypeDescriptor()
		{
		}

	}

	class PhoneTypeDescriptor:TypedTypeDescription
	{
		protected override void AssertValueRange(object value)
		{
			base.AssertValueRange (value);
		}
	}

	class EnumTypeDescription: TypedTypeDescription
	{
		TypeDescription desc;
		public EnumTypeDescription(TypeDescription desc)
		{
			this.desc=desc;
		}

		public override TypeConverter GetConverter()
		{
			return new EnumMemberTypeConverter(desc);
		}
	}

	public class EnumMemberTypeConverter:TypeConverter
	{
		TypeDescription typeDesc;
		
		public EnumMemberTypeConverter(TypeDescription typeDesc)
		{
			this.typeDesc=typeDesc;
		}

		public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
		{
			return true;
		}

		public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
		{
			// When the type is exact, the grid accepts only the listed values.
			return typeDesc.IsExact;
		}

		public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
		{
			ArrayList arr=new ArrayList();
			// EnumMembers must not be null. Reading it also sets each member's typeDescription,
			// which member.Value needs.
			foreach(EnumMember member in typeDesc.EnumMembers)
			{
				arr.Add(member.Value);
			}

			StandardValuesCollection values=new StandardValuesCollection(arr);
			return values;
		}

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
			return true;
		}		

		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			return true;
		}

		/// <summary>
		/// Display names are tried first, then a direct conversion; on failure the default of the
		/// value type is returned. For example, with value "1" shown as "On" on an int type: "On"
		/// gives 1, "5" gives 5, and "abc" gives 0.
		/// </summary>
		public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
		{
			object result;
			foreach(EnumMember member in typeDesc.EnumMembers)
			{
				if(value.ToString()==member.DisplayName)
				{
					result=member.Value;
					return result;
				}
			}
			Type vType=typeDesc.ValueType;
			try
			{
				result=Convert.ChangeType(value,vType);
			}
			catch(Exception e)
			{
				TraceHlp.WriteException(e);
				result=ObjectHlp.GetDefaultValue(vType);
			}
			
			return result;
		}

		public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			object res;
			// A matching member returns its display name whatever destinationType asks for; for
			// example, 1 gives "On". Unmatched values use the base conversion.
			foreach(EnumMember member in typeDesc.EnumMembers)
			{
				if(System.Object.Equals(value,member.Value))
				{
					res=member.DisplayName;
					return res;
				}
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	
}
