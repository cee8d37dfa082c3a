/*
 * Two thin wrappers over ArrayList: DeviceArray holds BasicDevice objects, and SameCommDeviceArray
 * holds DeviceArray objects, forming a two-level list of devices that callers walk with GetCount
 * and GetAt.
 */
namespace Torleria.OPC.Server
{
	using System;
	using System.Collections;
	using AlvaVio.MasterOpc.Common;

    class DeviceArray
	{
		private ArrayList _devArray = new ArrayList();

		public DeviceArray()
		{

		}

		public void Add(BasicDevice device)
		{
			this._devArray.Add(device);
		}

		public BasicDevice GetAt(int pos)
		{
			// Valid indexes run from 0 to Count-1, so on an empty list even GetAt(0) throws.
			if ((pos) >= this._devArray.Count || (pos) < 0)
			{
				throw new ArgumentOutOfRangeException(@"Индекс элемента за пределами размера массива!");
			}
			return ((BasicDevice)(this._devArray[pos]));
		}

		public int GetCount()
		{
			return this._devArray.Count;
		}
		public void Remove(BasicDevice d)
		{
			// Drops only the first matching reference; a device not in the list is ignored.
			this._devArray.Remove(d);
		}

		public void Clear()
		{
			this._devArray.Clear();
		}
	}
	class SameCommDeviceArray
	{
		private ArrayList _devSameCommArray = new ArrayList();

		public SameCommDeviceArray()
		{

		}

		public void Add(DeviceArray devArray)
		{
			this._devSameCommArray.Add(devArray);
		}

		public DeviceArray GetAt(int pos)
		{
			// Same bounds rule as DeviceArray.GetAt.
			if ((pos) >= this._devSameCommArray.Count || (pos) < 0)
			{
				throw new ArgumentOutOfRangeException(@"Индекс элемента за пределами размера массива!");
			}
			return ((DeviceArray)(this._devSameCommArray[pos]));
		}

		public int GetCount()
		{
			return this._devSameCommArray.Count;
		}
		public void Remove(DeviceArray d)
		{
			this._devSameCommArray.Remove(d);
		}

		public void Clear()
		{
			this._devSameCommArray.Clear();
		}
	}
}
