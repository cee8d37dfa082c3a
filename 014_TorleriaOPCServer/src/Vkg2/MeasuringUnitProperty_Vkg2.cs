/*
 * Measuring-unit property for a Vkg2 item: the constructor registers the item's attributes with
 * its Vkg2 device as a unit-type request, and the unit is then read from the device by those
 * attributes. UpdateProperty pushes the value once, after the device stops waiting for initial
 * data; OverrideRead answers every read, with its time converted to UTC.
 */
using System.Windows.Forms;
using System.Xml.Serialization;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkg2
{
    class MeasuringUnitProperty_Vkg2 : MeasuringUnitProperty
    {
        public MeasuringUnitProperty_Vkg2(DriverItem item, IItemCallback callback)
            : base(item, callback)
        {
            ModifyAttibutes();
        }

        public void ModifyAttibutes()
        {
            var d = (Vkg2Device)_parent_item._device;
            d.AddAttributesForUnitTypeOrName(_parent_item._iAttr, true);
        }

        public override void UpdateProperty()
        {
            if( _IsSended )
                return;

            var d = (Vkg2Device)_parent_item._device;
            AlvaVio.OPC.OpcValue v = d.GetUnitTypeForItem((ItemAttributesVkg2)_parent_item._iAttr);

            if (v.Quality == AlvaVio.OPC.OpcQuality.WAITING_FOR_INITIAL_DATA)
                return;

            _callback.OnData(new AlvaVio.OPC.OpcValue(v.Value, v.Quality, v.Time.ToUniversalTime()));
            _IsSended = true;

        }

        public override void OverrideRead(IReadAnswer reading)
        {
            var d = (Vkg2Device)_parent_item._device;
            AlvaVio.OPC.OpcValue v = d.GetUnitTypeForItem((ItemAttributesVkg2)_parent_item._iAttr);
            reading.OnRead( new AlvaVio.OPC.OpcValue(v.Value, v.Quality, v.Time.ToUniversalTime()) );
        }
    }
}
