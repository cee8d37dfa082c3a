/*
 * Registry of live processing items keyed by scheme element, used by the registration paths and
 * the processing timer. AddOrFind creates an item only on the first request for an element but
 * raises its client count on every call. RemoveItem is called by the item itself when its count
 * drops below one. ChangeTick is refreshed on every add and remove, and enumeration yields the
 * items themselves.
 */
using System.Collections;
using AlvaVio.MasterOpc.Common;
using FenlaVio.Library;
using FenlaVio.Library.Win32;

namespace MasterOpc.Processing
{
    using MasterOpc.Configurator;
    public class ProcessingItems : IEnumerable
    {
        #region Public methods

        public HdaProcessingItem AddOrFind(ISchemeElement element)
        {
            if (!items.ContainsKey(element))
            {
                items[element] = new HdaProcessingItem(processing, element);
            }
            UpdateTick();
            HdaProcessingItem result = (HdaProcessingItem)items[element];
            result.AddOpcClient();
            return result;
        }

        /// <summary>
        /// An unknown element gets a new NullProcessingItem each time rather than null, and no item
        /// is created for it.
        /// </summary>
        public ICallbacker Find(object element)
        {
            if (!items.ContainsKey(element))
            {
                return new NullProcessingItem();
            }

            return (HdaProcessingItem)items[element];
        }

        #endregion

        #region Private data

        Processing processing = null;

        Hashtable items = new Hashtable();

        #endregion

        #region Constructors

        public ProcessingItems(Processing processing)
        {
            this.processing = processing;
        }
        #endregion

        /// <summary>
        /// HighPerformanceTimer reading of the last add or remove, for callers that compare ticks.
        /// </summary>
        long _changeTick;
        public long ChangeTick
        {
            get { return _changeTick; }
        }
        void UpdateTick()
        {
            _changeTick = HighPerformanceTimer.Now;
        }

        public void RemoveItem(ISchemeElement key)
        {
            this.items.Remove(key);
            this.UpdateTick();
        }

        #region IEnumerable Members

        public IEnumerator GetEnumerator()
        {
            return items.Values.GetEnumerator();
        }
        #endregion
    }
}
