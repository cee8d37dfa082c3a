/*
 * Binds one OPC item to a Vkg2 device and turns each client request (direct read, write, history
 * read, history subscription) into a ClientCommand appended to _clienCmd, while the answers come
 * back later through UpdateSimpleRead and UpdateHistoryRead. Direct reads are held through
 * HoldReading and released by NextReading once answered, so queued reads are answered one per
 * UpdateSimpleRead call in arrival order. Non-archive items with an Interval also poll the device
 * cache on a TimeWatcher and push changed values to the engine callback. Writes to CanDisconnect
 * and the service password take effect at once, without a command.
 */
using System;
using System.Linq;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;

namespace Torleria.OPC.Server.Vkg2
{
    class DriverItem_Vkg2 : DriverItem
    {
        public DriverItem_Vkg2(IElementOptions options, MainDriver driver, IItemCallback callback, BasicDevice device)
            :base(options, driver, callback, device)
        {
            _device = device;

            _iAttr = _device.SetItemAttributese(this);

            // Without an Interval property, _ParentSubscribePeriod stays zero and no timer is
            // made, so the item never pushes values by itself; the cast throws if the property
            // holds anything but a TimeSpan.
            IProperty p = options.Properties.Find("Interval");
            if (p != null)
            {
                TimeSpan subscribePeriod = (TimeSpan)p.Value;
                _ParentSubscribePeriod = subscribePeriod;
                // Archive and Itogi items keep the period, which OnChange still falls back to, but
                // get no spy timer; their data arrives through history reads and advises.
                if ( !options.Kind.StartsWith("AllVariables.Archive") && !options.Kind.StartsWith("AllVariables.Itogi") )
                {
                    _timerSpySend = new TimeWatcher(subscribePeriod, new TimeWatcher.CallbackDelegate(TimerSpySend));
                    // Pushes the current cache value once at creation instead of waiting a whole
                    // period; with a zero Interval, TimerSpySend returns without doing anything.
                    TimerSpySend(System.DateTime.Now);
                }
            }
        }

        public override void UpdateSimpleRead(OpcValue val)
        {
            // With no held read, the value is dropped: neither _LastVal nor any callback changes.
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
                // The next queued read moves into _reading only after this answer is sent; GetLast
                // has also set _PrevVal, so the spy timer resends nothing until the cache differs
                // from this value.
                NextReading();
            }
            
            
        }

        public override void UpdateHistoryRead(OpcValue[] values, IHistorianReadAnswer HistorianReading, IHistoricAdviseAnswer AdviseReading)
        {
           
            OpcValue[] data = new OpcValue[values.GetLength(0)];


            // sa is true only when the caller passes neither answer; such a batch then goes to the
            // subscription stored by Advise.
            bool sa = (HistorianReading == null && AdviseReading == null) ? true : false; 

            //Conversion time into UTC format
            for (int i = 0; i < data.GetLength(0); i++)
            {
                // Each value is copied with its time converted to UTC; an empty array still yields
                // an empty batch that is delivered.
                data[i] = new OpcValue(values[i].Value, values[i].Quality, (values[i].Time).ToUniversalTime());
            }

            if ( HistorianReading != null)
            {
                HistorianReading.OnRead(data);
                HistorianReading = null;
            }

            // Callbak for snapshot subscribe
            if (AdviseReading != null)
            {
                AdviseReading.OnRead(data);
                AdviseReading = null;
            }

            // For example, if only HistorianReading is given, only that reader gets the data; if
            // both are null and Advise was never called, nobody does.
            if ( sa && _AdviseSubscribeReading != null)
            {
                _AdviseSubscribeReading.OnRead(data);
            }
           
        }

        public override IDriverElement OverrideAddChild(IElementOptions options, IItemCallback callback)
        {
            if (options.Kind == "MeasuringUnit")
            {
                _MeasuringUnit = new MeasuringUnitProperty_Vkg2(this, callback);
                return _MeasuringUnit;
            }
            else if (options.Kind == "Description")
            {
                _ValueName = new ValueNameProperty_Vkg2(this, callback);
                return _ValueName;
            }
            else
            {
                // ThrowNoImpl always throws, so any other child kind fails and the return below is
                // never reached.
                ThrowNoImpl("AddChild");
            }
            return null;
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
                // A non-boolean value makes the cast throw; otherwise the write is confirmed with
                // code 0 at once, with no device traffic.
                _device._can_disconnect = (bool)value;
                writing.OnWrite(0);
                return;
            }

            if (_options.Kind == "AllVariables.Service.Password")
            {
                // The password is only stored on the Vkg2Device and confirmed with 0 immediately;
                // the cast throws if the device is not a Vkg2Device.
                Vkg2Device dev = (Vkg2Device)this._device;
                dev._Password = (string)value;
                writing.OnWrite(0);
                return;
            }

            // Any other write becomes a DirectWrite command; the answer is kept in both _writing
            // and the command and is not called here.
            _writing = writing;
            ClientCommand clientCommand = new ClientCommand();
            clientCommand._type = ClientCommand.TType.DirectWrite;
            clientCommand._writing_answer = writing;
            clientCommand._writing_value = value;
            _clienCmd.Add(clientCommand);
        }
       
        public override void Read(IReadAnswer reading)
        {
            // Archive items get no UpdateSimpleRead (their command answers the read), so their
            // reads are not queued.
            HoldReading(reading, !_options.Kind.StartsWith("AllVariables.Archive") && !_options.Kind.StartsWith("AllVariables.Itogi"));
            // The command carries the same answer that HoldReading just held or queued.
            ClientCommand clientCommand = new ClientCommand();
            clientCommand._type = ClientCommand.TType.DirectRead;
            clientCommand._reading_answer = reading;
            _clienCmd.Add(clientCommand);
        }

        public override IHistoricAdvising Advise(DateTime startTime, IHistoricAdviseAnswer answer)
        {
            if (answer == null)
            {
                throw new ArgumentNullException("answer");
            }
            
            // The newest answer replaces any earlier one as the target for batches that arrive
            // without an explicit answer.
            _AdviseSubscribeReading = answer;

            // Создаём подписку 
            Advising subscribeAdvising = new Advising(startTime, this, answer);
            advisings.Add(subscribeAdvising);

           // Создаём комманду
            ClientCommand advise_clientCommand = new ClientCommand();
            advise_clientCommand._type = ClientCommand.TType.Advise;
            advise_clientCommand._startTime = startTime;
            // The first request covers startTime up to the UTC moment of this call.
            advise_clientCommand._endTime = DateTime.UtcNow;
            advise_clientCommand._advise_answer = answer;

            // Запишем комманду во временную структуру
            _clienCmd.Add(advise_clientCommand);
            // Вернём подписку
            return subscribeAdvising;
        }

        public override void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer answer)
        {
            if (answer == null)
            {
                throw new ArgumentNullException("answer");
            }
            
            // Overwrites any reader stored earlier; the command keeps its own reference to this
            // answer.
            _HistorianSubscribeReading = answer;
            
            ClientCommand HistoryRead_clientCommand = new ClientCommand();
            HistoryRead_clientCommand._type = ClientCommand.TType.HistoryRead;
            HistoryRead_clientCommand._startTime = startTime;
            // Both bounds pass through unchanged, with no check that start comes before end.
            HistoryRead_clientCommand._endTime = endTime;
            HistoryRead_clientCommand._history_read_answer = answer;

            // Запишем комманду во временную структуру
            _clienCmd.Add(HistoryRead_clientCommand);
        }

    }
}
