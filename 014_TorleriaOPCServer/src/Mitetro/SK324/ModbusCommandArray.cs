/*
 * Keeps an ordered list of ModbusCommand objects in an ArrayList, with bounds-checked reads by
 * index. It has no SetAt, so the list changes only through Add, Remove and Clear.
 */
using System;
using System.Collections.Generic;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class ModbusCommandArray
    {
        System.Collections.ArrayList _Array = new System.Collections.ArrayList();

        public ModbusCommandArray()
        { 
        }

        ~ModbusCommandArray()
        { 
        }

        public void Add(ModbusCommand attr)
        {
            _Array.Add(attr);
        }
        /// <summary>
        /// Valid indexes run from 0 to GetCount() - 1; any other index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public ModbusCommand GetAt(int pos)
        {
            if ((pos >= _Array.Count) || (pos < 0))
                throw new System.ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            return (ModbusCommand)_Array[pos];
        }
        public int GetCount()
        {
            return _Array.Count;
        }
        public void Remove(ModbusCommand d)
        {
            _Array.Remove(d);
        }
        public void Clear()
        {
            _Array.Clear();
        }
    }
}
