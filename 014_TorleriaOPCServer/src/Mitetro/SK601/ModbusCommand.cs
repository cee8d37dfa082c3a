/*
 * One scheduled Modbus request for this device family: which command to run, how often, and
 * optional bytes to write. The interval and timing fields live in ModbusCommandParent.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class ModbusCommand : ModbusCommandParent
    {
        /// <summary>
        /// Values run 0 to 14 in order for the reads. WRITE_KEY_CODE is 15 and is the only write
        /// command listed.
        /// </summary>
        public enum CommandEnum {READ_DEVICE_VERSION, READ_ALL_STRUCTS_DESCRIPT,
                                 READ_ANALOG_SENSORS, READ_REGULATORS, READ_SENSOR_DP, READ_SYSTEM, READ_IM,
                                 READ_USTAVKI, READ_BAZA_CONST, READ_TEMP_GRAPHIKS, READ_DAY_GRAPHIK = 10,
                                 READ_SOST_KOTL, READ_GORELKA_NASTR, READ_SK1_REGIM = 13, 
                                 READ_FULL_RECORD_WITH_EXT_PARAMS = 14,
                                /*Записи*/ WRITE_KEY_CODE = 15,};

        public CommandEnum _Command;
        public ModbusCommand(CommandEnum command, TimeSpan interval)
        {
            _Command = command;
            _interval = interval;
            // Tick 0 is DateTime.MinValue, the earliest possible time.
            _LastTime = new DateTime(0);
            // A null _Val4Write marks a command built without payload bytes.
            _Val4Write = null;
        }
        public ModbusCommand(CommandEnum command, TimeSpan interval, byte[] val4Write)
        {
            _Command = command;
            _interval = interval;
            _LastTime = new DateTime(0);
            // Copies val4Write element by element, so later changes to the caller's array do not
            // reach this command. A null argument throws here.
            _Val4Write = new byte[val4Write.GetLength(0)];
            for (int i = 0; i < val4Write.GetLength(0); i++)
            {
                _Val4Write[i] = val4Write[i];
            }
            
        }

        ~ModbusCommand()
        {
        }
    }
}
