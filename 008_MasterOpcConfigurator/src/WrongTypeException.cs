/*
 * Exception reporting a mismatch between an expected type and the type actually found.
 */
using System;

namespace MasterOpc.Configurator
{
	public class WrongTypeException : Exception
	{
		/// <summary>
		/// Uses the short Name of each type, without its namespace.
		/// </summary>
		public WrongTypeException(Type wrongType, Type expectedType) : this(wrongType.Name, expectedType.Name)
		{}

		public WrongTypeException(string wrongType, string expectedType) : base(MakeMessage(wrongType, expectedType))
		{}

		static string MakeMessage(string wrongType, string expectedType)
		{
			// The message lists the expected type first, although the constructors take the wrong
			// type first.
			return
				string.Format("Ошибка с типами: ожидался тип '{0}', а он на самом деле '{1}'", expectedType, wrongType);
		}
	}
}
