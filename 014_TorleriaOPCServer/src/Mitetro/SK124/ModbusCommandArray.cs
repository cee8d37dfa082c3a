/*
 * Keeps Modbus commands in an untyped ArrayList and casts elements back on GetAt, which throws
 * ArgumentOutOfRangeException for a position below 0 or at or past the count.
 */
using System;
using System.Collections;


namespace Torleria.OPC.Server.Mitetro.SK124
{
	internal class ModbusCommandArray
	{
		ArrayList _Array = new ArrayList();
		public ModbusCommandArray(){}

		public void Add(ModbusCommand attr)
		{
			_Array.Add(attr);
		}
		public ModbusCommand GetAt(int pos)
		{
			if(pos>=this._Array.Count || pos <0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			return (ModbusCommand)(_Array[pos]);
		}
		public int GetCount()
		{
			return this._Array.Count;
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
