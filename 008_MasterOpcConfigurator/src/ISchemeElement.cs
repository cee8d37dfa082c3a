/*
 * A node of the scheme tree bundling its data, tree links, tree queries and services;
 * Clone(parent) copies it for a given parent, while ICloneable.Clone takes no parent.
 */
using System;
using MasterOpc.Engine;

namespace MasterOpc.Configurator
{
	/// <summary>
	/// Summary description for ISchemeElement.
	/// </summary>
	public interface ISchemeElement : ICloneable
	{
		ISchemeElementData Data 
		{
			get;
		}

		ISchemeTreeElement TreeElement
		{
			get;
		}

		ISchemeTreeServices TreeServices
		{
			get;
		}

		ISchemeElementServices Services
		{
			get;
		}

		ISchemerItem SchemerItem
		{
			get;
		}

		ISchemeElement Clone(ISchemeElement parent);
	}
}
