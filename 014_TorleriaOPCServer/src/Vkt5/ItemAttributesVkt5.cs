/*
 * Describes where a Vkt5 item's value comes from: archive kind, data source, source number 1 to 8,
 * exact and coarse source name, unit system, interval and date. All of these are attached to the
 * DriverItem that is passed to the base class. In the SOURCE_NAME enum each block's first member
 * aliases the previous block's END marker, which gives each DataRecord array its zero-based index.
 * Among the setters only SourceNum and DriverItem check their input. CopyTo yields a shallow
 * clone.
 */
using System;
using System.Collections;

using Torleria.OPC.Server;

namespace Torleria.OPC.Server.Vkt5
{
    internal class ItemAttributesVkt5 : ItemAttributes
    {
        public enum ARCHIVE_TYPE
        {
            /// <summary>
            /// EMPTY is listed first, so default(ARCHIVE_TYPE) is EMPTY; DATA_SOURCE and VALUE_TYPE
            /// are built the same way.
            /// </summary>
            EMPTY,

            CURRENT,
            CURRENT_ITOGO,
            ARCHIVE_HOUR,
            ARCHIVE_DAILY,
            ARCHIVE_HOUR_ITOGO,
            ARCHIVE_DAILY_ITOGO
        }

        public enum DATA_SOURCE
        {
            EMPTY,

            PIPE,
            WARM_INPUT,
            EXT_TEMPERATURE,
            TUNES,
            COMMON,
            DISPLAY
        }

        public enum VALUE_TYPE
        {
            EMPTY,
            T,
            P,
            M,
            Q
        }

        /// <summary>
        /// PIPE_VAL_T is 0 and PIPE_END is 19. The pipe block is 0–18, WI is 19–40, EXT_T is 41–71,
        /// COMMON is 72–75, CONFIG is 76–82, CONFIG_COMMON is 83–85, DISPLAY is 86–88, END_DISPLAY
        /// is 89 and EMPTY is 90. Subtracting the block start gives the DataRecord slot.
        /// </summary>
        public enum SOURCE_NAME
        {
            PIPE_VAL_T,
            PIPE_T_NAME,
            PIPE_T_UNIT_TYPE,
            PIPE_NS_TMIN,
            PIPE_NS_TMAX,

            PIPE_VAL_P,
            PIPE_P_NAME,
            PIPE_P_UNIT_TYPE,
            PIPE_NS_PMIN,
            PIPE_NS_PMAX,

            PIPE_VAL_M,
            PIPE_M_NAME,
            PIPE_M_UNIT_TYPE,
            PIPE_NS_MMIN,
            PIPE_NS_MMAX,
            PIPE_NS_MGSIT,

            PIPE_NS_SOST,
            PIPE_NS_NOPOWER,
            PIPE_NS_DISB,

            PIPE_END,

            /// <summary>
            /// The alias shares the number 19 with PIPE_END, so a switch cannot list both as case
            /// labels. A member added before any END marker shifts every later number and every
            /// DataRecord slot derived from it.
            /// </summary>
            WI_VAL_M = PIPE_END,
            WI_VAL_M_NAME,
            WI_VAL_M_UNIT_TYPE,
            WI_VAL_Q,
            WI_VAL_Q_NAME,
            WI_VAL_Q_UNIT_TYPE,
            WI_VAL_Q_NOGWS,
            WI_VAL_Q_NOGWS_NAME,
            WI_VAL_Q_NOGWS_UNIT_TYPE,
            WI_VAL_QGWS,
            WI_VAL_QGWS_NAME,
            WI_VAL_QGWS_UNIT_TYPE,
            WI_VAL_T_NARAB,

            WI_NS_DISB,
            WI_NS_NO_CNT_BY_SIT,
            WI_NS_NO_POWER,

            WI_NS_T,
            WI_NS_GMIN,
            WI_NS_GMAX,
            WI_NS_DT,
            WI_NS_T_NR,
            WI_NS_T_WORK,

            WI_END,

            EXT_T_VAL_T_XW = WI_END,
            EXT_T_VAL_T_XW_NAME,
            EXT_T_VAL_T_XW_UNIT_TYPE,

            EXT_T_VAL_POM1,
            EXT_T_VAL_POM1_NAME,
            EXT_T_VAL_POM1_UNIT_TYPE,

            EXT_T_VAL_POM2,
            EXT_T_VAL_POM2_NAME,
            EXT_T_VAL_POM2_UNIT_TYPE,

            EXT_T_VAL_NW,
            EXT_T_VAL_NW_NAME,
            EXT_T_VAL_NW_UNIT_TYPE,

            EXT_T_VAL_SO,
            EXT_T_VAL_SO_NAME,
            EXT_T_VAL_SO_UNIT_TYPE,

            EXT_T_VAL_DP,
            EXT_T_VAL_DP_NAME,
            EXT_T_VAL_DP_UNIT_TYPE,

            EXT_T_NS_T_XW_MIN,
            EXT_T_NS_T_XW_MAX,

            EXT_T_NS_POM1_MIN,
            EXT_T_NS_POM1_MAX,

            EXT_T_NS_POM2_MIN,
            EXT_T_NS_POM2_MAX,

            EXT_T_NS_NW_MIN,
            EXT_T_NS_NW_MAX,

            EXT_T_NS_SO_MIN,
            EXT_T_NS_SO_MAX,

            EXT_T_NS_DP_MIN,
            EXT_T_NS_DP_MAX,

            EXT_T_NS_NO_PWR,

            END_EXT_T,

            COMMON_ARCH_START = END_EXT_T,
            COMMON_ARCH_END,
            COMMON_RESET_DATE,
            COMMON_TIME_CURRENT,

            END_COMMON,

            CONFIG_WI_NO = END_COMMON,
            CONFIG_PURPOSE,
            CONFIG_PUSE,
            CONFIG_TUSE,
            CONFIG_EXT_TUSE,
            CONFIG_ENERG_RES,
            CONFIG_GUSE,

            END_CONFIG,

            CONFIG_COMMON_TYPE_REG1 = END_CONFIG,
            CONFIG_COMMON_TYPE_REG2,
            CONFIG_COMMON_TYPE_WED,

            END_CONFIG_COMMON,

            DISPLAY_CONTENT = END_CONFIG_COMMON,
            DISPLAY_CURSOR,
            DISPLAY_KEY_CODE,

            END_DISPLAY,

            /// <summary>
            /// Unlike the other enums, EMPTY here is last (90), so default(SOURCE_NAME) is
            /// PIPE_VAL_T. The constructor therefore sets EMPTY explicitly.
            /// </summary>
            EMPTY,
        }

        public enum BIG_SOURCE_NAME
        {
            EMPTY,
            VALUE,
            NS,
            NAME,
            UNIT_TYPE,
            CONST_TUNE,
            DISPLAY
        }

        private ARCHIVE_TYPE _ArchiveType;
        private DATA_SOURCE _DataSource;
        private int _SourceNum;
        private SOURCE_NAME _SourceName;
        public VALUE_TYPE _valueType;
        private TimeSpan _interval;
        private DateTime _date;
        private BIG_SOURCE_NAME _BigSourceName;
        /// <summary>
        /// Each instance gets its own list, but a copy made by CopyTo shares it with the original.
        /// </summary>
        public ArrayList _dateArrayOfArray = new ArrayList();
        public object _value = null;
        public bool _WriteEnable = false;
        private bool _isSi;

        private DriverItem _item = null;

        /// <summary>
        /// base(item) runs before this body, so the null check in the DriverItem setter comes after
        /// the base class has already received item. Assigning through the properties sends
        /// SourceNum = 1 through the range check.
        /// </summary>
        public ItemAttributesVkt5(DriverItem item)
            : base(item)
        {
            ArchiveType = ARCHIVE_TYPE.EMPTY;
            DataSource = DATA_SOURCE.EMPTY;
            SourceNum = 1;
            SourceName = SOURCE_NAME.EMPTY;

            DriverItem = item;
            Interval = TimeSpan.Zero;
            Date = new DateTime(0);
            BigSourceName = BIG_SOURCE_NAME.EMPTY;
            IsSi = true;
            _valueType = VALUE_TYPE.EMPTY;
        }

        public ARCHIVE_TYPE ArchiveType
        {
            get { return _ArchiveType; }
            set { _ArchiveType = value; }
        }

        public DATA_SOURCE DataSource
        {
            get { return _DataSource; }
            set { _DataSource = value;  }
        }

        public int SourceNum
        {
            get { return _SourceNum; }
            set
            {
                // Only 1 to 8 pass; 0 or 9 throws and leaves the field unchanged.
                if (value < 1 || value > 8)
                {
                    throw new ArgumentOutOfRangeException("Недопустимое значения для SourceNum!");
                }
                _SourceNum = value;
            }
        }

        public SOURCE_NAME SourceName
        {
            get { return _SourceName; }
            set { _SourceName = value; }
        }

        public DriverItem DriverItem
        {
            get { return _item; }
            set
            {
                // A null item throws here; the constructor reaches this path too.
                if (value == null)
                {
                    throw new ArgumentNullException("Недопустимое значения для DriverItem (null)!");
                }
                _item = value;
            }
        }

        public TimeSpan Interval
        {
            get { return _interval; }
            set { _interval = value; }
        }

        public DateTime Date
        {
            get { return _date; }
            set { _date = value; }
        }

        public BIG_SOURCE_NAME BigSourceName
        {
            get { return _BigSourceName; }
            set { _BigSourceName = value; }
        }

        public bool IsSi
        {
            get { return _isSi; }
            set { _isSi = value; }
        }

        /// <summary>
        /// Copy of the attributes, which a property of the item may change for itself.
        /// </summary>
        public override ItemAttributes CopyTo()
        {
            // MemberwiseClone copies the enum, number, date and bool fields. The DriverItem,
            // _value and _dateArrayOfArray references are shared with the original.
            return (ItemAttributes)MemberwiseClone();
        }

    }

}
