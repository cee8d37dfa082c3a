/*
 * Keeps DataRecord objects in insertion order in an untyped ArrayList, with index-checked reads
 * and writes. Add appends, and SetAt only replaces an existing slot, so it cannot grow the list.
 * Remove drops the first entry that is the same object and does nothing if there is none.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Vkt5
{
    internal class DataRecordArray
    {
        private ArrayList _attrArray = new ArrayList();

        public DataRecordArray()
        {
        }

        public void Add(DataRecord attr)
        {
            _attrArray.Add (attr);
        }

        public DataRecord GetAt(int pos)
        {
            // A valid pos runs from 0 to count − 1; on an empty list every pos throws.
            if (pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            return (DataRecord)_attrArray [pos];
        }

        public void SetAt(int pos, DataRecord item)
        {
            if (pos >= _attrArray.Count || pos < 0)
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            _attrArray [pos] = item;
        }

        public int GetCount()
        {
            return _attrArray.Count;
        }

        public void Remove (DataRecord d)
        {
            _attrArray.Remove (d);
        }

        public void Clear()
        {
            _attrArray.Clear();
        }
    }
}
