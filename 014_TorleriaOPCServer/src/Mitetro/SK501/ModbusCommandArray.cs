/*
 * Stores ModbusCommand objects in an ArrayList in insertion order, with index-checked reads,
 * removal and clearing.
 */
using System;
using System.Collections;
using Alvavio.Opc;

namespace Torleria.OPC.Server.Mitetro.SK501
{
    // Класс описывает динамический массив команд Modbus, который будет реально выполняться драйвером при запросе данных
    internal class ModbusCommandArray
    {
        private ArrayList _Array = new ArrayList();
        public ModbusCommandArray()
        {
        }

        public void Add(ModbusCommand attr)
        {
            _Array.Add(attr);
        }

        public ModbusCommand GetAt(int pos)
        {
            // Positions outside 0 to GetCount()-1 throw; with two commands, pos 2 fails.
            if (pos >= _Array.Count || pos < 0) throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            return (ModbusCommand)_Array[pos];
        }

        public int GetCount()
        {
            return _Array.Count;
        }

        public void Remove(ModbusCommand d)
        {
            // ArrayList.Remove drops only the first matching entry and does nothing if the command
            // is absent.
            _Array.Remove(d);
        }

        public void Clear()
        {
            _Array.Clear();
        }
    }
}
