/*
 * Wraps an ArrayList so that only ModbusCommand items are added and read back, in insertion order.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	internal class ModbusCommandArray
	{
  	private ArrayList _Array = new ArrayList();

		public ModbusCommandArray(){}

		public void Add(ModbusCommand attr)
		{
			_Array.Add(attr);
		}

		/// <summary>
		/// Rejects negative indexes and indexes at or past GetCount with
		/// ArgumentOutOfRangeException.
		/// </summary>
		public ModbusCommand GetAt(int pos)
		{
			if(pos>=_Array.Count || pos < 0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!"); 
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
