using System;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	/// <summary>
	/// Служебный класс, реализующий ArrayList для ItemAttributesSk323
	/// </summary>
	internal class ItemAttributesSk323Array
	{
		private ArrayList _attrArray = new ArrayList();

		public ItemAttributesSk323Array()
		{
		}

		/// <summary>
		/// Добавляет в ArrayList объект типа ItemAttributesSk323
		/// </summary>
		/// <param name="attr">ItemAttributesSk323, добавляющийся в ArrayList</param>
		public void Add(ItemAttributesSk323 attr)
		{
			_attrArray.Add(attr);
		}

		/// <summary>
		/// Извлекает из ArrayList объект типа ItemAttributesSk323
		///</summary>
		/// <param name="pos">позиция в ArrayList, на которой находится элемент, 
		/// который надо получить</param>
		/// <returns>элемент</returns>
		public ItemAttributesSk323 GetAt(int pos)
		{
			// Rejects indices outside 0..Count-1 with an explicit message instead of relying on
			// the ArrayList exception.
			if(pos >=_attrArray.Count || pos < 0)
			{
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}
			return (ItemAttributesSk323)_attrArray[pos];
		}

		/// <summary>
		/// Передаёт в ArrayList объект типа ItemAttributesSk323
		///</summary>
		/// <param name="pos">позиция в ArrayList</param>
		/// <param name="item">ItemAttributesSk323, поступающий в ArrayList</param>
		public void SetAt(int pos, ItemAttributesSk323 item)
		{
			if(pos >=_attrArray.Count || pos < 0)
			{
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}
			_attrArray[pos] = item;
		}

		/// <summary>
		/// Возвращает количество элементов в ArrayList объекта типа ItemAttributesSk323
		/// </summary>
		/// <returns>размер ArrayList</returns>
		public int GetCount()
		{
			return _attrArray.Count;
		}

		/// <summary>
		/// Удаляет из ArrayList объект типа ItemAttributesSk323
		/// </summary>
		/// <param name="d">ItemAttributesSk323, который необходимо удалить</param>
		public void Remove(ItemAttributesSk323 d)
		{
			// Removes only the first occurrence, compared by reference equality by default; an
			// absent item is ignored.
			_attrArray.Remove(d);
		}

        
		/// <summary>
		/// Удаляет все элементы из ArrayList объекта типа ItemAttributesSk323
		/// </summary>
		public void Clear()
		{
			_attrArray.Clear();
		}
	}

}
