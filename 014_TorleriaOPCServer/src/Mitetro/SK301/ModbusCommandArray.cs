using System;
using System.Collections.Generic;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	#region ModbusCommandArray

	/// <summary>
	/// Класс управления массивом команд
	/// </summary>
	class ModbusCommandArray
	{
		/// <summary>
		/// Массив ссылок на команды
		/// </summary>
		private System.Collections.ArrayList _Array = new System.Collections.ArrayList();

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>

		public ModbusCommandArray()
		{
		}

		/// <summary>
		/// Добавление команды в массив
		/// </summary>
		/// <param name="attr">Команда для добавления</param>
		public void Add( ModbusCommand attr )
		{
			// Commands keep their order of addition, and duplicates are allowed.
			_Array.Add(attr);
		}

		/// <summary>
		/// Получение команды из массива
		/// </summary>
		/// <param name="pos">Позиция в массиве</param>
		/// <returns>Команда из заданной позиции</returns>
		public ModbusCommand GetAt( int pos )
		{
			// Valid positions are 0 to GetCount()-1. An empty array rejects every position.
			if ( (pos >= _Array.Count) || (pos<0) )
			{
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}

			return ( ((ModbusCommand) _Array[pos]) );
		}

		/// <summary>
		/// Получение размера массива
		/// </summary>
		/// <returns>Количество команд</returns>
		public int GetCount()
		{
			return(_Array.Count);
		}
		
		/// <summary>
		/// Удаление команды из массива
		/// </summary>
		/// <param name="d">Удаляемая команда</param>
		public void Remove( ModbusCommand d )
		{
			// Removes only the first matching command, and does nothing if none matches. Later
			// commands shift down one position.
			_Array.Remove(d);
		}
		
		/// <summary>
		/// Очистка массива
		/// </summary>
		public void Clear()
		{
			_Array.Clear();
		}
	}
	#endregion
}
