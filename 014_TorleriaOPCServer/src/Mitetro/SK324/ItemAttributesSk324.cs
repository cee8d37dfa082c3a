/*
 * Carries SK324 item attributes on top of ItemAttributes: which data block an item comes from,
 * whether it is current or tuning data, and which field inside that block it selects. Each field
 * selector defaults to a sentinel, either the size member of its enum or -1, so an item that has
 * not been set up points at no field.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    internal class ItemAttributesSk324 : ItemAttributes
    {
        /// <summary>
        /// EMPTY (0) is what a new instance holds, because _bigSourceName has no initializer.
        /// </summary>
        public enum BIG_SOURCE_NAME
        {
            EMPTY = 0,
            DATE_TIME,
            ANALOG_VALUE,
            AVAR_PRED_SIT,
            SOST_INP_NASOS,
            SOST_INPUTS,
            SYSTEM_SOST,
            SOST_OUT,
            DISPLAY,
            SOST_ZADV_NASOS,
            SOST_ZADV,
            SOST_IM_INP,
            TUNES_ANALOG_SENSORS,
            TUNE_SYSTEM,
            TUNE_IM,
            TUNE_BAZA_C,
            TUNE_ZADV,
            TUNE_NASOS_GR,
            TUNE_NASOS,
            TUNE_SENSORS_DP,
            TUNE_IM_INP
        }
        public BIG_SOURCE_NAME _bigSourceName;

        public enum ARCHIVE_TYPE
        {
            EMPTY = 0,
            CURRENT = 1,
        }
        public ARCHIVE_TYPE _ArchType;

        #region Type : TIm|Data[32]
        public bool _SystemSostIsVal;
        #endregion

        #region Type : TDisplay
        public enum DisplayPart
        {
            CONTENT = 0,
            CURSOR,
            MODE,
            KEY_CODE
        }
        public DisplayPart _DisplayPart;
        #endregion

        public bool _WriteEnable;

        /// <summary>
        /// Starts at zero, and the constructor does not change it.
        /// </summary>
        public TimeSpan _Interval = TimeSpan.Zero;

        public enum SOURCE_NAME
        {
            VALUES = 0,//Отображения
            TUNES // Конфигурации
        }
        public SOURCE_NAME _SourceName;

        /// <summary>
        /// Holds a value of any type; value types are boxed when stored here.
        /// </summary>
        public object _value;

        #region AnalogValues
        /// <summary>
        /// SizeNameParam (27) is one past the last real parameter name, so it selects none of them.
        /// </summary>
        public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeNameParam;

        #endregion

        #region AvarPredSit
        public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
        #endregion

        #region SostReg
        public int _RegPurpose = -1; // номер резглятора (из десяти) к которому относится адрес (-1 - не определен)
        #endregion

        #region NsReg
        public int _NsRegInd = -1; // номер резглятора (из десяти) к которому относится адрес (-1 - не определен)
        #endregion

        #region AnalogSensorsTunes
        /// <summary>
        /// The size members used as defaults here and below lie past every real tune in their
        /// enums, which marks the selector as unset.
        /// </summary>
        public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;
        #endregion

        #region RegTunes
        public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;
        #endregion

        #region SystemTunes
        public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;
        #endregion

        #region BazaTunes
        public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;
        #endregion


        #region NasosGrTunes
        public NasosGr.Tune _NasosGrTune = NasosGr.Tune.Size;
        #endregion

        #region NasosTunes
        public Nasos.Tune _NasosTune = Nasos.Tune.Size;
        #endregion

        #region NasosTunes2
        public Nasos.Tune2 _NasosTune2 = Nasos.Tune2.size;
        #endregion

        #region SensorsDp
        public SensorsDp.Tune _SensorsDpTune = SensorsDp.Tune.Size;
        #endregion

        /// <summary>
        /// Only forwards the driver item to the base class, so every field here keeps its declared
        /// default until it is assigned.
        /// </summary>
        public ItemAttributesSk324(DriverItem item) : base(item)
        {
        }
    }
}
