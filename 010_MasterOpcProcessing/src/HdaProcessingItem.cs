/*
 * Represents one scheme element to the OPC server, serving both historical (HDA) and live (DA)
 * clients over a single driver item. Reads, writes and raw advises go straight to the driver item
 * adapter, which is looked up first among the dynamic driver items and then among the static ones.
 * Live values arrive through OnData into a DataCache shared by this item's DaAdvisors. The
 * processing timer calls OnTimer, which ticks each advisor and tells the driver item when the
 * shortest requested update interval changes. A client counter is raised by AddOrFind and
 * AdviseItem and lowered by Unregister. When it falls below one, the item removes itself from
 * ProcessingItems.
 */
namespace MasterOpc.Processing
{
    using System;
    using System.Collections;
	using MasterOpc.Configurator;
    using AlvaVio.OPC;
    using AlvaVio.MasterOpc.Common;
    using FenlaVio.Library;
    using FenlaVio.Library.Opc;
    using FenlaVio.Library.Win32;
    using FenlaVio.Opc.Hard;
    using FenlaVio.Opc.HDA;

    public class HdaProcessingItem : IHdaProcessingItem, ICallbacker, IItemCallback, FenlaVio.OpcServer.IProcessingItem
    {
        private MasterOpc.Configurator.ISchemeElement element;
        #region Constructors

        public HdaProcessingItem(Processing processing, MasterOpc.Configurator.ISchemeElement element)
        {
            this.processing = processing;
            this.element = element;
        }
        #endregion

        #region IDALogger Members
        DataCache DataCache = new DataCache();
        private DriverItems DriverItems { get { return processing.DriverItems; } }
        private IDriverItemAdapter _driverItem;
        private long advises_ChangeTick = 0;
        private long driverItemsChangeTick = 0;
        /// <summary>
        /// Recomputed when nothing is cached or when the static driver item table's tick is newer
        /// than driverItemsChangeTick. The dynamic adapters are scanned without stopping at a hit,
        /// so if several contain the element, the last one enumerated wins. The static table is
        /// consulted only when none match.
        /// </summary>
        public IDriverItemAdapter DriverItem
        {
            get
            {
                if(_driverItem == null || DriverItems.ChangeTick> driverItemsChangeTick)
                {
                    this._driverItem = null;
                    foreach(DynamicDriverItemAdapter A in processing.DynamicDriverItems.Table.Values)
                    {
                        if(A.DriverElements.Contains(element))
                        {
                            this._driverItem = (IDriverItemAdapter) A.DriverElements[element];
                        }
                    }
                    if(_driverItem == null)
                    {
                            this._driverItem = DriverItems.Find(element);
                    }
                }
                return _driverItem;
            }
        }

        public IItemCallback ItemCallback
        {
            get
            {
                return this;
            }
        }
        Processing processing = null;
        ArrayList Advisors = new ArrayList();
        
        /// <summary>
        /// Минимальный период опроса
        /// </summary>
        TimeSpan _subscribePeriod = TimeSpan.Zero;
        long subscribePeriod_ChangeTick = 0;

        /// <summary>
        /// Returns TimeSpan.MaxValue when there are no advisors. An advisor asking for zero counts
        /// as 400 ms, so advisors at 1 s and 0 give 400 ms, and a single advisor at 100 ms gives
        /// 100 ms.
        /// </summary>
        private TimeSpan CalcMinSubscribePeriod()
        {
            TimeSpan result = TimeSpan.MaxValue;
            foreach (IAdvisor o in Advisors)
            {
                TimeSpan t = o.UpdateInterval;
                if (t == TimeSpan.Zero)
                {
                    t = TimeSpan.FromMilliseconds(400);
                }
                if (t < result)
                {
                    result = t;
                }
            }
            return result;
        }
        /// <summary>
        /// Recomputed on every read; the field only holds a copy of the latest result.
        /// </summary>
        private TimeSpan MinSubscribePeriod
        {
            get
            {
                _subscribePeriod = CalcMinSubscribePeriod();
                return _subscribePeriod;
            }
        }
        private void UpdateItemCallback()
        {
            advises_ChangeTick = HighPerformanceTimer.Now;
        }
        // Первая подписавшаяся переменная устанавливает время старта
        static DateTime startItemDate = DateTime.Now;
        /// <summary>
        /// Each DA item gets its own advisor over this item's shared cache and counts as one more
        /// client.
        /// </summary>
        public void AdviseItem(FenlaVio.OpcServer.IOpcItem item)
        {
            IAdvisor newAdvisor =
                new DaAdvisor(
                DataCache,
                item
            );
            Advisors.Add(newAdvisor);
            AddOpcClient();

            UpdateItemCallback();
        }

        /// <summary>
        /// The returned object is the handle the client later passes to Unadvise.
        /// </summary>
        public object AdviseRaw(DateTime startTime, TimeSpan updateInterval, IHdaReading reading)
        {
            return this.DriverItem.Advise(startTime, new AdviseAnswerAdapter(reading));
        }
        /// <summary>
        /// A point read is expressed as a range whose start and end are both timeStamp.
        /// </summary>
        public void ReadAtTime(DateTime timeStamp, IHdaReading reading)
        {
            DriverItem.Read(timeStamp, timeStamp, new ReadAnswerAdapter(reading));
        }
        public void ReadRaw(DateTime startTime, DateTime endTime, bool bounds, int maxValues, IHdaReading reading)
        {
            DriverItem.Read(startTime, endTime, new ReadAnswerAdapter(reading));
        }
        public bool IsReadable
        {
            get
            {
                return true;
            }
        }

        private Property FindPropertyByOpcId(OpcProps opcId)
        {
            foreach (Property p in element.Data.Properties)
            {
                if (p.PropertyDescription.OpcId == (int)opcId)
                {
                    return p;
                }
            }
            return null;
        }

        /// <summary>
        /// Only data type, description, engineering units and tag are answered, the first three
        /// from the element's OPC properties. Tag is the constant true, and every other id gives
        /// null.
        /// </summary>
        public object GetAttribute(OpcHdaAttributeId attributeId)
        {
            Property p = null;
            switch ((OpcHdaAttributeId)attributeId)
            {
                case OpcHdaAttributeId.OPCHDA_DATA_TYPE:
                    return OpcHlp.Type2VarType(this.element.SchemerItem.OpcProperties.ValueType);
                case OpcHdaAttributeId.OPCHDA_DESCRIPTION:
                    return element.SchemerItem.OpcProperties.Description;
                case OpcHdaAttributeId.OPCHDA_EU_INFO:
                    return element.SchemerItem.OpcProperties.EuUnits;
                case OpcHdaAttributeId.OPCHDA_TAG:
                    return true;
            }
            if (p != null)
            {
                return p.Value;
            }
            return null;
        }
        /// <summary>
        /// A null attribute value is still reported, with Values and TimeStamps left unset.
        /// Otherwise the single value is stamped with startItemDate, which is static and so the
        /// same for every item.
        /// </summary>
        public void ReadAttribute(DateTime startTime, DateTime endTime, int attributeId, IHdaAttributeReading reading)
        {
            OpcHdaAttribute attribute = new OpcHdaAttribute();
            attribute.Client = 0;
            attribute.Id = attributeId;
            object v = GetAttribute((OpcHdaAttributeId)attributeId);
            if (v != null)
            {
                attribute.Values = new object[] { v };
                attribute.TimeStamps = new DateTime[] { startItemDate };
            }
            reading.OnReadAttribute(attribute);
        }
        int _clientsCounter = 0;
        public void AddOpcClient()
        {
            _clientsCounter++;
        }
        /// <summary>
        /// Removal is keyed by the scheme element, so a later AddOrFind for the same element builds
        /// a fresh item with a new cache and advisor list.
        /// </summary>
        public void Unregister()
        {
            _clientsCounter--;
            if (_clientsCounter < 1)
            {
                processing.ProcessingItems.RemoveItem(element);
            }
            UpdateItemCallback();
        }
        /// <summary>
        /// Always answers with an empty value set and result code 0.
        /// </summary>
        public void ReadModified(DateTime startTime, DateTime endTime, int maxValues, IHdaReading reading)
        {

            reading.OnRead(new OpcHdaValues(), 0);
        }

        /// <summary>
        /// Handles implementing IHistoricAdvising are cancelled. Anything else is treated as a DA
        /// advisor and dropped from the list, and null is ignored.
        /// </summary>
        public void Unadvise(object advisor)
        {
            if (advisor == null)
            {
                return;
            }
            if (advisor is IHistoricAdvising)
            {
                ((IHistoricAdvising)advisor).Cancel();
            }
            else
            {
                Advisors.Remove(advisor);
                UpdateItemCallback();
            }
        }

        TimeSpan oldSubscribePeriod = TimeSpan.MaxValue;
        /// <summary>
        /// oldSubscribePeriod starts at MaxValue, which is also what an empty advisor list yields,
        /// so nothing is signalled until an advisor exists. When the minimum changes, for example
        /// from 1 s to 400 ms after a zero-interval advisor joins, DriverItem.OnChange is called
        /// once and the new value is remembered.
        /// </summary>
        private void CheckAndUpdateSubscribePeriod()
        {
            if (this.oldSubscribePeriod != MinSubscribePeriod)
            {
                this.DriverItem.OnChange();
                TraceHlp.WriteArgs("ChangeSubscribePeriod", this.SubscribePeriod, this.element.TreeElement.NameInTree);
                this.oldSubscribePeriod = MinSubscribePeriod;
            }
        }

        #endregion

        #region IItemCallback Members
        public void OnData(OpcValue[] values)
        {
            // Array delivery is rejected; the single-value overload is the path that fills the
            // cache.
            throw new NotSupportedException("IItemCallback.OnData(values) больше не поддерживается, должен использоваться интерфейс IHistoricRuntimeElement");
        }

        /// <summary>
        /// Maps the no-advisor MaxValue to zero.
        /// </summary>
        public TimeSpan SubscribePeriod
        {
            get
            {
                TimeSpan res = MinSubscribePeriod;
                if (res == TimeSpan.MaxValue)
                {
                    res = TimeSpan.Zero;
                }
                return res;
            }
        }

        public void OnData(OpcValue value)
        {
            // Stores the value in the cache that every DaAdvisor of this item was built with.
            this.DataCache.Value = value;
        }

        /// <summary>
        /// Called by Processing on each 200 ms timer tick. The period check runs first, so a
        /// changed interval is reported before the advisors tick.
        /// </summary>
        public void OnTimer()
        {
            this.CheckAndUpdateSubscribePeriod();
            foreach (IAdvisor a in Advisors)
            {
                a.OnTick();
            }
        }
        #endregion

        #region IProcessingItem Members

        void FenlaVio.OpcServer.IProcessingItem.Write(object value, FenlaVio.OpcServer.IWriting writing)
        {
            this.DriverItem.Write(value, new DaWritingAdapter(writing));
        }

        /// <summary>
        /// Removes only the first advisor bound to this OPC item. The break also stops the foreach
        /// over a list just modified, which an ArrayList enumerator would reject with an exception.
        /// The client count is lowered even when no advisor matched.
        /// </summary>
        void FenlaVio.OpcServer.IProcessingItem.Unregister(FenlaVio.OpcServer.IOpcItem item)
        {
            DaAdvisor a;
            foreach (Object o in Advisors)
            {
                a = o as DaAdvisor;
                if (a != null)
                {
					if (a.Item == item)
					{
						Advisors.Remove(a);
						break;
					}
                }
            }
            Unregister();
        }

        void FenlaVio.OpcServer.IProcessingItem.Read(FenlaVio.OpcServer.IReading reading)
        {
            this.DriverItem.Read(new DaReadAnswerAdapter(reading));
        }

        #endregion

	}
}
