/*
 * Publishes the name value for a Vkg2 item: the constructor hands the parent item's attributes to
 * its device, and both update and read fetch the name from Vkg2Device.GetNameForItem, re-stamping
 * the time in UTC.
 */
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkg2
{
	class ValueNameProperty_Vkg2 : ValueNameProperty
	{
		public ValueNameProperty_Vkg2(DriverItem item, IItemCallback callback)
			: base(item, callback)
		{
			ModifyAttibutes();
		}
		public void ModifyAttibutes()
		{
			_parent_item._device.AddAttributesForUnitTypeOrName(_parent_item._iAttr, false);
		}

		public override void UpdateProperty()
		{
			if (_IsSended == true)
				return;
			Vkg2Device device = (Vkg2Device)_parent_item._device;
			OpcValue cached = device.GetNameForItem((ItemAttributesVkg2)_parent_item._iAttr);
			// A BadCommFailure returns without setting _IsSended, so the next UpdateProperty call
			// retries; any other quality is sent once.
			if (cached.Quality == OpcQuality.BadCommFailure)
				return;
			OpcValue val = new OpcValue(cached.Value, cached.Quality, cached.Time.ToUniversalTime());
			_callback.OnData(val);
			_IsSended = true;
		}
		public override void OverrideRead(IReadAnswer reading)	// чтение параметра
		{
			Vkg2Device device =  (Vkg2Device)_parent_item._device;
			OpcValue value = device.GetNameForItem((ItemAttributesVkg2)_parent_item._iAttr);
			reading.OnRead(new OpcValue(value.Value, value.Quality, value.Time.ToUniversalTime()));
			return;
		}
	}
}
