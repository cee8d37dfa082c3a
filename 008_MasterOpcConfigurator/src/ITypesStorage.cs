/*
 * Lookup of type descriptions by name, plus the kinds a type can have.
 */
using System;

namespace MasterOpc.Configurator
{
	public interface ITypesStorage
	{
		TypeDescription GetTypeDescription(string typeName);
    }

	public enum TypeKind
	{
		Simple,
		Enum,
		FileName
	}
}
