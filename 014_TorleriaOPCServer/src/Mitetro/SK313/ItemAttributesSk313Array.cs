/*
 * Keeps ItemAttributesSk313 objects in an ArrayList in insertion order, with index access that is
 * bounds-checked against the current count.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK313
{
	internal class ItemAttributesSk313Array
    {
        private ArrayList _attrArray = new ArrayList();
		public ItemAttributesSk313Array()
		{
		}
		public void Add(ItemAttributesSk313 attr)
		{
            _attrArray.Add(attr);
		}
        /// <summary>
        /// Valid positions are 0 to GetCount()-1, so with 3 items pos 3 or -1 throws
        /// ArgumentOutOfRangeException; SetAt checks the same way, so it can only replace an item
        /// and never append.
        /// </summary>
        public ItemAttributesSk313 GetAt(int pos)
		{
            if (pos >= _attrArray.Count || pos < 0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            return (ItemAttributesSk313)_attrArray[pos];
		}
        public void SetAt(int pos, ItemAttributesSk313 item)
		{
            if (pos >= _attrArray.Count || pos < 0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            _attrArray[pos] = item;
		}
		public int GetCount()
		{
            return _attrArray.Count;
		}

        public void Remove(ItemAttributesSk313 d)
		{
            _attrArray.Remove(d);
		}
        public void Clear()
		{
            _attrArray.Clear();
		}
	}
}
