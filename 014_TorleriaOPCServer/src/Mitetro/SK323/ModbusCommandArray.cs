using System;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	/// <summary>
	/// A typed wrapper over ArrayList holding the queued ModbusCommand objects.
	/// </summary>
	internal class ModbusCommandArray
	{
		private ArrayList _Array = new ArrayList();

		// Конструктор класса ModbusCommandArray
		public ModbusCommandArray()
		{
		}
		// Деструктор класса ModbusCommandArray
		~ModbusCommandArray()
		{
		}
		// Добавить в массив объект класса ModbusCommand
		public void Add(ModbusCommand attr)
		{
			_Array.Add(attr);
		}
		// Возвратить из массива объекта класса ModbusCommand, хранящийся в массиве с индексом "pos"
		public ModbusCommand GetAt(int pos)
		{
			// Indices outside 0..Count-1 throw ArgumentOutOfRangeException.
			if(pos >= _Array.Count || pos < 0)
			{
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}
			return (ModbusCommand)_Array[pos];
		}
		// Возвратить количество объектов класса ModbusCommand, хранящихся в массиве
		public int GetCount()
		{
			return _Array.Count;
		}
		// Удалить из массива объекты класса ModbusCommand
		public void Remove(ModbusCommand d)
		{
			_Array.Remove(d);
		}
		// Очистить массив объектов класса ModbusCommand
		public void Clear()
		{
			_Array.Clear();
		}
	}
}
