/*
 * Holds the settings of one SK321 item on top of the base ItemAttributes built from a DriverItem:
 * archive interval and type, which large source and which part of it the item reads, write
 * permission, whether it reads values or tunes, and a selector for each tune group. All fields are
 * public and mutable with inline defaults. Any other setting must be assigned to a field after the
 * object is constructed. _value holds an item value as an untyped object.
 */
using System;

namespace Torleria.OPC.Server.Mitetro.SK321
{
    #region Attribute for Item

    class ItemAttributesSk321 : ItemAttributes
    {       
        /// <summary>
        /// The interval starts at TimeSpan.Zero and keeps that value until a caller assigns one.
        /// </summary>
        public System.TimeSpan   _Interval = System.TimeSpan.Zero;// интервал времени для записи в архив
      
        public ARCHIVE_TYPE _ArchType = ARCHIVE_TYPE.EMPTY; //тип архива {EMPTY, CURRENT}
        /// <summary>
        /// EMPTY is 0, so an ARCHIVE_TYPE value that is never assigned reads as EMPTY.
        /// </summary>
        public enum ARCHIVE_TYPE
        {           
            EMPTY = 0,
            CURRENT = 1,
        } //enum ARCHIVE_TYPE

        public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeNameParam ;       
        public BIG_SOURCE_NAME _bigSourceName = BIG_SOURCE_NAME.EMPTY; //название крупного источника {BIG_SOURCE_NAME}
        /// <summary>
        /// Only EMPTY is given an explicit number (0). The rest are numbered 1 to 23 in declared
        /// order, so DATE_TIME is 1 and TUNE_DIST_IM is 23, and inserting a member renumbers every
        /// member after it.
        /// </summary>
        public enum BIG_SOURCE_NAME
        {
            EMPTY = 0,
            DATE_TIME,
            ANALOG_VALUE,
            AVAR_PRED_SIT,
            SOST_INP_REG,
            SOST_INP_ZADV,
            SOST_INP_NASOS,
            SOST_INPUTS,
            SYSTEM_SOST,
            SOST_OUT,
            DISPLAY,
            SOST_REG,
            SOST_ZADV,
            TUNES_ANALOG_SENSORS,
            TUNES_REGULATORS,
            TUNE_SYSTEM,
            TUNE_IM,
            TUNE_BAZA_C,
            TUNE_TEMP_GRAPHIK,
            TUNE_ZADV,
            TUNE_NASOS_GR,
            TUNE_NASOS,
            TUNE_SENSORS_DP,
            TUNE_DIST_IM           
        }          

        public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
        /// <summary>
        /// These integer fields and _TempGraphNo start at -1, which lies below any zero-based
        /// position.
        /// </summary>
        public int _RegPurpose = -1;
        public int _NsRegInd   = -1;
        public bool _SystemSostIsVal = false;
        
        public DisplayPart _DisplayPart = DisplayPart.CONTENT;
        /// <summary>
        /// CONTENT is 0, so the default is CONTENT; CURSOR, MODE and KEY_CODE follow as 1, 2 and 3.
        /// </summary>
        public enum DisplayPart
        {
            CONTENT = 0,
            CURSOR,
            MODE,
            KEY_CODE 
        } ; // enum DisplayPart

        public bool _WriteEnable = false;// разрешение на запись

        public SOURCE_NAME _SourceName = SOURCE_NAME.VALUES; //источник <VALUES | TUNES> 
        /// <summary>
        /// VALUES is 0, which makes it the default source.
        /// </summary>
        public enum SOURCE_NAME
        {
            VALUES = 0,
            TUNES, 
        } ;

        /// <summary>
        /// Each tune selector starts at its enum's member named Size, SizeTune or similar, and
        /// keeps it until assigned.
        /// </summary>
        public MbAnalogParams.SensorTune _AnalogSensTune  = MbAnalogParams.SensorTune.SizeTune;
        public REG.RegTunes  _RegTunes  = REG.RegTunes.SizeRegTunes;
        public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;
        public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC; 
        public int  _TempGraphNo = -1;

        public NasosGr.Tune _NasosGrTune = NasosGr.Tune.Size; 
        public Nasos.Tune   _NasosTune   = Nasos.Tune.Size;
        public REG.SensorType _SensorType = REG.SensorType.Size; 
        public Nasos.Tune2 _NasosTune2   = Nasos.Tune2.size ;
        public SensorsDp.Tune _SensorsDpTune = SensorsDp.Tune.Size;
        public DistIM.Tune _DistImTune = DistIM.Tune.Size;

        /// <summary>
        /// Typed as object, so any boxed value can be stored. It is null until assigned.
        /// </summary>
        public object _value = null;

        /// <summary>
        /// Only forwards the DriverItem to the base class; every field here keeps its inline
        /// default.
        /// </summary>
        public ItemAttributesSk321(DriverItem item) : base(item) 
        {
        }
    }
    #endregion
}
