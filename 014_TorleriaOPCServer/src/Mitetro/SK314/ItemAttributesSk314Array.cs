/*
 * Wraps an untyped ArrayList as an ordered list of ItemAttributesSk314 and casts entries on read.
 * GetAt and SetAt reject any index outside 0..Count-1 with ArgumentOutOfRangeException. Remove
 * deletes the first matching entry and does nothing when there is no match.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    class ItemAttributesSk314Array
    {
        private ArrayList _attrArray = new ArrayList();
        public ItemAttributesSk314Array()
        {
        }

        public void Add(ItemAttributesSk314 attr)
        {
            _attrArray.Add(attr);
        }

        public ItemAttributesSk314 GetAt(int pos)
        {
            if (pos >= _attrArray.Count || pos < 0)
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            return ((ItemAttributesSk314)_attrArray[pos]);
        }

        /// <summary>
        /// SetAt can only replace an existing slot, so for an empty list any pos throws; use Add to
        /// grow the list.
        /// </summary>
        public void SetAt(int pos, ItemAttributesSk314 item)
        {
            if (pos >= _attrArray.Count || pos < 0)
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            _attrArray[pos] = item;
        }

        public int GetCount()
        {
            return (_attrArray.Count);
        }

        public void Remove(ItemAttributesSk314 d)
        {
            _attrArray.Remove(d);
        }

        public void Clear()
        {
            _attrArray.Clear();
        }
    }
}
