/*
 * Decodes fixed-layout data blocks from a byte buffer into objects: TPsens sensor settings,
 * MbAnalogParams (two type codes followed by a TPsens block), a pool of 50 MbAnalogParams slots,
 * and TDisbalans. Each GetFromBuffer reads its fields in a fixed order starting at offset and
 * advances the ref offset past them, so several blocks can be read one after another from the same
 * buffer. MbAnalogParams passes that same offset on to its nested TPsens. Each object keeps the
 * IServices it was constructed with and passes it to the Service read helpers.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
    #region TPsens
    /// <summary>
    /// Класс для описания объекта модбаса - параметры датчика ТиД
    /// </summary>
    class TPsens
    {
        /// <summary>
        /// Размер в байтах объекта
        /// </summary>
        public const int _SizeOf = 27;
        /// <summary>
        /// _SizeOf counts the bytes GetFromBuffer consumes: 1 type byte, six 4-byte floats and one
        /// 2-byte ushort, so 1+24+2 = 27. _ModbusSizeOf is that rounded up to an even 28, a whole
        /// number of 16-bit Modbus registers.
        /// </summary>
        public const int _ModbusSizeOf = 28;

        /// <summary>
        /// Тип датчика
        /// </summary>
        public byte Type;

        public float Max;

        public float Min;

        public float Hwc;

        public float WesImp;

        /// <summary>
        /// These two floats are read back to back, immediately after WesImp.
        /// </summary>
        public float[] tUstWork = new float[2];

        public ushort tFiltr;

		public IServices _Services = null;

		/// <summary>
		/// Starts true and becomes false only at the end of GetFromBuffer. Clear does not reset it.
		/// </summary>
		public bool _IsUnknown = true;
		
		/// <summary>
        /// Конструктор по умолчанию
        /// </summary>
        public TPsens( IServices Services )
        {
            _Services = Services;

            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = 0;
            }
            Clear();
        }

        /// <summary>
        /// Очистка объекта
        /// </summary>
        public void Clear()
        {
            Type = 0;
            Max = 0.0f;
            Min = 0.0f;
            Hwc = 0.0f;
            WesImp = 0.0f;

            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = 0.0f;
            }

            tFiltr = 0;
        }


        /// <summary>
        /// Получение данных из буфера
        /// </summary>
        /// <param name="buffer">Буфер</param>
        /// <param name="offset">Текущий индекс буфера</param>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            Type = buffer[offset++];

            // Each float is read at the current offset with _Services, and the offset is then
            // moved 4 bytes explicitly, because the helper receives the offset by value.
            Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;

            Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;

            Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;

            WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;

            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            }

            // After this read the offset has advanced exactly 27 bytes, which matches _SizeOf, not
            // _ModbusSizeOf.
            tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += 2;

			_IsUnknown = false;
        }
    }
    #endregion

    #region MbAnalogParams
    /// <summary>
    /// Аналоговые параметры 
    /// </summary>
    class MbAnalogParams
    {
        public const int _SizeOf = 29;
        /// <summary>
        /// 29 is the 2 type bytes read here plus the 27 bytes of TPsens; 30 is the even register
        /// size.
        /// </summary>
        public const int _ModbusSizeOf = 30;

        public enum TShortType
        {
            TEMPERATURE = 0, //тpаб = Tп-Tо
            PRESSURE,        //тpаб = Pп-Pо
            DISCHARGE,       //Q = Qп-Qо
            NO_PARAM         //нет параметра
        };

        public TShortType _ShortType;

        public enum TLongType
        {
            TpWs = 0,        //Тп обр вода с ТС
            ToWs = 1,        //Тo обр вода с ТС
            TpgW = 2,        //Тп ГВ
            TzgW = 3,        //ТзГВ с ТС
            TnWz = 4,        //Тнвозд с ТС
            PpWs = 5,        //Рп сет вода с ТС
            PoWs = 6,        //Рo сет вода с ТС
            PpgW = 7,        //Рп ГВ
            PzgW = 8,        //РзГВ
            PCH4 = 9,        //расход СН4 или сигнал ПИ
            PCO2 = 10,        //расход СО2 или сигнал ПИ
            Q1 = 11,        //Q1
            Q2 = 12,        //Q2
            SizeWork = 13,
            /// <summary>
            /// Status has the same value 13 as SizeWork, so both names stand for the same
            /// out-of-range marker.
            /// </summary>
            Status = SizeWork  // граница значений
        };

        public TLongType _LongType;

        public enum SensorTune
        {
            LongType = 0,
            Type, //тип датчика (Название сигнала 0-5мА, 0-20мА, 4-20мА или Название термометра.)
            tn,
            tv,
            Hv,
            WesImp,
            MaxVal,
            MinVal,
            TFiltr,
            SizeTune
        };

        /// <summary>
        /// Thirteen names, one for each TLongType value from TpWs to Q2, in the same order.
        /// </summary>
        public string[] _StrAnalogParamNames = {"Тпcв(пр.вд)", "Тоcв(об.вд)", "Тпгв(пр.ГВ)",
											   "Тцгв(цирк.)", "Тнвз(нар.вз)", "Рпcв(пр.вд)",
											   "Роcв(об.вд)", "Рпгв(пр.ГВ)", "Рцгв (цирк.)",
											   "РCH4", "РCO2", "Q1(расход)", "Q2(расход)"
											};

        public string[] _PSensorList = {"0-5мА", "0-20мА", "4-20мА", "Отключен"};

        public string[] _TSensorList = {"50П", "Pt50", "100П", "Pt100", "50М", "Cu50",
										  "100М", "Cu100", "500П", "Pt500", "Отключен"
										};



        public TPsens _Ncx = null;

		public IServices _Services = null;

		public bool _IsUnknown = true;
		
        public MbAnalogParams( IServices Services )
        {
            // The nested sensor block uses the same IServices as this object.
            _Ncx = new TPsens( Services );
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            _ShortType = TShortType.NO_PARAM;
            // SizeWork marks that no valid long type is set after clearing.
            _LongType = TLongType.SizeWork;
            _Ncx.Clear();
        }

        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            byte _t = buffer[offset++];

            // Out-of-range codes fall back to NO_PARAM; for example, a byte of 7 becomes 3. A byte
            // cannot be negative, so only the upper bound takes effect.
            _t = _t < 0 || _t > 3 ? (byte)3 : (byte)_t;

            _ShortType = (TShortType)_t;

            _t = buffer[offset++];

            // The long type gets the same clamp: any code above 13, for example 200, becomes 13,
            // which is SizeWork.
            _t = _t < 0 || _t > 13 ? (byte)13 : (byte)_t;

            _LongType = (TLongType)_t;

            // The offset continues straight into TPsens, so the two type bytes sit directly before
            // the sensor block in the buffer.
            _Ncx.GetFromBuffer(buffer, ref offset);

			_IsUnknown = false;
        }
    }
    #endregion

    #region MbAnalogParamsArray
    /// <summary>
    /// Слоты с аналоговыми параметрами модбаса
    /// </summary>
    class MbAnalogParamsArray
    {
        /// <summary>
        /// A fixed pool of 50 preallocated slots; _UsedParamsCnt says how many of the leading slots
        /// hold data.
        /// </summary>
        public MbAnalogParams[] _Params = new MbAnalogParams[50];
        public int _UsedParamsCnt = 0;
		private IServices _Services;
		
        public MbAnalogParamsArray( IServices Services )
        {
			_Services = Services;
            for (int i = 0; i < _Params.GetLength(0); i++)
            {
                _Params[i] = new MbAnalogParams( _Services );
            }

            Clear();
        }

        public void Clear()
        {
            // Only the used prefix is cleared. In the constructor the count is still 0, so nothing
            // is cleared there and the new slots keep their constructed state.
            for (int i = 0; i < _UsedParamsCnt; i++)
            {
                _Params[i].Clear();
            }
            _UsedParamsCnt = 0;
        }
    }
    #endregion

    #region TDisbalans
    /// <summary>
    /// Класс для описания объекта модбаса - дисбаланс
    /// </summary>
    class TDisbalans
    {
        /// <summary>
        /// One FirstTime byte plus two 4-byte floats gives 9; 10 is the even register size.
        /// </summary>
        public const int _SizeOf = 9;
        public const int _ModbusSizeOf = 10;

        /// <summary>
        /// Первый вход в регулирование
        /// </summary>
        public byte FirstTime;

        public float D_prev;

        public float e_prev;
        public IServices _Services = null;
        public bool _IsUnknown = true;
		
        public TDisbalans(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            FirstTime = 0;
            D_prev = 0.0f;
            e_prev = 0.0f;
        }


        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            FirstTime = buffer[offset++];
            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            // The offset now ends 9 bytes past where it started, matching _SizeOf.
            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;

            _IsUnknown = false;
        }
    }
    #endregion
}
