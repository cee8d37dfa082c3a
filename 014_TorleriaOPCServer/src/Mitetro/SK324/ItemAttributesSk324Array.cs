/*
 * Wraps a non-generic ArrayList of ItemAttributesSk324 with bounds-checked indexed access. GetAt
 * casts each stored object back to ItemAttributesSk324, which holds because Add and SetAt accept
 * only that type.
 */
using System;
using System.Collections.Generic;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    class ItemAttributesSk324Array
    {
        System.Collections.ArrayList _attrArray = new System.Collections.ArrayList();

        public ItemAttributesSk324Array()
        {
        }

        public void Add(ItemAttributesSk324 attr)
        {
            _attrArray.Add(attr);
        }
        /// <summary>
        /// Valid indexes run from 0 to GetCount() - 1; any other index throws
        /// ArgumentOutOfRangeException before the list is touched.
        /// </summary>
        public ItemAttributesSk324 GetAt(int pos)
        {
            if ((pos >= _attrArray.Count) || (pos < 0))
                throw new System.ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            return (ItemAttributesSk324) _attrArray[pos];
        }
        public void SetAt(int pos, ItemAttributesSk324 item)
        {
            if ((pos >= _attrArray.Count) || (pos < 0))
                throw new System.ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            _attrArray[pos]=item ;
        }

        public int GetCount()
        {
            return _attrArray.Count;
        }

        /// <summary>
        /// Removes the first entry equal to d; if d is absent, the list is left unchanged.
        /// </summary>
        public void Remove(ItemAttributesSk324 d)
        {
            _attrArray.Remove(d);
        }

        public void Clear()
        {
            _attrArray.Clear();
        }
    }
 
}
