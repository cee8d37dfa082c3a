/*
 * Ordered ArrayList of ModbusCommand objects. Add appends, GetAt throws
 * ArgumentOutOfRangeException outside 0 to count − 1, and with no SetAt, entries change only
 * through Add, Remove and Clear.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Vkt5
{
	internal class ModbusCommandArray
	{
		private ArrayList _Array = new ArrayList();

		public ModbusCommandArray()
		{
		}

		public void Add(ModbusCommand attr)
		{
			_Array.Add (attr);
		}

		public ModbusCommand GetAt(int pos)
		{
			if (pos >= _Array.Count || pos < 0)
			{
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}
			return (ModbusCommand)_Array [pos];
		}

		public int GetCount()
		{
			return _Array.Count;
		}

		public void Remove (ModbusCommand d)
		{
			_Array.Remove (d);
		}

		public void Clear()
		{
			_Array.Clear();
		}
	}
}
