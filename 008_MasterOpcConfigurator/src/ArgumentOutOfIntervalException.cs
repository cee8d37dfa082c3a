/*
 * Exception for an argument outside a closed range. Its message lists the lower bound, the upper
 * bound and the received value, and a null bound is printed as unbounded.
 */
using System;

namespace MasterOpc.Configurator
{
	public class ArgumentOutOfIntervalException : ArgumentOutOfRangeException
	{
		public ArgumentOutOfIntervalException(string paramName, object value, object min, object max) : base(paramName, MakeMessage(value, min, max))
		{}

		/// <summary>
		/// The message is built in a static method so it exists before the base constructor runs.
		/// The value must be non-null because its ToString is called.
		/// </summary>
		static string MakeMessage(object value, object min, object max)
		{
			return
				string.Format(format, min == null ? "без огр." : min.ToString(), max == null ? "без огр." : max.ToString(), value.ToString());
		}

		static string format = "Значение должно быть в пределах\r\nот '{0}' до '{1}',\r\nполученное значение: '{2}'.";
	}
}
