/*
 * Exception whose message shows an input string and the pattern it failed to match, each on its
 * own line.
 */
using System;

namespace MasterOpc.Configurator
{
	public class ArgumentWrongFormatException : ArithmeticException
	{
		public ArgumentWrongFormatException(string input, string pattern) : base(MakeMessage(input, pattern))
		{}

		static string MakeMessage(string input, string pattern)
		{
			return
				string.Format(
				"Строка \r\n'{0}' \r\nне соответствует формату \r\n'{1}'.", input, pattern);
		}
	}
}
