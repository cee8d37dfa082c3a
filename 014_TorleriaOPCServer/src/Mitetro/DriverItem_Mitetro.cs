using System;
using System.Linq;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;

namespace Torleria.OPC.Server.Mitetro
{
    /// <summary>
    /// Item for the Mitetro model. It has no archive support, and history reads and advises are
    /// refused with a failure code.
    /// </summary>
    class DriverItem_Mitetro:DriverItem
    {
        public DriverItem_Mitetro(IElementOptions options, MainDriver driver, IItemCallback callback, BasicDevice device, IServices Service)
            : base(options, driver, callback, device)
        {
            _device = device;

            // Attributes must be set before the first TimerSpySend below, because the cache lookup
            // is keyed by this item.
            _iAttr = _device.SetItemAttributese(this);

            IProperty p = options.Properties.Find("Interval");
            if (p != null)
            {
                TimeSpan subscribePeriod = (TimeSpan)p.Value;
                _ParentSubscribePeriod = subscribePeriod;
                // The device polls its subscribed items at the shortest period among them.
                _device.ChangeSubscribeInterval(this, subscribePeriod);
                _timerSpySend = new TimeWatcher(subscribePeriod, new TimeWatcher.CallbackDelegate(TimerSpySend));
                // Sends an initial value at creation, without waiting a full period.
                TimerSpySend(System.DateTime.Now);
            }
        }

        public override void UpdateSimpleRead(OpcValue val)
        {
            // A null _reading means no direct read is pending, so late or repeated results are
            // dropped.
            if(_reading != null)
            {
                //Checking output parameter
                //Some driver could not read any information. They should not transmit null value. In this case read values from cache
                if (val == null)
                {
                    //Getting last value from DataCache
                    _LastVal = _device.GetOpcValueByItem(this);
                }
                else
                {
                    //Save new value to DataCache
                    _LastVal = val;
                }

                //Value processing

                _reading.OnRead(GetLast());
                NextReading();
            }
            
            
        }

        public override void UpdateHistoryRead(OpcValue[] values, IHistorianReadAnswer HistorianReading, IHistoricAdviseAnswer AdviseReading)
        {
            throw new UserException("DriverItem_Mitetro: Функция не должна была вызываться! (UpdateHistoryRead)", _device._Services);
        }

        public override IDriverElement OverrideAddChild(IElementOptions options, IItemCallback callback)
        {
            throw new UserException("DriverItem_Mitetro: Функция не должна была вызываться! (OverrideAddChild)", _device._Services);
        }

        public override void Write(object value, IWriteAnswer writing)
        {
            if (writing == null)
            {
                throw new ArgumentNullException("writing");
            }
            
            //Temparary solution for can_diconnect
            if (_options.Kind == "CanDisconnect")
            {
                _device._can_disconnect = (bool)value;
                writing.OnWrite(0);
                return;
            }

            _writing = writing;
            ClientCommand clientCommand = new ClientCommand();
            clientCommand._type = ClientCommand.TType.DirectWrite;
            clientCommand._writing_answer = writing;
            clientCommand._writing_value = value;
            // Queued for the device worker; the answer is sent when the command completes, not
            // here.
            _clienCmd.Add(clientCommand);
        }

        public override void Read(IReadAnswer reading)
        {
            HoldReading(reading, true);
            ClientCommand clientCommand = new ClientCommand();
            clientCommand._type = ClientCommand.TType.DirectRead;
            clientCommand._reading_answer = reading;
            _clienCmd.Add(clientCommand);
        }

        public override IHistoricAdvising Advise(DateTime startTime, IHistoricAdviseAnswer answer)
        {
            answer.OnRead((int)MainDriver.StatusCodes._OPC_E_FAIL);
            return null;
        }

        public override void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer answer)
        {
            answer.OnRead((int)MainDriver.StatusCodes._OPC_E_FAIL);
            return;
        }
    }
}
