using System;
using System.Collections.Generic;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	#region ItemAttributesSk301Array

	/// <summary>
	/// Класс управления массивом узлов
	/// </summary>
	class ItemAttributesSk301Array
	{
		/// <summary>
		/// Массив ссылок на слоты
		/// </summary>
		private System.Collections.ArrayList _attrArray = new System.Collections.ArrayList();

		/// <summary>
		/// Конструктор по умолчанию
		/// </summary>

		public ItemAttributesSk301Array()
		{
		}

		/// <summary>
		/// Добавление объекта в массив
		/// </summary>
		/// <param name="attr">Слот для добавления</param>
		public void Add( ItemAttributesSk301 attr )
		{
			// Duplicates and null are stored as given. Positions are the order of addition.
			_attrArray.Add(attr);
		}

		/// <summary>
		/// Получение объекта из массива
		/// </summary>
		/// <param name="pos">Позиция в массиве</param>
		/// <returns>Слот из заданной позиции</returns>
		public ItemAttributesSk301 GetAt( int pos )
		{
			// Valid positions are 0 to GetCount()-1. An empty array rejects every position.
			if ( (pos >= _attrArray.Count) || (pos<0) )
			{
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}

			return ( ((ItemAttributesSk301) _attrArray[pos]) );
		}

		/// <summary>
		/// Изменение элемента массива
		/// </summary>
		/// <param name="pos">Позиция узла в массиве</param>
		/// <param name="item">Элемент массива на замену</param>
		public void SetAt(int pos, ItemAttributesSk301 item )
		{
			if ((pos >= _attrArray.Count) || (pos < 0))
			{
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}

			// Replaces the reference in place, so the count and the other positions stay the same.
			_attrArray[pos] = item;
		}
		
		/// <summary>
		/// Получение размера массива
		/// </summary>
		/// <returns>Размер массива узлов</returns>
		public int GetCount()
		{
			return(_attrArray.Count);
		}
		
		/// <summary>
		/// Удаление элемента из массива
		/// </summary>
		/// <param name="d">Удаляемый элемент</param>
		public void Remove( ItemAttributesSk301 d )
		{
			// Removes only the first entry equal to d. Nothing happens if d is absent, and later
			// entries shift down one position.
			_attrArray.Remove(d);
		}
		
		/// <summary>
		/// Очистка массива
		/// </summary>
		public void Clear()
		{
			// Drops the references only. The attribute objects themselves are left untouched.
			_attrArray.Clear();
		}
	}
	#endregion
}
