/*
 * Data carried by a scheme element: its description, id, category and kind, several property
 * views, references to other elements and item flags. IsItem is nullable;
 * SchemeTreeServices.IsGroup uses it when set and otherwise decides by whether the element has
 * children.
 */
using System;
using AlvaVio.MasterOpc.Common;
using NullableTypes;

namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for ISchemeElementData.
	/// </summary>
	public interface ISchemeElementData : ICloneable
	{
		IPersistElement PersistElement
		{
			get;
		}

		IElementDescription Description
		{
			get;
			set;
		}

		string Id
		{
			get;
			set;
		}

		string Category
		{
			get;
		}

		string Kind
		{
			get;
		}

		IProperty[] Properties
		{
			get;
		}

		IProperty[] AllProperties
		{
			get;
		}

		IProperty[] DisplayProperties
		{
			get;
		}
		
		IRuntimeProperty[] RuntimeProperties
		{
			get;
		}

		bool IsReferencesContainer 
		{
			get;
		}

		ISchemeElement[] References
		{
			get;
		}

		NullableBoolean IsItem
		{
			get;
		}

		bool IsItemDa
		{
			get;
		}

		bool IsItemHda
		{
			get;
		}
	}
}
