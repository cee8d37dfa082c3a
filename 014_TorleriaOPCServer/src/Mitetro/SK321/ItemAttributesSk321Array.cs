/*
 * Wraps a non-generic ArrayList of ItemAttributesSk321 objects behind typed add, read, replace,
 * count, remove and clear methods. Positions are zero-based and stay contiguous, because Remove
 * shifts later entries down by one.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK321
{
    class ItemAttributesSk321Array
    {
        
        /// <summary>
        /// ArrayList accepts null and duplicate references, and neither Add nor SetAt rejects them.
        /// </summary>
        private ArrayList _attrArray   = new ArrayList();
        //========================================================
        public ItemAttributesSk321Array()
        {
            
        }
        //========================================================
        public void Add(ItemAttributesSk321 attr)
        {            
            _attrArray.Add(attr);
        }
        //========================================================
        public ItemAttributesSk321 GetAt(int pos)
        {
            // Valid positions run from 0 to Count-1; with 3 entries, pos 3 or -1 throws.
            if (pos >= _attrArray.Count || pos < 0)
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            return (ItemAttributesSk321)_attrArray[pos];
        }
        //========================================================
        public void SetAt(int pos,ItemAttributesSk321 item)
        {
            if (pos >= _attrArray.Count || pos < 0)
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            // Replaces an entry in place; it cannot append, and Count is unchanged.
            _attrArray[pos] = item;
        }
        //========================================================
        public int GetCount()
        {
            return _attrArray.Count;
        }
        //========================================================
        public void Remove(ItemAttributesSk321 d)
        {
            // Removes only the first entry that Equals d, shifting the later ones down; if there
            // is no match, nothing changes.
            _attrArray.Remove(d);
        }
        //========================================================
        public void Clear()
        {            
            // Afterwards GetCount returns 0, and any GetAt or SetAt call throws.
            _attrArray.Clear();
        }
        //========================================================
    }
}
