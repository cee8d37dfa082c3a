/*
 * Pairs a time span with a flag; new instances start at zero and are marked unknown.
 */
using System;

namespace Torleria.OPC.Server
{
	public class DateArray4Reglament
	{
		public DateArray4Reglament()
		{
			_date= new TimeSpan(0);
			_isUnknown=true;
		}

		public System.TimeSpan	_date;
		public bool				_isUnknown;

	}
}
