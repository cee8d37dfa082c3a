/*
 * Defines the SK301 item kinds and a ModbusCommand subclass whose _Command field holds one nested
 * command value.
 */
using System.IO.Ports;
using System.Net.Sockets;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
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
		/// Implicit numbering gives READ_NASOS_GR the value 10, READ_SOST_KOTL 12 and
		/// WRITE_KEY_CODE 14.
		/// </summary>
		public enum CommandEnum
		{
			READ_DEVICE_VERSION,
			READ_ALL_STRUCTS_DESCRIPT,
			READ_ANALOG_SENSORS,
			READ_REGULATORS,
			READ_SENSOR_DP,
			READ_SYSTEM,
			READ_IM,
			READ_USTAVKI,
			READ_BAZA_CONST,
			READ_TEMP_GRAPHIKS,
			READ_NASOS_GR,
			READ_NASOS,
			READ_SOST_KOTL,
			READ_FULL_RECORD_WITH_EXT_PARAMS,
			WRITE_KEY_CODE
		}
		public ModbusCommand.CommandEnum _Command;
	}
}
