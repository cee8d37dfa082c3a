/*
 * Holds ModbusCommand objects in an untyped ArrayList with bounds-checked indexed access.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class ModbusCommandArray
    {
        private ArrayList _Array = new ArrayList();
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
        public ModbusCommand GetAt(int pos)
        {
            // Indexes below 0 or at Count and above throw; an empty list rejects every index.
            if(pos >= _Array.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            return (ModbusCommand)_Array[pos];
        }
        public int GetCount()
        {
            return _Array.Count;
        }

        public void Remove(ModbusCommand d)
        {
            // Removes the first entry equal to d; does nothing if d is absent.
            _Array.Remove(d);
        }

        public void Clear()
        {
            _Array.Clear();
        }
    }
}
