using System;

namespace Torleria.OPC.Server 
{
    /// <summary>
    /// A polled timer with no thread of its own. The callback runs only inside OnTick, on the
    /// caller's thread.
    /// </summary>
    internal class TimeWatcher 
    {
        public delegate void CallbackDelegate(DateTime now);

        public enum SetIntervalKind
        {
            /// <summary>Use the new interval to calculate when is the next callback.</summary>
            UpdateNextCallbackCall = 0x00,

            /// <summary>Reset the time watcher to be current (so the next callback will be in these many seconds).</summary>
            UpdateNow = 0x01
        }

        private CallbackDelegate    exCallbackHandler  = null;

        private TimeSpan            interval           = default(TimeSpan);
        private TimeSpan            setInterval        = default(TimeSpan);
        /// <summary>
        /// MinValue makes the first OnTick with a non-zero interval fire immediately.
        /// </summary>
        private DateTime            lastCallback       = DateTime.MinValue;
        private SetIntervalKind     setIntervalKind    = SetIntervalKind.UpdateNextCallbackCall;

        public TimeWatcher(TimeSpan interval, CallbackDelegate callback, SetIntervalKind setIntervalKind) 
        {
            this.setIntervalKind = setIntervalKind;
            Initialize(interval);
            exCallbackHandler = callback;
        }

        public TimeWatcher(TimeSpan interval, CallbackDelegate callback) : this(interval, callback, SetIntervalKind.UpdateNextCallbackCall) { }

        private void Initialize(TimeSpan interval) 
        {
			this.interval = setInterval = interval;
        }

        private void FireCallback(DateTime now) 
        {
			if(exCallbackHandler != null) 
				exCallbackHandler(now);
        }

        public TimeSpan Interval 
        {
            get { return interval; }
            set
            {
				setInterval = value;
				// With UpdateNow the new interval applies from the next tick. Otherwise it applies
				// after the next callback or a ResetInterval call.
				if(setIntervalKind == SetIntervalKind.UpdateNow) 
					ResetInterval();
            }
        }

        /// <summary>Use the new interval to calculate when will the next callback be invoked.
        ///   Call this when you change <c>Interval</c> to see the new value to take effect. </summary>
        public void ResetInterval() 
        {
			// Only the interval is swapped. The next fire is still measured from lastCallback.
			interval = setInterval;
        }

        /// <summary>Get the latest callback (in DateTime representation); <code>DateTime.MinValue</code> if not called at all.</summary>
        public DateTime LatestCall 
        {
			get { return lastCallback; }
        }

        /// <summary>Call this method every cycle to provide a heartbeat and invoke 
        /// the provided callback if any. If you don't call this, watcher won't work. </summary>
        public void OnTick() 
        {
            // infinite watcher
            if(Interval == TimeSpan.Zero) 
            {
				interval = setInterval;
				return;
            }

            DateTime now = DateTime.Now;
			// The comparison is strict. With a 5 s interval, a tick exactly 5 s after the last
			// callback does not fire.
			if(now-lastCallback > Interval) 
            {
				FireCallback(now);
				// The stamp is taken from before the callback runs. If the callback throws,
				// lastCallback is not updated and the next tick fires again.
				lastCallback = now;

				interval = setInterval;
            }
        }
    }
}
