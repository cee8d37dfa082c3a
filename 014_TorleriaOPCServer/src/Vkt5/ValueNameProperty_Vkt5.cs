/*
 * Publishes the name value for a Vkt5 item. The constructor takes its own attribute object from
 * CopyTo, then ModifyAttibutes forces the archive type to current, replaces each supported value
 * source with its name source, and hands the result to the device. UpdateProperty and OverrideRead
 * then fetch the name through GetOpcValueByItemAttributes with those attributes and re-stamp the
 * time in UTC.
 */
using System;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkt5
{
	/// <summary>
	/// Класс для свойства ValueName - наименование единиц измерения параметра для 
	/// свойства ValueValue
	/// </summary>
	class ValueNameProperty_Vkt5 : ValueNameProperty
	{
		public ValueNameProperty_Vkt5(DriverItem item, IItemCallback callback)
			: base(item, callback)
		{
			// ModifyAttibutes casts and rewrites _iAttr, so this assignment must come before that
			// call.
			_iAttr = item._iAttr.CopyTo();
			ModifyAttibutes();
		}
		public void ModifyAttibutes()
		{
			// источник и тих архива по умолчанию являются текущими
			ItemAttributesVkt5 attr = (ItemAttributesVkt5)_iAttr;
			// Name lookups always come from the current archive, whatever archive the value item
			// itself uses.
			attr.ArchiveType = ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT;
			// Each accepted source is swapped for its paired name source with BigSourceName set to
			// NAME; for example PIPE_VAL_T becomes PIPE_T_NAME.
			switch(attr.SourceName)
			{
			case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_T:
                {// Т на ТА первой нити
				attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_T_NAME;
				attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
				break;
			}
			case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_P:
				{// Р на ТА первой нити
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_P_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_M:
				{// G, кг на ТА первой нити;
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_M_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.PIPE_END:
				{// G, кг на ТА последней нити
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_M_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q:
				{// Q, Гкал на первой нити;
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS:
				{// Q, Гкал на первой нити без ГВС;
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS:
				{// Q, Гкал потребление ГВС;
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.WI_END:
				{// Q, Гкал сумма с учетом сумм по всем нитям.
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_T_XW_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
				// ВЭП канала E1
			case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1:// Т в ПОМ_1
				{
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2://  Т в ПОМ_2
				{
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW://  Т НВ
				{
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO://  Т СО
				{
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP://  Т дополнительном ВЭП
				{
					attr.SourceName = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP_NAME;
					attr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
					break;
				}
			// Any other source stops construction of the property with a UserException whose text
			// includes the item kind.
			default:
				throw new UserException(string.Format("Недопустимый источник данных для {0}",
					_parent_item._options.Kind + " Наименование"), _parent_item._device._Services);
			};
	
			// Only reached after a successful mapping, so the device receives name-typed
			// attributes with the current archive type.
			_parent_item._device.AddAttributesForUnitTypeOrName(attr, false);
		}

		public override void UpdateProperty()
		{
			if (_IsSended == true)
				return;
			// The item kind followed by ValueName is passed along with the attributes when looking
			// up the value.
			OpcValue aValue = _parent_item._device.GetOpcValueByItemAttributes(_iAttr, _parent_item._options.Kind + "ValueName");
			// On BadCommFailure nothing is sent and _IsSended stays false, so a later call
			// retries; any other quality, bad included, is delivered once and further calls return
			// early.
			if (aValue.Quality == OpcQuality.BadCommFailure)
				return;
			OpcValue val = new OpcValue(aValue.Value, aValue.Quality, aValue.Time.ToUniversalTime());
			_callback.OnData(val);
			_IsSended = true;
		}
		public override void OverrideRead(IReadAnswer reading)	// чтение параметра
		{
			// Unlike UpdateProperty, a read always answers, passing on whatever quality the device
			// returns, including BadCommFailure.
			OpcValue aValue = _parent_item._device.GetOpcValueByItemAttributes(_iAttr, _parent_item._options.Kind + "ValueName");
			reading.OnRead( new OpcValue(aValue.Value, aValue.Quality, aValue.Time.ToUniversalTime()));
			return;
		}
	}
}
