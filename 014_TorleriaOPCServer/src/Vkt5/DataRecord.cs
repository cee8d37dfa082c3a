/*
 * Holds one snapshot of Vkt5 values as UniItem arrays, grouped by source: eight pipes, eight heat
 * inputs, one set of outdoor temperatures, the common dates and the configuration. Each nested
 * class fills its fixed-size array in its constructor, so no slot is left null. Each item starts
 * with status UNKNOWN and a zero, empty or default name value. Within each array the index equals
 * the item's SOURCE_NAME number minus the number at which that group starts in
 * ItemAttributesVkt5.SOURCE_NAME, so the source name alone fixes the slot. DataRecordArray keeps a
 * list of such records.
 */
using System;

namespace Torleria.OPC.Server.Vkt5
{
    internal class DataRecord
    {
        /// <summary>
        /// Eight entries, indexed 0 to 7, whereas ItemAttributesVkt5.SourceNum accepts 1 to 8.
        /// </summary>
        public PipeData [] _pipeData;
        public WiData [] _wiData;
        public ExtTData _extTData;
        public CommonData _CommonData;
        public ConfigData _ConfigData;
        /// <summary>
        /// The constructor does not set this field, so it stays default(DateTime), which is
        /// DateTime.MinValue, until something assigns it.
        /// </summary>
        public DateTime _Chrono;
        public bool _gotADate;

        /// <summary>
        /// Builds the records of all 8 pipes and 8 heat inputs, the outdoor temperatures, the
        /// common dates and the configuration. A new record counts as dated, so that its commands
        /// are sent; a date the device has no data for clears the flag.
        /// </summary>
        public DataRecord()
        {
            // Every slot is filled here; without the loop the array would hold eight nulls and any
            // access to _item would throw.
            _pipeData = new PipeData[8];
            for (int i = 0; i < _pipeData.Length; i++)
            {
                _pipeData[i] = new PipeData();
            }
            _wiData = new WiData[8];
            for (int i = 0; i < _wiData.Length; i++)
            {
                _wiData[i] = new WiData();
            }
            _extTData = new ExtTData();
            _CommonData = new CommonData();
            _ConfigData = new ConfigData();
            _gotADate = true;
        }

        /// <summary>
        /// Nineteen items whose index equals the SOURCE_NAME number, because the pipe block starts
        /// at 0. For example PIPE_VAL_M is 10, so it sits in _item[10]. T, P and M each have a
        /// value, a name, a unit type, a min and a max; M adds Mgsit, and three more integers
        /// follow.
        /// </summary>
        internal class PipeData
        {
            /// <summary>
            /// The size must match PIPE_END, which is 19; a new pipe source name needs a larger
            /// array and a new slot.
            /// </summary>
            public UniItem [] _item = new UniItem[19];
            public int _IsUsed;

            public PipeData ()
            {
                // Double value items start at 0.0, name items start at a fixed default string, and
                // unit-type items start empty until filled.
                _item[0] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "T", ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_T, 0.0);
                _item[1] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.PIPE_T_NAME, "Название");
                _item[2] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.PIPE_T_UNIT_TYPE, "");
                _item[3] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tmin", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_TMIN, 0);
                _item[4] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tmax", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_TMAX, 0);

                _item[5] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "P", ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_P, 0.0);
                _item[6] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.PIPE_P_NAME, "Название");
                _item[7] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.PIPE_P_UNIT_TYPE, "");
                _item[8] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Pmin", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_PMIN, 0);
                _item[9] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Pmax", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_PMAX, 0);

                _item[10] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "M", ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_M, 0.0);
                _item[11] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.PIPE_M_NAME, "Название");
                _item[12] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.PIPE_M_UNIT_TYPE, "");
                _item[13] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Mmin", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MMIN, 0);
                _item[14] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Mmax", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MMAX, 0);
                _item[15] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Mgsit", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MGSIT, 0);
                _item[16] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Sost", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_SOST, 0);
                _item[17] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "NoPower", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_NOPOWER, 0);
                _item[18] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Disb", ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_DISB, 0);
                // Starts at 0 for every new pipe.
                _IsUsed = 0;
            }
        }

        /// <summary>
        /// Twenty-two items, each at index source name minus PIPE_END (19). For example WI_VAL_Q is
        /// 22, and 22 − 19 = 3, so it is _item[3].
        /// </summary>
        internal class WiData
        {
            public UniItem [] _item = new UniItem[22];

            public WiData ()
            {
                // PIPE_END has the same number as WI_VAL_M, 19, so this item carries the
                // heat-input mass source name and lands at index 0.
                _item[0] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "M", ItemAttributesVkt5.SOURCE_NAME.PIPE_END, 0.0);
                _item[1] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_M_NAME, "Название");
                _item[2] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_M_UNIT_TYPE, "");

                _item[3] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "Q", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q, 0.0);
                _item[4] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NAME, "Название");
                _item[5] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_UNIT_TYPE, "");

                _item[6] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "Qбез гвс", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS, 0.0);
                _item[7] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS_NAME, "Название");
                _item[8] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS_UNIT_TYPE, "");

                _item[9] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "Qгвс", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS, 0.0);
                _item[10] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS_NAME, "Название");
                _item[11] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS_UNIT_TYPE, "");

                // Tnarab is a double with no name or unit-type companion, unlike the four values
                // above it.
                _item[12] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "Tnarab", ItemAttributesVkt5.SOURCE_NAME.WI_VAL_T_NARAB, 0.0);

                // The nine integer items from here to the end have no name or unit-type items.
                _item[13] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tdisb", ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB, 0);
                _item[14] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "NoCntBySit", ItemAttributesVkt5.SOURCE_NAME.WI_NS_NO_CNT_BY_SIT, 0);
                _item[15] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "NoPwrCnt", ItemAttributesVkt5.SOURCE_NAME.WI_NS_NO_POWER, 0);

                _item[16] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Ttemp", ItemAttributesVkt5.SOURCE_NAME.WI_NS_T, 0);
                _item[17] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "TGmin", ItemAttributesVkt5.SOURCE_NAME.WI_NS_GMIN, 0);
                _item[18] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "TGmax", ItemAttributesVkt5.SOURCE_NAME.WI_NS_GMAX, 0);
                _item[19] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "TdT", ItemAttributesVkt5.SOURCE_NAME.WI_NS_DT, 0);
                _item[20] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tnr", ItemAttributesVkt5.SOURCE_NAME.WI_NS_T_NR, 0);
                _item[21] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Twork", ItemAttributesVkt5.SOURCE_NAME.WI_NS_T_WORK, 0);
            }
        }

        /// <summary>
        /// Thirty-one items at index source name minus WI_END (41). The code assigns them out of
        /// index order, but the indexes follow the enum. Slots 0–17 hold six value/name/unit
        /// triplets, 18–29 hold the min/max pairs in the same order, and 30 holds NoPwr. For
        /// example EXT_T_NS_POM1_MIN is 61, and 61 − 41 = 20.
        /// </summary>
        internal class ExtTData
        {
            public UniItem [] _item = new UniItem[31];

            public ExtTData()
            {
                // WI_END has the same number as EXT_T_VAL_T_XW, so this is the outdoor Txw value
                // at slot 0.
                _item[0] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "Txw", ItemAttributesVkt5.SOURCE_NAME.WI_END, 0.0);
                _item[1] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_T_XW_NAME, "Название");
                _item[2] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_T_XW_UNIT_TYPE, "");
                // The min/max items are written next to their value, but the index comes from the
                // enum: EXT_T_NS_T_XW_MIN is 59, which gives slot 18.
                _item[18] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Txw min", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_T_XW_MIN, 0);
                _item[19] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Txw max", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_T_XW_MAX, 0);

                _item[3] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "Tpom1", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1, 0.0);
                _item[4] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1_NAME, "Название");
                _item[5] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1_UNIT_TYPE, "");
                _item[20] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tpom1 min", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM1_MIN, 0);
                _item[21] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tpom1 max", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM1_MAX, 0);

                _item[6] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "Tpom2", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2, 0.0);
                _item[7] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2_NAME, "Название");
                _item[8] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2_UNIT_TYPE, "");
                _item[22] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tpom2 min", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM2_MIN, 0);
                _item[23] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tpom2 max", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM2_MAX, 0);

                _item[9] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "Tnw", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW, 0.0);
                _item[10] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW_NAME, "Название");
                _item[11] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW_UNIT_TYPE, "");
                _item[24] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tnw min", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_NW_MIN, 0);
                _item[25] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tnw max", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_NW_MAX, 0);

                _item[12] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "Tso", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO, 0.0);
                _item[13] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO_NAME, "Название");
                _item[14] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO_UNIT_TYPE, "");
                _item[26] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tso min", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_SO_MIN, 0);
                _item[27] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "Tso max", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_SO_MAX, 0);

                _item[15] = new UniItem(UniItem.Type.DOUBLE, UniItem.Status.UNKNOWN,
                        "dP", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP, 0.0);
                _item[16] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Name", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP_NAME, "Название");
                _item[17] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "UnitType", ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP_UNIT_TYPE, "");
                _item[28] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "dP min", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_DP_MIN, 0);
                _item[29] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "dP max", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_DP_MAX, 0);

                // EXT_T_NS_NO_PWR is 71, which gives the last slot, 30; END_EXT_T follows at 72.
                _item[30] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "NoPwr", ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_NO_PWR, 0);
            }
        }

        /// <summary>
        /// Four date items at index source name minus END_EXT_T (72), covering the numbers 72 to
        /// 75.
        /// </summary>
        internal class CommonData
        {
            public UniItem [] _item = new UniItem[4];

            public CommonData()
            {
                // END_EXT_T has the same number as COMMON_ARCH_START. Each date starts at new
                // DateTime(0), which is DateTime.MinValue.
                _item[0] = new UniItem(UniItem.Type.TIME_SPAN, UniItem.Status.UNKNOWN,
                            "ArchStart", ItemAttributesVkt5.SOURCE_NAME.END_EXT_T, new DateTime(0));
                _item[1] = new UniItem(UniItem.Type.TIME_SPAN, UniItem.Status.UNKNOWN,
                            "ArchEnd", ItemAttributesVkt5.SOURCE_NAME.COMMON_ARCH_END, new DateTime(0));
                _item[2] = new UniItem(UniItem.Type.TIME_SPAN, UniItem.Status.UNKNOWN,
                            "ResetDate", ItemAttributesVkt5.SOURCE_NAME.COMMON_RESET_DATE, new DateTime(0));
                _item[3] = new UniItem(UniItem.Type.TIME_SPAN, UniItem.Status.UNKNOWN,
                            "TimeCurrent", ItemAttributesVkt5.SOURCE_NAME.COMMON_TIME_CURRENT, new DateTime(0));
            }
        }

        /// <summary>
        /// Seven items at index source name minus END_COMMON (76). The first is an integer starting
        /// at 0, and the other six are strings starting empty.
        /// </summary>
        internal class ConfigPipe
        {
            public UniItem[] _item = new UniItem[7];

            public ConfigPipe()
            {
                // END_COMMON has the same number as CONFIG_WI_NO, so this is the WiNo item at slot
                // 0.
                _item[0] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "WiNo", ItemAttributesVkt5.SOURCE_NAME.END_COMMON, 0);
                _item[1] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "Purpose", ItemAttributesVkt5.SOURCE_NAME.CONFIG_PURPOSE, "");
                _item[2] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "PUse", ItemAttributesVkt5.SOURCE_NAME.CONFIG_PUSE, "");
                _item[3] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "TUse", ItemAttributesVkt5.SOURCE_NAME.CONFIG_TUSE, "");
                _item[4] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "ExtTUse", ItemAttributesVkt5.SOURCE_NAME.CONFIG_EXT_TUSE, "");
                _item[5] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "EnergRes", ItemAttributesVkt5.SOURCE_NAME.CONFIG_ENERG_RES, "");
                _item[6] = new UniItem(UniItem.Type.STRING, UniItem.Status.UNKNOWN,
                        "GUse", ItemAttributesVkt5.SOURCE_NAME.CONFIG_GUSE, "");
            }
        }

        /// <summary>
        /// Three integer items at index source name minus END_CONFIG (83), which has the same
        /// number as CONFIG_COMMON_TYPE_REG1.
        /// </summary>
        internal class ConfigCommon
        {
            public UniItem[] _item = new UniItem[3];

            public ConfigCommon()
            {
                _item[0] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "TypeReg1", ItemAttributesVkt5.SOURCE_NAME.END_CONFIG, 0);
                _item[1] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "TypeReg2", ItemAttributesVkt5.SOURCE_NAME.CONFIG_COMMON_TYPE_REG2, 0);
                _item[2] = new UniItem(UniItem.Type.INTEGER, UniItem.Status.UNKNOWN,
                        "TypeWed", ItemAttributesVkt5.SOURCE_NAME.CONFIG_COMMON_TYPE_WED, 0);
            }
        }

        /// <summary>
        /// Eight per-pipe configurations and one ConfigCommon for the whole record.
        /// </summary>
        internal class ConfigData
        {
            public ConfigPipe[] _ConfigPipe = new ConfigPipe[8];
            /// <summary>
            /// The field initializer runs before the constructor body, so the common part exists
            /// before the pipe loop runs.
            /// </summary>
            public ConfigCommon _ConfigCommon = new ConfigCommon();

            public ConfigData()
            {
                // The bound 8 is written out, not taken from the array length. If the array size
                // changes without it, the extra slots stay null.
                for (int i = 0; i < 8; i++)
                {
                    _ConfigPipe[i] = new ConfigPipe();
                }
            }
        }
    }
}
