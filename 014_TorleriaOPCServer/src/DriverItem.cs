using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;


namespace Torleria.OPC.Server
{
    /// <summary>
    /// Base for one data-server item on a metering device. Operations a device model does not
    /// support throw UserException, so each subclass overrides only what its model serves.
    /// </summary>
    class DriverItem : DriverElement, IRuntimeElement, IHistoricRuntimeElement
    {

        public TimeWatcher _timerSpySend = null;

        public BasicDevice _device = null;  //Device on which this item is created

        public TimeSpan _ParentSubscribePeriod;

        //last value of the item readed to datachache
        public OpcValue _LastVal;
        /// <summary>
        /// Value last pushed to the client; TimerSpySend compares the fresh reading with it to
        /// decide whether to push again.
        /// </summary>
        public OpcValue _PrevVal;

        public IReadAnswer _reading;        // answer interface for direct reading from Master OPC
        // Direct reads waiting behind the one held in _reading, answered in order.
        private readonly Queue<IReadAnswer> _pendingReads = new Queue<IReadAnswer>();

        /// <summary>
        /// Holds a direct read in _reading, or, when queued and one is already held, lets it wait
        /// behind it.
        /// </summary>
        protected void HoldReading(IReadAnswer reading, bool queued)
        {
            lock (_pendingReads)
            {
                if (_reading == null || !queued)
                    _reading = reading;
                else
                    _pendingReads.Enqueue(reading);
            }
        }

        /// <summary>
        /// Once _reading is answered, the next waiting read takes its place.
        /// </summary>
        protected void NextReading()
        {
            lock (_pendingReads)
            {
                _reading = _pendingReads.Count > 0 ? _pendingReads.Dequeue() : null;
            }
        }
        public IWriteAnswer _writing;       // answer interface for direct writing from Master OPC

        //Individual item attributes
        public ItemAttributes _iAttr;

        //Snapshot subscribe
        public System.Collections.ArrayList advisings;
        public IHistorianReadAnswer _HistorianSubscribeReading = null;
        public IHistoricAdviseAnswer _AdviseSubscribeReading = null;

        public MeasuringUnitProperty _MeasuringUnit;
        public ValueNameProperty _ValueName;

        /// <summary>
        /// Advise and history callbacks are held here so that the results for a queued command can
        /// reach the requester.
        /// </summary>
        public DateTime _lastAdvisedTime;
        // Client Command Array
        public ClientCommandArray _clienCmd;

        //This flag is true then this item is subscribed
        public bool _IsAdvised;

        /// <summary>
        /// Переменная устройства device
        /// </summary>
        public DriverItem(IElementOptions options, MainDriver driver, IItemCallback callback, BasicDevice device)
            : base(options, driver, callback)
        {
            _device = device;
            _clienCmd = new ClientCommandArray();
            advisings = new ArrayList();
            _PrevVal = new OpcValue();
        }

        #region overridable methods of masterOPC technology

        /// <summary>
        /// Timer callback. It pushes a value only when its value or quality differs from the last
        /// one pushed, so an unchanged reading costs no client traffic. A zero period means the
        /// item has no periodic push.
        /// </summary>
        public virtual void TimerSpySend(DateTime now)
        {
            if (_ParentSubscribePeriod != TimeSpan.Zero)
            {
                _LastVal = _device.GetOpcValueByItem(this);

                // On the first tick _PrevVal may still be unset, so the comparison relies on
                // OpcValue having a default.
                if (!_LastVal.Value.Equals(_PrevVal.Value) || !_LastVal.Quality.Equals(_PrevVal.Quality))
                {
                    UpdateValueToolkit();
                }
            }
        }

        public virtual void UpdateValueToolkit()
        {
            _callback.OnData(GetLast());
        }

        /// <summary>
        /// Marks the value as sent before returning it. Every push or read answer therefore resets
        /// the change check in TimerSpySend.
        /// </summary>
        public virtual OpcValue GetLast()
        {
            _PrevVal = _LastVal;
            // The client receives UTC time, while the cached value keeps the time it was stored
            // with.
            OpcValue res = new OpcValue(_LastVal.Value, _LastVal.Quality, _LastVal.Time.ToUniversalTime());
            return res;
        }

        /// <summary>
        /// Items without an Interval property have no watcher, so ticks are ignored for them.
        /// </summary>
        public override void OnTimer()
        {
            if (_timerSpySend != null)
            {
                _timerSpySend.OnTick();
            }
        }

        public virtual void UpdateSimpleRead(OpcValue val)
        {
            throw new UserException("Метод UpdateSimpleRead не должен был вызываться!", _device._Services);
        }

        public virtual void UpdateHistoryRead(OpcValue[] values, IHistorianReadAnswer HistorianReading, IHistoricAdviseAnswer AdviseReading)
        {
            throw new UserException("Метод UpdateHistoryRead не должен был вызываться!", _device._Services);
        }

        public override IDriverElement AddChild(IElementOptions options, IItemCallback callback)
        {
            return this.OverrideAddChild(options, callback);
        }

        public virtual void Write(object value, IWriteAnswer writing)
        {
            throw new UserException("Метод Write не должен был вызываться!", _device._Services);
        }

        public virtual void Read(IReadAnswer reading)
        {
            throw new UserException("Метод Read не должен был вызываться!", _device._Services);
        }

        /// <summary>
        /// The engine's subscription period changed: the device polls at it, or at the item's own
        /// Interval once no client is subscribed (period zero).
        /// </summary>
        public virtual void OnChange()
        {
            TimeSpan period = _callback.SubscribePeriod;
            _device.ChangeSubscribeInterval(this, period != TimeSpan.Zero ? period : _ParentSubscribePeriod);
        }

        public void ThrowNoImpl(string funcName)
        {
            throw new UserException(string.Format("Метод DriverItem.{0} не имеет реализации и не должен был вызываться ", funcName), null);
        }

        #endregion overridable methods of masterOPC technology

        #region History Advise
        public virtual IHistoricAdvising Advise(DateTime startTime, IHistoricAdviseAnswer answer)
        {
            throw new UserException("Метод Advise не должен был вызываться!", _device._Services);
        }
        #endregion(History Advise)


        #region History Read
        public virtual void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer answer)
        {
            throw new UserException("Метод Read не должен был вызываться!", _device._Services);
        }
        #endregion history read

        #region overridable functions of individual devices

        public virtual IDriverElement OverrideAddChild(IElementOptions options, IItemCallback callback)
        {
            throw new UserException("Метод OverrideAddChild не должен был вызываться!", _device._Services);

        }
        #endregion override functions of individual devices
    }
}
