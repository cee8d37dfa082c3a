/*
 * Exception for a mismatch between an expected and an actual kind string, with a static check that
 * throws it.
 */
using System;

namespace MasterOpc.Configurator
{
	public class WrongKindExcepton : Exception
	{
		public WrongKindExcepton(string expectedKind, string actualKind) : base(MakeString(expectedKind, actualKind))
		{
		}

		static string MakeString(string expectedKind, string actualKind)
		{
			return
				string.Format("Не соответствие Kind-ов, ожидалось '{0}' на самом деле '{1}'", expectedKind, actualKind);
		}

		public static void Assert(string expectedKind, string actualKind)
		{
			// Plain string equality, so the comparison is case-sensitive and two nulls pass.
			if(expectedKind != actualKind)
				throw new WrongKindExcepton(expectedKind, actualKind);
		}
	}
}
