/*
 * Per-item settings for one driver item of this device family, built on the shared ItemAttributes
 * base. BIG_SOURCE_NAME and SOURCE_NAME pick which device structure an item is read from. The
 * typed index fields then pick the element inside that structure. Most index fields start at their
 * enum's Size member, or at -1, which lies outside the real range until something assigns them.
 */
using System;
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class ItemAttributesSk601 : ItemAttributes
    {

        /// <summary>
        /// Starts at zero; CopyTo carries it over to the copy.
        /// </summary>
        public TimeSpan _Interval = TimeSpan.Zero;
        public ARCHIVE_TYPE _ArchType;
        public BIG_SOURCE_NAME _bigSourceName;

        /// <summary>
        /// SizeWork and the other Size* defaults are one past each enum's last real member, so they
        /// name no actual element.
        /// </summary>
        public MbAnalogParams.TLongType _AnalogValLongType = MbAnalogParams.TLongType.SizeWork;
        public AvarPredSit.Avar_PredSit _AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
        public bool _SystemSostIsVal;
        public REG.TRegPurpose _RegPurpose = REG.TRegPurpose.SizeLR;
        public REG.TRegSost _RegSost = REG.TRegSost.Nest;
        /// <summary>
        /// -1 lies outside any array index. The same holds for _TempGraphNo.
        /// </summary>
        public int _NsRegInd = -1;
        public IM.IMKinds _IMKind = IM.IMKinds.SizeLI;
        public MbAnalogParams.SensorTune _AnalogSensTune = MbAnalogParams.SensorTune.SizeTune;
        /// <summary>
        /// Starts true; no code here sets it otherwise.
        /// </summary>
        public bool _FirstDirectRead = true;
        public REG.RegTunes _RegTunes = REG.RegTunes.SizeRegTunes;
        public SensorDpStandart.SensorType _SensDpType = SensorDpStandart.SensorType.SizeLSensDp;
        public SensorDpStandart.SensDpTune _SensDpTune = SensorDpStandart.SensDpTune.Size;
        public SystemStandart.SysTune _SysTune = SystemStandart.SysTune.Size;
        public BazaConstArray.BazaC _BazaCType = BazaConstArray.BazaC.SizeBasaC;
        public int _TempGraphNo = -1;

        public DisplayPart _DisplayPart;
        public bool _WriteEnable;
        public SOURCE_NAME _SourceName;
        /// <summary>
        /// Untyped holder for the item's value; its runtime type depends on whoever assigns it.
        /// </summary>
        public object _value;
        public ItemAttributesSk601(DriverItem item) : base(item)
        {
        }

        /// <summary>
        /// Copies only _DriverItem and _Interval. Every other field of dest keeps its own value.
        /// </summary>
        public void CopyTo(ItemAttributesSk601 dest)
        {
            dest._DriverItem = this._DriverItem;
            dest._Interval = this._Interval;

        }
        public enum ARCHIVE_TYPE
        {
            EMPTY,
            CURRENT,
        }

        public enum SOURCE_NAME
        {
            VALUES,
            TUNES,
        }
        /// <summary>
        /// EMPTY comes first, so a field of this type defaults to it. Members from
        /// TUNES_ANALOG_SENSORS on name tune structures; the earlier ones name working-state
        /// structures held in WorkAlles.
        /// </summary>
        public enum BIG_SOURCE_NAME
        {
            EMPTY,
            DATE_TIME,
            ANALOG_VALUE,
            AVAR_PRED_SIT,
            SOST_INP_REG,
            NS_REG,
            SOST_IM,
            SYSTEM_SOST,
            NOMER_BLOCK_Z,
            SOST_OUT,
            SOST_INP_S,
            DISPLAY,
            
            SOST_REG,

            TUNES_ANALOG_SENSORS,
            TUNES_REGULATORS,
            TUNE_SENSOR_DP,
            TUNE_SYSTEM,
            TUNE_IM,
            TUNE_USTAVKI,
            TUNE_BAZA_C,
            TUNE_TEMP_GRAPHIK,
            TUNE_DAY_GRAPHIK,
        }
        public enum DisplayPart
        {
            CONTENT,
            CURSOR,
            MODE,
            KEY_CODE,
            
        }

    }
}
