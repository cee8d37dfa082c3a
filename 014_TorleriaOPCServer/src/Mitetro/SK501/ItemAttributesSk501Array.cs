/*
 * Keeps a growable list of item attribute objects in an ArrayList, with index-checked reads and
 * writes, removal and clearing; entries come in as the base ItemAttributes type but are read back
 * as ItemAttributesSk501.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	/// <summary>
	/// Класс для обеспечения динамического массива объектов ItemAttributesSk501
	/// </summary>
	/// 
    internal class ItemAttributesSk501Array
    {
        private ArrayList _attrArray = new ArrayList();

        public ItemAttributesSk501Array()
        {
        }

        // ItemAttributes
        public void Add(ItemAttributes attr)
        {
            _attrArray.Add(attr);
        }

        public ItemAttributesSk501 GetAt(int pos)
        {
            // Valid positions run from 0 to GetCount()-1; with 3 entries, pos 3 or -1 throws
            // before the list is touched.
            if (pos >= _attrArray.Count || pos < 0) throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            // The cast throws InvalidCastException if the entry was added as another
            // ItemAttributes type.
            return (ItemAttributesSk501)_attrArray[pos];
        }

        public void SetAt(int pos, ItemAttributesSk501 item)
        {
            if (pos >= _attrArray.Count || pos < 0) throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            _attrArray[pos] = item;
        }

        public int GetCount()
        {
            return _attrArray.Count;
        }

        public void Remove(ItemAttributesSk501 d)
        {
            _attrArray.Remove(d);
        }

		public void Clear()
		{
			_attrArray.Clear ();
		}
    }
}
