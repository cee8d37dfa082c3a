/*
 * Exception naming a field that has not been initialized; ElementDescription raises it for a
 * missing Parent.
 */
using System;

namespace MasterOpc.Configurator
{
	public class EmptyFieldException : Exception
	{
		public EmptyFieldException(string fieldName) : base(MakeMessage(fieldName))
		{}

		static string MakeMessage(string fieldName)
		{
			return
				string.Format("Поле '{0}' не проинициализировано", fieldName);
		}
	}
}
