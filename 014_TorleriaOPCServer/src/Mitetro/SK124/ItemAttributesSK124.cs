/*
 * Describes how one driver item maps onto SK124 device data and keeps those descriptions in a
 * list. ItemAttributesSk124 extends the common ItemAttributes with enum selectors and indexes that
 * pick the data block, field and part an item refers to. It also carries write, interval and
 * cached value settings, most of which start at EMPTY, -1 or a Size member of their enum.
 * ItemAttributesSk124Array wraps an untyped ArrayList and hands elements back cast to
 * ItemAttributesSk124.
 */
using System;
using System.Collections;

using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK124
{
	internal class ItemAttributesSk124 : ItemAttributes
	{
		public enum ARCHIVE_TYPE
		{
			EMPTY = 0,
			CURRENT =1
		}
		public enum BIG_SOURCE_NAME
		{
			EMPTY=0,
			DATE_TIME =1,
			ANALOG_VALUE =2,
			AVAR_PRED_SIT =3,
			SOST_INP_REG =4,
			NS_REG =5,
			SOST_IM =6,
			SYSTEM_SOST =7,
			NOMER_BLOCK_Z=8,
			SOST_OUT=9,
			SOST_INP_S=10,
			DISPLAY=11,
			SOST_REG=12,

			TUNES_ANALOG_SENSORS=13,
			TUNES_REGULATORS=14,
			TUNE_SENSOR_DP=15,
			TUNE_SYSTEM=16,
			TUNE_IM=17,
			/// <summary>
			/// Members without an explicit value continue counting from TUNE_IM = 17, so these five
			/// take 18 to 22, as their trailing comments note.
			/// </summary>
			TUNE_USTAVKI, //=18
			TUNE_BAZA_C, //=19
			TUNE_TEMP_GRAPHIK, //=20
			TUNE_DAY_GRAPHIK, //=21
			TUNE_SOST_KOTL //=22
		}

		public enum DisplayPart
		{
			CONTENT=0,
			CURSOR=1,
			MODE =2,
			KEY_CODE =3
		}
		public enum SOURCE_NAME
		{
			VALUES =0,
			TUNES =1
		}
 
		public ARCHIVE_TYPE _ArchType = ARCHIVE_TYPE.EMPTY;
		public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork;
		public BIG_SOURCE_NAME _bigSourceName =BIG_SOURCE_NAME.EMPTY;
		
		public AvarPredSit.Avar_PredSit _AvarPredSitType= Mitetro.SK124.AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
		public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLR;
		public REG.TRegSost _RegSost = REG.TRegSost.Nest;
		public int _NsRegInd = -1;
		public IM.IMKinds _IMKind = IM.IMKinds.SizeLI;
		public bool _SystemSostIsVal = false;
		public DisplayPart _DisplayPart = DisplayPart.CONTENT;


		public bool _WriteEnable =false;
		public TimeSpan _Interval = TimeSpan.Zero;
		
		
		public SOURCE_NAME _SourceName = SOURCE_NAME.VALUES;
		public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;
		public bool _FirstDirectRead = true;
		public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;
		public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeLSensDp;
		public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;
		public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;
		public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;
		public int _TempGraphNo=-1;
		public object _value = null;

		/// <summary>
		/// Passes the driver item to the base class; every other field keeps its initializer.
		/// </summary>
		public ItemAttributesSk124(DriverItem item):base(item){	}
		/// <summary>
		/// Copies only the driver item and the interval; the selector fields, _WriteEnable and
		/// _value on dest keep whatever they already hold.
		/// </summary>
		public void CopyTo(ItemAttributesSk124 dest)
		{
			dest._DriverItem = this._DriverItem;
			dest._Interval = this._Interval;
		}
	}

	/// <summary>
	/// Add takes any ItemAttributes, but GetAt and SetAt work with ItemAttributesSk124, so GetAt
	/// throws InvalidCastException for an element of another type.
	/// </summary>
	class ItemAttributesSk124Array
	{
		ArrayList _attrArray = new ArrayList();
		public ItemAttributesSk124Array(){}

		public void Add(ItemAttributes attr)
		{
			_attrArray.Add(attr);
		}
		public ItemAttributesSk124 GetAt(int pos)
		{
			// Valid positions run from 0 to GetCount() - 1; with 3 elements, both 3 and -1 throw.
			if(pos>=this._attrArray.Count || pos <0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			return (ItemAttributesSk124)(_attrArray[pos]);
		}
		public void SetAt(int pos, ItemAttributesSk124 item)
		{
			if(pos>=this._attrArray.Count || pos <0)
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			// Replaces an element in place without changing the count, so it can't append.
			_attrArray[pos] = item;
			
		}
		public int GetCount()
		{
			return this._attrArray.Count;
		}
		public void Remove(ItemAttributesSk124 d)
		{
			// ArrayList.Remove drops only the first element equal to d and does nothing if none
			// matches.
			_attrArray.Remove(d);
		}
		public void Clear()
		{
			_attrArray.Clear();
		}
	}
}
