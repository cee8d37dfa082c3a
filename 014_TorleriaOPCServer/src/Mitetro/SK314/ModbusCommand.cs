/*
 * Describes one Modbus request: which command to run, its repeat interval and, for writes, the
 * bytes to send. Both constructors set _LastTime to DateTime(0), the smallest DateTime, so a new
 * command has no earlier run time recorded.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    class ModbusCommand : ModbusCommandParent
    {
        public enum CommandEnum
        {
            READ_DEVICE_VERSION,
            READ_ALL_STRUCTS_DESCRIPT,
            READ_ANALOG_SENSORS, READ_SENSOR_DP,
            READ_SYSTEM, READ_IM, READ_USTAVKI,
            READ_BAZA_CONST, READ_FULL_RECORD_WITH_EXT_PARAMS,
            WRITE_KEY_CODE
        }
        public CommandEnum _Command;

        public ModbusCommand(CommandEnum command, TimeSpan interval)
        {
            _Command = command;
            _interval = interval;
            _LastTime = new DateTime(0);
            _Val4Write = null;
        }

        /// <summary>
        /// Copies val4Write element by element, so later changes to the caller's array do not
        /// change the stored payload. A null val4Write throws NullReferenceException at GetLength.
        /// </summary>
        public ModbusCommand(CommandEnum command, TimeSpan interval, byte[] val4Write)
        {
            _Command = command;
            _interval = interval;
            _LastTime = new DateTime(0);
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
