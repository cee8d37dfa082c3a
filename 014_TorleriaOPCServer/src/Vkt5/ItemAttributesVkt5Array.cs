/*
 * Holds ItemAttributesVkt5 objects in an ArrayList in the same way as DataRecordArray. Add
 * appends, GetAt and SetAt throw ArgumentOutOfRangeException outside 0 to count − 1, and SetAt
 * replaces only existing slots. Remove deletes the first entry ArrayList finds equal, or does
 * nothing.
 */
using System;
using System.Collections;

namespace Torleria.OPC.Server.Vkt5
{
	internal class ItemAttributesVkt5Array
	{
		private ArrayList _attrArray = new ArrayList();

		public ItemAttributesVkt5Array()
		{
		}

		public void Add(ItemAttributesVkt5 attr)
		{
			_attrArray.Add (attr);
		}

		public ItemAttributesVkt5 GetAt(int pos)
		{
			if (pos >= _attrArray.Count || pos < 0)
			{
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}
			return (ItemAttributesVkt5)_attrArray [pos];
		}

		public void SetAt(int pos, ItemAttributesVkt5 item)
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

		public void Remove (ItemAttributesVkt5 d)
		{
			_attrArray.Remove (d);
		}

		public void Clear()
		{
			_attrArray.Clear();
		}
	}
}
