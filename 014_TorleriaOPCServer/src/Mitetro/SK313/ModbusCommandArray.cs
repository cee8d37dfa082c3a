/*
 * Keeps ModbusCommand objects in an ArrayList in insertion order with bounds-checked reads; unlike
 * ItemAttributesSk313Array it has no SetAt.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK313
{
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
            if (pos >= _Array.Count || pos < 0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            return (ModbusCommand)_Array[pos];
		}
		public int GetCount()
		{
			return _Array.Count;
		}
        /// <summary>
        /// Removes the first matching entry and does nothing if the command is not in the list.
        /// </summary>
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
