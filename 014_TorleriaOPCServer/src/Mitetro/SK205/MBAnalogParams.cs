/*
 * Describes the setup of one analog channel read from the controller: a short type category, a
 * long type naming the measured quantity, and a TPsens sensor settings object. The constructor
 * stores the services, creates TPsens and calls Clear, which puts both enums into their "none"
 * values. GetFromBuffer reads one byte for each enum, clamping out-of-range bytes to those same
 * "none" values, then lets TPsens read the rest of the record from the shared offset.
 */
using System;

using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Параметры аналоговых величин Mitetro
    /// </summary>
    internal class MbAnalogParams
    {
        //Параметры объекта (описание см в доке SK205Modbus)
        public TShortType _ShortType;
        public TLongType _LongType;

        //Размер гонечного Aurora объекта
        public const int _SizeOf = 29;
        //Размер конечного Modbus объекта
        public const int _ModbusSizeOf= _SizeOf + 1;

        //Сервис
        public IServices _Services = null;

        //Имена параметров
        //БЕЗ КОММЕНТАРИЕВ! КОДИРОВКА ФАЙЛА ОТДЕЛЬНО.ЗДЕСЬ ОНА ТОЛЬКО МЕШАЕТ !!!
        public string[] _StrAnalogParamNames = { "Тпв", "Тов", "Туг(ух.газ.)", 
                                               "Ттоп", "Рпв(пр.вода)", "Рп(пар)", 
                                               "Рвз(воздух)", "Рм(ж.топл.)", "Рг(газа)", 
                                               "Рт(в топке)", "Hв(в бар.)", "O2", 
                                               "CO", "Q", "Qт"};


        //Типы датчиков Ncx
        public string[] _PSensorList = { "0-5мА", "0-20мА", "4-20мА", "Отключен", "Двухпоз." };
        public string[] _TSensorList = { "50П", "Pt50", "100П", "Pt100",
                                        "50М", "Cu50", "100М", "Cu100",
                                         "500П", "Pt500", "Отключен", "Двухпоз."};
        /// <summary>
        /// It is created in the constructor, and both GetFromBuffer and Clear call it.
        /// </summary>
        public TPsens _Ncx = null;

        /// <summary>
        /// Clear does not reset this flag. It only becomes false when a read finishes.
        /// </summary>
        public bool _IsUnknown = true;//Неизвестен. т.е. не считан из котла

        /// <summary>
        /// Перечисление настроек датчиков
        /// </summary>
        public enum SensorTune {
                                 LongType, //Действие: Рпв, ...
                                 Type,
                                 tn, tv, Hv,
                                 WesImp, MaxVal, MinVal,
                                 TFiltr,
                                 //Размер
                                 SizeTune
                               };

        //---------------------------------------------------------
        public enum TLongType { TpW, ToW, TUg, TMas, PpW, Ppar, PWosd, PMas, Pgp = PMas, PGas, PTopka, Hb, O2, CO, Q, Qt, SizeWork};
        /// <summary>
        /// TEMPERATURE is 0 and NO_PARAM is 4. In TLongType, Pgp shares the value 7 with PMas, Qt
        /// is 14 and SizeWork is 15.
        /// </summary>
        public enum TShortType { TEMPERATURE, PRESSURE, DISCHARGE, LEVEL, NO_PARAM};

        /// <summary>
        /// Вычитывание параметров из буфера
        /// </summary>
        /// <param name="buffer"></param>
        /// <param name="offset"></param>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            //ShortType
            Byte tByte = buffer[offset++];
            // The byte is unsigned, so the lower test never holds. A byte of 7 becomes NO_PARAM
            // (4), while 0 to 4 pass through unchanged.
            tByte = (byte)(((tByte < (int)TShortType.TEMPERATURE) || (tByte > (int)TShortType.NO_PARAM)) ? (byte)TShortType.NO_PARAM : tByte);
            _ShortType = (TShortType)tByte;
            
            //LongType
            tByte = buffer[offset++];
            // Bytes above Qt (14) become SizeWork (15), the value Clear uses for no quantity. A
            // byte of 20 therefore reads as SizeWork.
            tByte = (byte)(((tByte < (int)TLongType.TpW) || (tByte > (int)TLongType.Qt)) ? (byte)TLongType.SizeWork : tByte);
            _LongType = (TLongType)tByte;

            //NCX
            _Ncx.GetFromBuffer(buffer, ref offset);

            _IsUnknown = false;
        }

     

        /// <summary>
        /// _Services must be set before TPsens is built because the new object receives it. Clear
        /// must come after _Ncx exists because it calls _Ncx.Clear.
        /// </summary>
        public MbAnalogParams(IServices Services)
        {
            _Services = Services;

            _Ncx = new TPsens(_Services);

            Clear();
        }

        public void Clear()
        {
            _ShortType = TShortType.NO_PARAM;
            _LongType = TLongType.SizeWork;
            _Ncx.Clear();
        }
    }
}
