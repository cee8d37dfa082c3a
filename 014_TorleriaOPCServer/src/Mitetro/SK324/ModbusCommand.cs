/*
 * Describes one Modbus request to run: which command it is, how often, and, for writes, the bytes
 * to send. The interval, last run time and write buffer are fields inherited from
 * ModbusCommandParent, and the constructors fill them.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class ModbusCommand:ModbusCommandParent
    {
        /// <summary>
        /// EMPTY is the last member and the field's default value, so it names no request.
        /// </summary>
        public enum CommandEnum
        {
            READ_DEVICE_VERSION = 0,
            READ_ALL_STRUCTS_DESCRIPT,
            READ_ANALOG_SENSORS,
            READ_SYSTEM,
            READ_IM,
            READ_USTAVKI,
            READ_BAZA_CONST,
            READ_ZADV,
            READ_NASOS_GR,
            READ_NASOS,
            READ_NASOS_ZADV,
            READ_SENSORS_DP,
            READ_IM_INP,
            READ_FULL_RECORD,
            WRITE_KEY_CODE,
            EMPTY
        }
        public CommandEnum _Command = CommandEnum.EMPTY;

        public ModbusCommand(CommandEnum command, TimeSpan interval):
            base()
        {
            _Command = command;
            _interval = interval;
            // Zero ticks is the earliest DateTime, so the command starts with no previous run
            // time.
            _LastTime = new DateTime(0);
            _Val4Write = null;
        }
        public ModbusCommand(CommandEnum command, TimeSpan interval, byte[] val4Write) :
            base()
        {
            _Command = command;
            _interval = interval;
            _LastTime = new DateTime(0);

            // Copies the bytes one at a time, so later changes to the caller's array do not reach
            // this command. A null val4Write throws at this line.
            _Val4Write = new byte[val4Write.GetLength(0)];
            for (int i = 0; i < val4Write.GetLength(0); i++)
                _Val4Write[i] = val4Write[i];
        }

        ~ModbusCommand()
        { 
        }
    }
}
