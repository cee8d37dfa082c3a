/*
 * Holds the data containers for one controller type: a list of tag attribute objects, a list of
 * timed Modbus commands, and fixed-layout records (sensor type settings, analog parameter
 * settings, regulator imbalance data) that are filled from a received byte buffer. Each record's
 * GetFromBuffer reads its fields in order starting at the caller's offset. It then advances that
 * ref offset by exactly the bytes it consumed, so records can be decoded back to back from one
 * buffer. MbAnalogParams hands the tail of its bytes to TPsens in the same way. Clear resets field
 * values but leaves _IsUnknown alone, so a record reports unknown until its first GetFromBuffer.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    #region ItemAttributesSk124_V5_3Array

    /// <summary>
    /// переменная с доп. атрибутами таго
    /// </summary>
    internal class ItemAttributesSk124_V5_3Array
    {
        /// <summary>
        /// GetAt casts each element to ItemAttributesSk124_V5_3, so elements read back by index
        /// must be of that derived type even though Add accepts the base ItemAttributes.
        /// </summary>
        private System.Collections.ArrayList _attrArray;

        public ItemAttributesSk124_V5_3Array()
        {
            _attrArray = new System.Collections.ArrayList();
        }

        public void Add(ItemAttributes attr)
        {
            _attrArray.Add(attr);
        }
               
        public ItemAttributesSk124_V5_3 GetAt(int pos)
        {
            // Valid positions are 0 to GetCount()-1; on an empty list every position throws.
            if (pos >= this._attrArray.Count || pos < 0)
            {
                throw new System.ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            return ((ItemAttributesSk124_V5_3)this._attrArray[pos]);
        }

        public void SetAt(int pos, ItemAttributesSk124_V5_3 item)
        {
            // SetAt only replaces an existing slot and cannot grow the list, so position
            // GetCount() throws rather than appending.
            if (pos >= this._attrArray.Count || pos < 0)
            {
                throw new System.ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            this._attrArray[pos] = item;
        }
        public int GetCount()
        {
            return this._attrArray.Count;
        }
        public void Remove(ItemAttributesSk124_V5_3 d)
        {
            // ArrayList.Remove drops only the first element equal to d by Equals and does nothing
            // if d is absent.
            this._attrArray.Remove(d);
        }
        public void Clear()
        {
            this._attrArray.Clear();
        }
    }

    #endregion

    #region ModbusCommand

    /// <summary>
    /// элемент массива
    /// </summary>
    internal class ModbusCommand : ModbusCommandParent
    {
        public enum CommandEnum
        {
            READ_DEVICE_VERSION,
            READ_ALL_STRUCTS_DESCRIPT,
            READ_ANALOG_SENSORS,
            READ_REGULATORS,
            READ_SENSOR_DP,
            READ_SYSTEM,
            READ_IM,
            READ_USTAVKI,
            READ_BAZA_CONST,
            READ_TEMP_GRAPHIKS,
            READ_DAY_GRAPHIK,
            READ_SOST_KOTL,
            READ_GORELKA_NASTR,
            READ_SK1_REGIM,
            READ_FULL_RECORD_WITH_EXT_PARAMS,
            WRITE_KEY_CODE
        }
        /// <summary>
        /// Selects which request this entry stands for; the scheduling fields _interval, _LastTime
        /// and _Val4Write set below are inherited from ModbusCommandParent.
        /// </summary>
        public CommandEnum _Command;

        public ModbusCommand(CommandEnum command, System.TimeSpan interval)
        {
            _Command = command;
            _interval = interval;
            // Tick zero is DateTime.MinValue, a last-run time earlier than any real clock reading.
            _LastTime = new System.DateTime(0);
            // No payload is stored for this command.
            _Val4Write = null;
        }
        public ModbusCommand(CommandEnum command, System.TimeSpan interval, byte[] val4Write)
        {
            _Command = command;
            _interval = interval;
            _LastTime = new System.DateTime(0);
            // Copies the payload element by element, so later changes to the caller's array do not
            // alter the stored command; a null val4Write throws NullReferenceException at
            // GetLength.
            _Val4Write = new byte[val4Write.GetLength(0)];
            for (int i = 0; i < val4Write.GetLength(0); i++)
                _Val4Write[i] = val4Write[i];
        }
        ~ModbusCommand()
        {
        }
    }

    #endregion

    #region ModbusCommandArray

    /// <summary>
    /// список комманд на чтение/запись
    /// </summary>
    internal class ModbusCommandArray
    {
        public ModbusCommandArray()
        {
            _Array = new System.Collections.ArrayList();
        }
        ~ModbusCommandArray()
        {
        }
        public void Add(ModbusCommand attr)
        {
            this._Array.Add(attr);
        }
        public ModbusCommand GetAt(int pos)
        {
            // Valid positions are 0 to GetCount()-1, so any position throws while the list is
            // empty.
            if (pos >= this._Array.Count || pos < 0)
            {
                throw new System.ArgumentOutOfRangeException("Индекс элемента за пределами размера массива!");
            }
            return ((ModbusCommand)this._Array[pos]);
        }
        public int GetCount()
        {
            return this._Array.Count;
        }
        public void Remove(ModbusCommand d)
        {
            this._Array.Remove(d);
        }
        public void Clear()
        {
            this._Array.Clear();
        }
        
        private System.Collections.ArrayList _Array;

    }

    #endregion

    #region TPsens

    //---------------------------------------------------------------
    // Типы датчиков
    //---------------------------------------------------------------
    internal class TPsens
    {
        /// <summary>
        /// Bytes consumed by GetFromBuffer: 1 (Type) + 4×4 (Max, Min, Hwc, WesImp) + 2×4 (tUstWork)
        /// + 2 (tFiltr) = 27. _ModbusSizeOf is one larger and is not used by GetFromBuffer itself.
        /// </summary>
        public const int _SizeOf = 27;
        public const int _ModbusSizeOf = 28;
        public AlvaVio.MasterOpc.Common.IServices _Services;


        public TPsens(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = (float)0;
            }
            this.Clear();
        }
        public byte Type;
        public float Max;
        public float Min;
        public float Hwc;
        public float WesImp;
        public float[] tUstWork = new float[2];
        public UInt16 tFiltr;
        public bool _IsUnknown = true;

        public void Clear()
        {
            Type = 0;
            Max = (float)0;
            Min = (float)0;
            Hwc = (float)0;
            WesImp = (float)0;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = (float)0;
            }
            tFiltr = 0;
        }

        /// <summary>
        /// Needs 27 bytes from offset and advances offset by exactly 27; e.g. offset 10 on entry is
        /// 37 on return.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            Type = buffer[offset++];
            Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            // The loop runs over tUstWork.Length, so the bytes read here follow the array length
            // (2 floats, 8 bytes), and _SizeOf must stay in step with it.
            for (int i = 0; i < tUstWork.Length; i++)
            {
                tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            
            // Marks the record as holding device data; Clear never resets this flag.
            _IsUnknown = false;
        }
        //-----------------------------------------------------------------
	}
    #endregion

    #region MbAnalogParams

    //------------------------------------------------------------------------------
    // Класс аналоговых параметров
    //------------------------------------------------------------------------------
    internal class MbAnalogParams
    {

        /// <summary>
        /// GetFromBuffer consumes 29 bytes: the two type-code bytes plus the 27 read by TPsens.
        /// </summary>
        public const int _SizeOf = 29;
        public const int _ModbusSizeOf = 30;

        public AlvaVio.MasterOpc.Common.IServices _Services;

		/// <summary>
		/// SizeTune (9) equals the number of members before it.
		/// </summary>
		public enum SensorTune: int
		{
			LongType = 0,
			Type,
			tn,
			tv,
			Hv,
			WesImp,
			MaxVal,
			MinVal,
			TFiltr,
			SizeTune
		};
		//-----------------------------------------------------------------------
		// Типы параметров аналоговых
		//-----------------------------------------------------------------------
		public enum TLongType: int
		{
			TpW = 0,
			ToW,
			TUg,
            /// <summary>
            /// Several explicit values repeat: QntT and PpW are both 4, Ppar and Tproc 5, PMas and
            /// Pgp 7, SizeWork and Pop 15, so these differently named members compare equal.
            /// </summary>
            TMas, QntT = 4,
            PpW = 4, Ppar = 5, Tproc = 5,
            PWosd, PMas, Pgp = 7,
            PGas,
            PTopka, Hb = 10,
            O2, CO, Q, Qt,
            SizeWork, Pop=15,
			SizeWorkP
		};









		public enum TShortType : int
		{
			TEMPERATURE=0,
			PRESSURE,
			DISCHARGE,
			LEVEL,
			NO_PARAM
		};

		/// <summary>
		/// Holds 16 names, indices 0..15, so every TLongType value that GetFromBuffer can produce
		/// (at most SizeWork, 15) has an entry.
		/// </summary>
		public string[] _StrAnalogParamNames = {
													"Тпв",
													"Тов",
													"Туг",
													"Ттоп",
													"Рпв",
													"Рп",
													"Рвз",
													"Рм",
													"Рг",
													"Рт",
													"Hв",
													"O2",
													"CO",
													"Q",
													"Qт",
													"Pтв"
												  };
        /// <summary>
        /// The two label lists hold 5 and 12 entries; nothing in this class indexes them, so any
        /// code used as an index has to be range-checked by the caller.
        /// </summary>
        public string[] _PSensorList = {
											"0-5мА",
											"0-20мА",
											"4-20мА",
											"Отключен",
											"Двухпоз."
									   };
        public string[] _TSensorList = {
											"50П",
											"Pt50",
											"100П",
											"Pt100",
											"50М",
											"Cu50",
											"100М",
											"Cu100",
											"500П",
											"Pt500",
											"Отключен",
											"Двухпоз."
									   };
        public MbAnalogParams(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            // _Ncx must exist before Clear runs, because Clear calls _Ncx.Clear().
            _Ncx = new TPsens(_Services);
            this.Clear();
        }

        public TShortType _ShortType;
        public TLongType _LongType;
        public TPsens _Ncx;
        public bool _IsUnknown = true;

        public void Clear()
        {
            _ShortType = TShortType.NO_PARAM;
            // These defaults equal the clamp targets in GetFromBuffer, so a cleared record looks
            // the same as one that received out-of-range codes.
            _LongType = TLongType.SizeWork;
            _Ncx.Clear();
        }


        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            byte tmp;

            tmp = (byte)buffer[offset++];
            // Codes above NO_PARAM (4) collapse to NO_PARAM; e.g. byte 9 becomes NO_PARAM, while
            // byte 2 stays DISCHARGE.
            tmp = (((tmp < 0) || (tmp > (int)TShortType.NO_PARAM))) ?
                                                (byte)TShortType.NO_PARAM : tmp;
            _ShortType = (TShortType)(tmp);

            tmp = (byte)buffer[offset++];
            // Codes above SizeWork (15) collapse to it; e.g. 200 becomes SizeWork, and 16
            // (SizeWorkP) also becomes SizeWork.
            tmp = (((tmp < 0) || (tmp > (int)TLongType.SizeWork))) ?
                        (byte)TLongType.SizeWork : tmp;
            _LongType = (TLongType)(tmp);

            // The remaining 27 bytes are decoded by the sensor settings record, so offset ends 29
            // past its starting value.
            _Ncx.GetFromBuffer(buffer, ref offset);
            
            _IsUnknown = false;
        }
	};
    #endregion

    #region MbAnalogParamsArray

    //------------------------------------------------------------------------------
    // Параметры аналоговые
    //------------------------------------------------------------------------------
    internal class MbAnalogParamsArray
    {
        public MbAnalogParamsArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            // All 50 slots are allocated once here and reused; they must exist before Clear, which
            // calls Clear on each of them.
            for (int i = 0; i < _Params.GetLength(0); i++)
            {
                _Params[i] = new MbAnalogParams(_Services);
            }
            this.Clear();
        }
	    
		/// <summary>
		/// Number of slots in use as tracked by callers; Clear sets it to 0 without shrinking the
		/// 50-slot array.
		/// </summary>
		public int _UsedParamsCnt;
		public MbAnalogParams[] _Params = new MbAnalogParams[50];
        private AlvaVio.MasterOpc.Common.IServices _Services;
		public void Clear()
		{
			_UsedParamsCnt = 0;
			for(int i = 0; i < _Params.GetLength(0); i++)
			{
				_Params[i].Clear();
			}
		}
	};

    #endregion

    #region TDisbalans

    //------------------------------------------------------------------------------
    // Данные расчёта диспаланса для регулятора
    //------------------------------------------------------------------------------
    internal class TDisbalans
    {
        /// <summary>
        /// GetFromBuffer consumes 9 bytes: 1 for FirstTime and 4 each for D_prev and e_prev.
        /// </summary>
        public const int _SizeOf = 9;
        public const int _ModbusSizeOf = 10;
        public AlvaVio.MasterOpc.Common.IServices _Services;

        public TDisbalans(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            this.Clear();
        }
        public byte FirstTime;
        public float D_prev;
        public float e_prev;
        public bool _IsUnknown = true;

        public void Clear()
        {
            FirstTime = 0;
            D_prev = (float)0;
            e_prev = (float)0;
        }


        /// <summary>
        /// Needs 9 bytes from offset and advances offset by exactly 9.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            FirstTime = (byte)buffer[offset++];
            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;
            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;

            
            _IsUnknown = false;
        }
    };

    #endregion
}
