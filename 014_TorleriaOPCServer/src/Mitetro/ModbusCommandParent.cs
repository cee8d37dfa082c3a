/*
 * Holds a command's interval, last run time and optional write bytes.
 */
using System;

namespace Torleria.OPC.Server.Mitetro
{
	class ModbusCommandParent
	{
		public TimeSpan _interval;
		public DateTime _LastTime;

		public byte[] _Val4Write = null;

	}
}
