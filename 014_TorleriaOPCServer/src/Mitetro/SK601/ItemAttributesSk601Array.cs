/*
 * Keeps the attribute objects of this device family in an untyped ArrayList and gives indexed,
 * bounds-checked access to them. Items go in as the base ItemAttributes type but come out cast to
 * ItemAttributesSk601.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class ItemAttributesSk601Array
    {
        private ArrayList _attrArray = new ArrayList();
        public ItemAttributesSk601Array()
        {
            
        }

        public void Add(ItemAttributes attr)
        {
            // Accepts any ItemAttributes. GetAt later casts to ItemAttributesSk601, so an entry of
            // another subtype throws InvalidCastException when read.
            _attrArray.Add(attr);
        }
        public ItemAttributesSk601 GetAt(int pos)
        {
            // Both negative and too-large indexes throw; on an empty list every index throws.
            if(pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            return (ItemAttributesSk601)_attrArray[pos];
        }
        public void SetAt(int pos, ItemAttributesSk601 item)
        {
            if (pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            _attrArray[pos] = item;
        }
        public int GetCount()
        {
            return _attrArray.Count;
        }

        public void Remove(ItemAttributesSk601 d)
        {
            // ArrayList.Remove drops only the first matching entry and does nothing when the
            // object is absent.
            _attrArray.Remove(d);
        }

        public void Clear()
        {
            _attrArray.Clear();
        }
    }
}
