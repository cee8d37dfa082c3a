/*
 * Measuring-unit property for a Vkt5 item: it takes the attributes returned by CopyTo, points them
 * at the current archive and at the unit-type source that matches the item's value source, and
 * registers them with the device. Values are then looked up by these attributes under the item's
 * kind plus "MeasuringUnit"; UpdateProperty pushes the first value with data once, and
 * OverrideRead answers every read.
 */
using System;
using System.Windows.Forms;
using System.Xml.Serialization;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkt5
{
    class MeasuringUnitProperty_Vkt5 : MeasuringUnitProperty
    {
        public MeasuringUnitProperty_Vkt5(DriverItem item, IItemCallback callback)
            : base (item, callback)
        {
            // The switch below edits the object that CopyTo returns, kept in this property's
            // _iAttr, rather than item._iAttr itself.
            _iAttr = item._iAttr.CopyTo();
            ModifyAttibutes();
        }


        // Устанавливает тип атрибута, так чтобы можно было прочитать единицу измерения
        public void ModifyAttibutes()
        {
            ItemAttributesVkt5 attr = (ItemAttributesVkt5)_iAttr;

            // Units are read from the current archive whatever archive type the item itself uses.
            attr.ArchiveType = ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT;

            // Each value source maps to its unit-type source together with the UNIT_TYPE big
            // source; PIPE_END and WI_END map to WI_VAL_M_UNIT_TYPE and EXT_T_VAL_T_XW_UNIT_TYPE.
            // Any other source throws a UserException naming the item kind, so the constructor
            // fails.
            switch( attr.SourceName )
            {
                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_T:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_T_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_P:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_P_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_M:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_M_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.PIPE_END:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_M_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.WI_END:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_T_XW_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP:
                    attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP_UNIT_TYPE;
                    attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                    break;

                default:
                    throw new UserException(
                        string.Format( "Недопустимый источник данных для {0}", _parent_item._options.Kind + " Ед. измерения"), 
                        _parent_item._device._Services );
            }

            _parent_item._device.AddAttributesForUnitTypeOrName(attr, true); // Заменяем в устройстве этот атрибут
        }

        public override void UpdateProperty()
        {
            // After one value has been sent later updates do nothing; reads still go through
            // OverrideRead.
            if( _IsSended )
                return;

            AlvaVio.OPC.OpcValue v = _parent_item._device.GetOpcValueByItemAttributes(_iAttr, _parent_item._options.Kind + "MeasuringUnit");
            // While the device still waits for initial data nothing is sent and _IsSended stays
            // false, so the next update tries again.
            if(  v.Quality == AlvaVio.OPC.OpcQuality.WAITING_FOR_INITIAL_DATA )
               return;


            _callback.OnData(new AlvaVio.OPC.OpcValue(v.Value, v.Quality, v.Time.ToUniversalTime()));
            _IsSended = true;
        }

        public override void OverrideRead(IReadAnswer reading)
        {
            // Answers with whatever quality the device holds, including waiting for initial data,
            // with the time converted to UTC.
            AlvaVio.OPC.OpcValue v = _parent_item._device.GetOpcValueByItemAttributes(_iAttr, _parent_item._options.Kind + "MeasuringUnit");
            reading.OnRead(new AlvaVio.OPC.OpcValue(v.Value, v.Quality, v.Time.ToUniversalTime()));
        }
    }
}
