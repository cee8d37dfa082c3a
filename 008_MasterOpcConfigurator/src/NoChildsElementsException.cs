/*
 * Exception stating that the named class has no child elements.
 */
using System;

namespace MasterOpc.Configurator
{
	public class NoChildsElementsException : Exception
	{
		public NoChildsElementsException(string className) : base(string.Format("У класса '{0}' нет дочерних элементов", className))
		{
		}
	}
}
