using System;
using System.Collections;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
	/// <summary>
	/// Класс описывает параметры элемента
	/// </summary>
	internal class ItemAttributesSk205 : ItemAttributes
	{
		public TimeSpan _Interval = TimeSpan.Zero;

		public enum ARCHIVE_TYPE
		{
			EMPTY = 0,
			CURRENT
		};
		public ARCHIVE_TYPE _ArchType = ARCHIVE_TYPE.EMPTY; // При чтении из устройства архивных данных - тип
		
		public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork; // спецтип для аналоговых параметров

		public enum BIG_SOURCE_NAME
		{
			EMPTY = 0,
			DATE_TIME,
			ANALOG_VALUE,
			AVAR_PRED_SIT, // аварии, предупреждения, ситуации
			SOST_INP_REG, // состояние входов регулятора
			NS_REG, // номера стандартных регуляторов
			SOST_IM, // состояние исполнительного механизма
			SYSTEM_SOST, // состояние системы
			NOMER_BLOCK_Z, // номер блокнота и запись
			SOST_OUT, // Состояние выхода (симистор)
			SOST_INP_S, // Состояния входов стандартных регуляторов
			DISPLAY, // Дисплей
			SOST_REG, // Состояние регулятора
			REGUL_STV, // РЕГУЛЯРУЮЩИЕ СТВОРКИ
			TUNES_ANALOG_SENSORS, // НАСТРОЙКИ АНАЛОГОВЫХ ДАТЧИКОВ
			TUNES_REGULATORS, // НАСТРОЙКИ РЕГУЛЯТОРОВ
			TUNE_SENSOR_DP, // Настройка датчика DP
			TUNE_SYSTEM, // Настройки системы
			TUNE_IM, // Настройка ИМ
			TUNE_USTAVKI, // Настройки уставок
			TUNE_BAZA_C, // Текущее значение и номер Базы Сн регулятора
			TUNE_TEMP_GRAPHIK, // Настройки температурного графика
			TUNE_DAY_GRAPHIK // Суточный график
		};
		public BIG_SOURCE_NAME _bigSourceName = BIG_SOURCE_NAME.EMPTY;

		public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
		public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLRAlles;
		public REG.TRegSost _RegSost = REG.TRegSost.Nest;
		/// <summary>
		/// Stays -1 until a regulator index is assigned.
		/// </summary>
		public int _NsRegInd = -1;
		public IM.IMKinds _IMKind = IM.IMKinds.SizeLI;
		public bool _SystemSostIsVal = false; // Является ли значение в элементе состоянием системы
		public enum DisplayPart
		{
			CONTENT = 0,
			CURSOR,
			MODE,
			KEY_CODE
		};
		public DisplayPart _DisplayPart = DisplayPart.CONTENT;
		public bool _WriteEnable = false; // Разрешение записи в этот элемент
		public enum SOURCE_NAME
		{
			VALUES = 0, // параметры
			TUNES // настройки
		};
		public SOURCE_NAME _SourceName = SOURCE_NAME.VALUES;
		public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;
		
		/// <summary>
		/// True until the first direct read of this item.
		/// </summary>
		public bool _FirstDirectRead = true; // признак первого прямого чтения

		public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;
		public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeLSensDp;
		public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;
		public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;
		public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;
		
		/// <summary>
		/// Stays -1 until a graph number is assigned.
		/// </summary>
		public int _TempGraphNo = -1;

		/// <summary>
		/// Holds the value converted by the type transformer so the following features reuse it
		/// instead of converting it again.
		/// </summary>
		public object _value = null;	// для кеширования данных, которые передаются между
										// фичами сразу после type transformer

		public ItemAttributesSk205(DriverItem item)
			: base(item)
		{ }

		/// <summary>
		/// Copies only the driver item and the interval. Every other setting in dest keeps its own
		/// value.
		/// </summary>
		public void CopyTo(ItemAttributesSk205 dest)
		{
			dest._DriverItem = _DriverItem;
			dest._Interval = _Interval;
		}
	}

	internal class ItemAttributesSk205Array
	{
		private ArrayList _attrArray = new ArrayList();

		public ItemAttributesSk205Array()
		{ }

		public void Add(ItemAttributes attr)
		{
			_attrArray.Add(attr);
		}

		/// <summary>
		/// The cast throws InvalidCastException if Add was given an ItemAttributes that is not an
		/// ItemAttributesSk205.
		/// </summary>
		public ItemAttributesSk205 GetAt(int pos)
		{
			if (pos >= _attrArray.Count || pos < 0) 
            {
                throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}
			return (ItemAttributesSk205)_attrArray[pos];
		}

		/// <summary>
		/// Only replaces an existing slot. It cannot append, so pos must already be below
		/// GetCount().
		/// </summary>
		public void SetAt (int pos, ItemAttributesSk205 item)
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

		/// <summary>
		/// Removes only the first element equal to d. Nothing happens if d is not in the list.
		/// </summary>
		public void Remove(ItemAttributesSk205 d)
		{
			_attrArray.Remove(d);
		}

		public void Clear()
		{
			_attrArray.Clear();
		}
	}

	/// <summary>
	/// для описания команд, выполняемых в процессе обмена по протоколу ModBus
	/// </summary>
	internal class ModbusCommandArray
	{
		private ArrayList _Array = new ArrayList();

		public ModbusCommandArray()
		{ }

		public void Add(ModbusCommand attr)
		{
			_Array.Add(attr);
		}

		public ModbusCommand GetAt(int pos)
		{
			if (pos >= _Array.Count || pos < 0)
			{
				throw new ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
			}
			return (ModbusCommand)_Array[pos];
		}

		public int GetCount()
		{
			return _Array.Count;
		}

		/// <summary>
		/// Removes only the first matching command. Nothing happens if it is absent.
		/// </summary>
		public void Remove(ModbusCommand d)
		{
			_Array.Remove(d);
		}

		public void Clear()
		{
			_Array.Clear();
		}
	}

	#region Класс для значения датчика ПС: тип, max, min, Hωк, w imp и т д

	internal class TPsens
	{
		public const int _SizeOf = 27;
		/// <summary>
		/// 27 bytes rounded up to whole 16-bit Modbus registers: 14 registers × 2 = 28 bytes.
		/// </summary>
		public const int _ModbusSizeOf = 28;
		public byte Type;			//1+3 байта выравн
		public float Max;			//4
		public float Min;			//4
		public float Hwc;			//Hωк 4
		public float WesImp;		//w imp 4
		public float[] tUstWork = new float[2];	//8
		public ushort tFiltr;		//2
		//Markers
		public bool _IsUnknown = true;
		public IServices _Services = null;

		public TPsens(IServices Services)
		{
			_Services = Services;

			for (int i = 0; i < tUstWork.GetLength(0); i++)
			{
				tUstWork[i] = 0;
			}
			Clear();
		}

		/// <summary>
		/// Does not reset _IsUnknown, so a cleared sensor that was read before still counts as
		/// known.
		/// </summary>
		public void Clear()
		{
			Type = 0;
			Max = 0;
			Min = 0;
			Hwc = 0;
			WesImp = 0;
			for (int i = 0; i < tUstWork.GetLength(0); i++)
			{
				tUstWork[i] = 0;
			}
			tFiltr = 0;
		}
	
		/// <summary>
		/// Cчитать значения из массива байт с номера offset, и сдвиг offset на длину считанных данных
		/// </summary>
		/// <param name="buffer">Массив байт</param>
		/// <param name="offset">Индекс первого байта можели в массиве</param>
		public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			// Reads exactly _SizeOf bytes: 1 for Type, 4 each for Max, Min, Hwc and WesImp, 8 for
			// tUstWork and 2 for tFiltr (1+16+8+2 = 27). Type is followed directly by Max, with no
			// padding bytes skipped. The buffer must hold at least offset+27 bytes.
			Type = buffer[offset++];
			Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
			Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
			Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
			WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;

			for (int i = 0; i < tUstWork.GetLength(0); i++)
			{
				tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
			tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += 2;

			// Set only after every field is read. If a read throws partway, the fields are partly
			// overwritten and the marker keeps its earlier value.
			_IsUnknown = false;
		}
	}

	#endregion
}
