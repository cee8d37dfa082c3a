/*
 * Holds the decoded configuration of analog sensors read from a device buffer. TPsens decodes one
 * sensor's scaling, limits, filter and alarm thresholds. MbAnalogParams adds two type bytes in
 * front of it that select a value kind and a parameter name, and MbAnalogParamsArray preallocates
 * fifty MbAnalogParams. Decoding walks one byte buffer through a shared ref offset: MbAnalogParams
 * reads its two bytes, then hands the same offset to TPsens, so the fields must be read in exactly
 * this order. Each GetFromBuffer sets _IsUnknown to false once it has read its record.
 */
using System;
using AlvaVio.MasterOpc.Common;     // IServices
namespace Torleria.OPC.Server.Mitetro.SK324
{
    class TPsens
    {  // аналоговый датчик
        #region Константы

        /// <summary>
        /// 27 is the byte count GetFromBuffer reads: 1 for Type, four floats of 4 bytes (16), two
        /// threshold floats (8) and a 2-byte tFiltr, giving 1 + 16 + 8 + 2 = 27.
        /// </summary>
        public const int _SizeOf = 27;
        public const int _ModbusSizeOf = 28; // 1 - выравнивание
        #endregion

        #region Закрытые поля


        #region Структура переменных

        /// <summary>
        /// This is passed to every Service helper that decodes a multi-byte value from the buffer.
        /// </summary>
        public IServices _Services;

        public byte Type; // – тип датчика: 0 – 0-5 mA; 1 – 0-20 mA; 2 – 4-20 mA
        public float Max; // - максимальное значение, которое можно выставить
        public float Min; // - минимальное значение, которое можно выставить
        public float Hwc; // - значение на шкале датчика для смещения
        public float WesImp; // - масштабный коэффициент для инженерного вида
        public ushort tFiltr;
        /// <summary>
        /// GetFromBuffer reads one 4-byte float per element, so changing this length changes the
        /// record size that _SizeOf assumes.
        /// </summary>
        public float[] tUstWork = new Single[2]; // - пороги тревоги

        #endregion Структура переменных

        #region Технологические переменные

        public bool _IsUnknown = true; // не данные еще не опрашивались
        #endregion

        #endregion

        #region Конструктор, Деструктор

        public TPsens(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < tUstWork.GetLength(0); i++) tUstWork[i] = 0;
            Clear();
        }
        #endregion

        #region Методы

        public void Clear()
        {
            Type = 0;
            Max = 0;
            Min = 0;
            Hwc = 0;
            WesImp = 0;
            for (int i = 0; i < tUstWork.GetLength(0); i++) tUstWork[i] = 0;
            tFiltr = 0;
        }
        /// <summary>
        /// Reads the fields in wire order starting at offset and leaves offset just past them. For
        /// example, with offset 30 on entry, Type comes from byte 30, Max from bytes 31 to 34, and
        /// offset is 57 on return.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            Type = buffer[offset++];
            Max = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            Min = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            Hwc = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            WesImp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            for (int i = 0; i < tUstWork.GetLength(0); i++)
            {
                tUstWork[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            }
            tFiltr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += 2;
            _IsUnknown = false;
        }
        #endregion
    }
    class MbAnalogParams
    {  // описание 0-ой структуры конфигурации спекона - тренды
        #region Перечисления



        /// <summary>
        /// GetFromBuffer maps any byte above 4 to NO_PARAM, so NO_PARAM also stands for a kind code
        /// outside this list.
        /// </summary>
        public enum TShortType
        {
            TEMPERATURE = 0,
            PRESSURE,
            DISCHARGE,
            LEVEL,
            NO_PARAM
        }

        // индексы имен
        public enum TLongType
        {
            Hbp = 0,
            Posw,
            dPts,

            PK8,
            dPK9,
            dPK10,
            dPK11,

            PK5_1,
            PK5_2,
            PK5_3,

            I14_1,
            I14_2,
            I14_3,

            L1,
            L2,
            L3,
            L4,
            L5,
            L6,
            L7,
            L8,
            L9,
            L10,
            L11,
            L12,

            dPdt1,
            dPdt2,

            /// <summary>
            /// SizeNameParam equals 27, which is the number of names before it and the length of
            /// _StrAnalogParamNames. Clear uses it as the "no name" value, and GetFromBuffer clamps
            /// larger bytes to it.
            /// </summary>
            SizeNameParam, // 27
            /// <summary>
            /// Temper1 is an alias with value 0, the same as Hbp, so the two names compare equal.
            /// </summary>
            Temper1 = Hbp // нижняя граница значений
        }

        public enum TSizeWork    // порядковые номера аналоговых значений в массиве Work
        {
            Analog1 = 0,
            Analog2,
            Analog3,
            Analog4,
            Analog5,
            Analog6,
            Analog7,
            Analog8,
            Analog9,
            Analog10,
            Analog11,
            Analog12,
            Analog13,
            Analog14,
            Analog15,
            Analog16,
            Freq17,
            Freq18,
            SizeWork // 18
        }
        /// <summary>
        /// Entries line up with TLongType by index: Hbp (0) maps to the first string and dPdt2 (26)
        /// to the last. SizeNameParam (27) is one past the end, so callers must not index with it.
        /// </summary>
        public string[] _StrAnalogParamNames = new string[] {"Нбп","Росв", "dРтс",
                                                            "Рк8","dРк9","dРк10","dРк11",
                                                            "Рк5.1","Рк5.2","Рк5.3",
                                                            "I14.1","I14.2","I14.3",
                                                            "L1","L2","L3","L4","L5","L6","L7","L8","L9","L10","L11","L12",
                                                            "dРдт1","dРдт2"
        };

        #endregion

 

        #region Закрытые поля


        #region Структура переменных
        // структура NCX - описание датчика

        public const int _SizeOf = 29;
        /// <summary>
        /// 30 is _SizeOf (29: one byte for each of the two type codes plus the 27-byte TPsens) plus
        /// one byte of alignment.
        /// </summary>
        public const int _ModbusSizeOf = 30;
        public IServices _Services;


        /// <summary>
        /// These entries are indexed by the sensor Type byte, 0 to 2.
        /// </summary>
        public string[] _PSensorList = new string[] {"0-5мА",
                                                     "0-20мА",
                                                     "4-20мА" };

        public TShortType _ShortType; // короткое название параметра - какой величины параметр
        public TLongType _LongType; // полное имя параметра
        public TPsens _Ncx = null; // описание (конфигурация) аналогового значения


        #endregion Структура переменных

        public enum TSizeParN
        {
            aW = 0,
            aN = 1,
            pW = 2,
            pN = 3,
            SizeParN = 4
        }

        #region Технологические переменные
        
        public bool _IsUnknown = true; // не данные еще не опрашивались
        #endregion

        /// <summary>
        /// SizeTune (13) follows the twelve tune kinds and is the default of
        /// ItemAttributesSk324._AnalogSensTune.
        /// </summary>
        public enum SensorTune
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
            AvV,
            AvN,
            PrV,
            PrN,
            SizeTune
        }

        #endregion

        #region Конструктор, Деструктор

        public MbAnalogParams(IServices Services)
        {
            _Services = Services;
            _Ncx = new TPsens(_Services);
            Clear();
        }
        #endregion

        #region Методы

        /// <summary>
        /// Resets the kinds to the NO_PARAM and SizeNameParam sentinels and clears the nested
        /// sensor, but leaves _IsUnknown as it is.
        /// </summary>
        public void Clear()
        {
            _ShortType = TShortType.NO_PARAM;
            _LongType = TLongType.SizeNameParam;
            _Ncx.Clear();
        }
        /// <summary>
        /// Reads the short-type byte and then the long-type byte, clamping each to its enum's last
        /// value, then lets _Ncx read the remaining 27 bytes from the same offset. For example,
        /// bytes 1 and 40 give PRESSURE and SizeNameParam (40 exceeds 27), and offset advances by
        /// 29 in total.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)            // получить определение аналоговой величины из буфера
        {
            byte val;
            val = buffer[offset++];
            val = (val < 0 || val > (byte)TShortType.NO_PARAM) ? ((byte)TShortType.NO_PARAM) : val;
            _ShortType = (TShortType)val;

            val = buffer[offset++];
            val = (val < 0 || val > (byte)TLongType.SizeNameParam) ? ((byte)TLongType.SizeNameParam) : val;
            _LongType = (TLongType) val;
            _Ncx.GetFromBuffer(buffer,ref offset);
            _IsUnknown = false;
        }

        #endregion



    }

    class MbAnalogParamsArray
    {
        IServices _Services;

        /// <summary>
        /// There are fifty slots, and the constructor fills each one, so no entry is null after
        /// construction.
        /// </summary>
        public MbAnalogParams[] _Params = new MbAnalogParams[50];

        public MbAnalogParamsArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Params.GetLength(0); i++)
                _Params[i] = new MbAnalogParams(_Services);
            Clear();
        }

        public void Clear()
        {
        }
    }
}
