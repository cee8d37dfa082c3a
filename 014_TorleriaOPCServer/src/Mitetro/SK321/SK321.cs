/*
 * Defines the SK321 item kinds and a ModbusCommand subclass whose _Command field holds one nested
 * command value.
 */
using System.IO.Ports;
using System.Net.Sockets;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	public enum KindOfItem
	{
		UNKNOWN,
		ITEM,
		GROUP
	}
	class ModbusCommand : ModbusCommandParent
	{
		/// <summary>
		/// Unlike the other SK lists, READ_SYSTEM is 4 here and READ_SENSORS_DP is 13, and EMPTY
		/// comes after both writes at 18.
		/// </summary>
		public enum CommandEnum
		{
			READ_DEVICE_VERSION,
			READ_ALL_STRUCTS_DESCRIPT,
			READ_ANALOG_SENSORS,
			READ_REGULATORS,
			READ_SYSTEM,
			READ_IM,
			READ_USTAVKI,
			READ_BAZA_CONST,
			READ_TEMP_GRAPHIKS,
			READ_ZADV,
			READ_NASOS_GR,
			READ_NASOS,
			READ_NASOS_ZADV,
			READ_SENSORS_DP,
			READ_DIST_IM,
			READ_FULL_RECORD,
			WRITE_KEY_CODE,
			WRITE_DIST_IM,
			EMPTY
		}
		public ModbusCommand.CommandEnum _Command;
	}
}
