/*
 * Processing is the base of the OPC processing layer; a subclass supplies the scheme root, the
 * logger and the driver factory method. Clients register through the HDA RegisterItem,
 * RegisterAggregates or the DA RegisterItem. Each resolves a full name to a scheme element and
 * gets its HdaProcessingItem from ProcessingItems. StartDriver builds the static and dynamic
 * driver item tables from the scheme, starts the driver and then publishes the tables; StopDriver
 * tears the driver down. Two Windows Forms timers run on the UI message loop: every 200 ms one
 * drives item advisors and dynamic adapters, and every 1.3 s the other stops the driver once
 * runtime mode is off.
 */
using System;
using System.Collections;
using System.Threading;
using System.Diagnostics;
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;
using FenlaVio.Library;
using FenlaVio.Library.Win32;
using System.Xml.Serialization;
using FenlaVio.Opc.Hard;
using MasterOpc.Engine;
using FenlaVio.Opc.HDA;
using MasterOpc.Configurator;

namespace MasterOpc.Processing
{
    using FenlaVio.Library.Opc;
    using FenlaVio.OpcServer;
    using MasterOpc_Gui;
    using Alvavio.Opc;
    using FenlaVio.Working;

	public abstract class Processing : FenlaVio.OpcServer.IProcessing, IHdaProcessing, MasterOpc.Engine.IProcessing, IDisposable
	{
        IDriver runtimeDriver;
        #region Private data

        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        System.Windows.Forms.Timer checkTimer = new System.Windows.Forms.Timer();

        public ProcessingItems _processingItems;
        DriverItems driverItems = new DriverItems();
        DynamicDriverItems dynamicDriverItems = new DynamicDriverItems();
        DateTime lastStart = DateTime.Now;

        #endregion

        #region Implementation of IProcessingHda

        public abstract ISchemeElement Root { get; }
        
        public abstract AlvaVio.MasterOpc.Common.ILogging Logger { get; }
        public abstract AlvaVio.MasterOpc.Common.IDriver NewDriver();
        #endregion

        #region Constructors

        public Processing()
        {
            timer.Tick += new EventHandler(timer_Tick);
            timer.Interval = 200;
            timer.Enabled = true;

            checkTimer.Tick += new EventHandler(checkTimer_Tick);
            checkTimer.Interval = (int)TimeSpan.FromSeconds(1.3).TotalMilliseconds;
            checkTimer.Start();
        }

        public IDriver RuntimeDriver
        {
            get { return runtimeDriver; }
        }

        #endregion

        public DriverItems DriverItems
        {
            get
            {
                return driverItems;
            }
        }

        public DynamicDriverItems  DynamicDriverItems
        {
            get
            {
                return dynamicDriverItems;
            }
        }

        #region Implementation of IProcessing

        /// <summary>
        /// An element without a dynamic driver item gets an empty collection rather than null.
        /// </summary>
        public IElementCollection GetDynamicChilds(ISchemeElement element)
        {
            DynamicDriverItemAdapter res = this.DynamicDriverItems.Find(element);
            return res == null
                ? new EmptyElementCollection()
                : res.Elements;
        }
        public ProcessingItems ProcessingItems
        {
            get
            {
                if (_processingItems == null)
                {
                    _processingItems = new ProcessingItems(this);
                }
                return _processingItems;
            }
        }

        public IHdaProcessingItem RegisterItem(IHdaClientItem client)
        {
            string fullName = client.Id;
            ISchemeElement element = SchemeElementHlp.GetChildByFullName(this.Root, fullName);
            return this.ProcessingItems.AddOrFind(element);
        }

        /// <summary>
        /// Groups the named group's children by their AggregateId property, skipping children
        /// without it. The value is cast to int and added with Hashtable.Add, which throws on a
        /// repeated id; either failure is traced and the child is left out. The key cast runs
        /// before AddOrFind, so a non-int value registers nothing. A duplicate id is rejected only
        /// after AddOrFind has already registered that child, and the first child with that id
        /// keeps it.
        /// </summary>
        public IHdaRegisteredAggregates RegisterAggregates(IHdaClientItem client)
        {
            ISchemeElement opcGroup = SchemeElementHlp.GetChildByFullName(this.Root, client.Id);
            Hashtable aggregates = new Hashtable();
            foreach (ISchemeElement e in opcGroup.TreeElement.ChildElements)
            {
                Property aggregate = PropertiesHlp.FindProperty(e.Data.Properties, "AggregateId");
                // Ключевое слово OPC - AggregateId
                // если не не указан, то игнорируем переменную
                // если такой переменной нет, то игнорируем
                if (aggregate != null)
                {
                    try
                    {
                        aggregates.Add((int)aggregate.Value, this.ProcessingItems.AddOrFind(e));
                    }
                    catch (Exception ex)
                    {
                        TraceHlp.WriteException(ex);
                    }
                }
            }
            return new RegisteredAggregates(aggregates);
        }

        /// <summary>
        /// Does nothing while a driver is running. Outside runtime mode a KeyException is raised
        /// and only logged, and a null driver from NewDriver returns silently.
        /// </summary>
        public void StartDriver()
        {
            if (runtimeDriver != null)
                return;

            try
            {
                Logger.AddMessage("Стартуем драйвер");
                if (!FenlaVio.Working.Runtime.RuntimeMode)
                {
                    throw new KeyException();
                }
                IDriver driver = this.NewDriver();
                if (driver == null)
                    return;

                Hashtable dynamicDriverItems;
                // The tables are built before Start but assigned only after Start succeeds. A
                // failing Start leaves runtimeDriver null and the previous tables in place.
                Hashtable driverItems = DriverStructurer.BuildDriverItems(this.Root, driver, this.ProcessingItems, out dynamicDriverItems);
                driver.Start();

                this.runtimeDriver = driver;
                this.DriverItems.Table = driverItems;
                this.DynamicDriverItems.Table = dynamicDriverItems;
                this.lastStart = DateTime.Now;
                Logger.AddMessage("Драйвер успешно стартовал");
            }
            catch (KeyException ex)
            {
                Trace.WriteLine(string.Format("Ошибка при старте драйвера - '{0}'", ExceptionHlp.GetInnersMessages(ex)));
                Logger.AddMessage(string.Format("Ошибка при старте драйвера - '{0}'", ExceptionHlp.GetInnersMessages(ex)));
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
                Logger.AddMessage(string.Format("Ошибка при старте драйвера - '{0}'", ExceptionHlp.GetInnersMessages(ex)));
            }
        }

        public void StopDriver()
        {
            if (runtimeDriver != null)
            {
                this.Logger.AddMessage("Останавливаем драйвер");
                Trace.WriteLine("Останавливаем драйвер");
                this.runtimeDriver.Stop();
                this.runtimeDriver.Dispose();
                this.runtimeDriver = null;
                Trace.WriteLine("Драйвер остановлен");
                this.Logger.AddMessage("Драйвер остановлен");
            }
            // The static table is replaced with an empty one even when no driver was running.
            this.DriverItems.Table = new Hashtable();
        }

        /// <summary>
        /// Reading reports whether a driver object is held; setting true starts the driver and
        /// setting false stops it.
        /// </summary>
        public bool IsRunTime
        {
            get
            {
                return (runtimeDriver != null);
            }
            set
            {
                if (value)
                {
                    this.StartDriver();
                }
                else
                {
                    this.StopDriver();
                }
            }
        }

        public void Dispose()
        {
            this.StopDriver();
            // A new delegate for the same method and target compares equal, so this removes the
            // handler added in the constructor.
            timer.Tick -= new EventHandler(timer_Tick);
        }
        public class KeyException : Exception
        {
            public KeyException() : base("Не найден электронный ключ защиты") { }
        }

        /// <summary>
        /// Runs every 200 ms on the UI thread. CheckUpdates and BuildItems run as two separate
        /// passes, so every dynamic adapter is checked before any builds.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            foreach (HdaProcessingItem pi in ProcessingItems)
            {
                pi.OnTimer();
            }
            foreach (DynamicDriverItemAdapter ddia in this.DynamicDriverItems.Table.Values)
            {
                ddia.CheckUpdates();
            }
            foreach (DynamicDriverItemAdapter ddia in this.DynamicDriverItems.Table.Values)
            {
                ddia.BuildItems();
            }
        }

        public class RegisteredAggregates : IHdaRegisteredAggregates
        {
            Hashtable aggregates;
            public RegisteredAggregates(Hashtable aggregates)
            {
                this.aggregates = aggregates;
            }

            /// <summary>
            /// An aggregate id that was not registered yields null, as Hashtable does for a missing
            /// key.
            /// </summary>
            public IHdaProcessingItem this[int aggregate]
            {
                get { return (IHdaProcessingItem)aggregates[aggregate]; }
            }
        }
        #endregion

        #region IProcessing Members

        /// <summary>
        /// DA registration both adds a client through AddOrFind and attaches a DaAdvisor for this
        /// OPC item.
        /// </summary>
        FenlaVio.OpcServer.IProcessingItem FenlaVio.OpcServer.IProcessing.RegisterItem(IOpcItem item)
        {
            string fullName = item.GetFullName();
            ISchemeElement element = SchemeElementHlp.GetChildByFullName(this.Root, fullName);
            HdaProcessingItem pi = this.ProcessingItems.AddOrFind(element);
            pi.AdviseItem(item);
            return pi;
        }
        #endregion

        /// <summary>
        /// Polls runtime mode every 1.3 s and stops a running driver once the mode is lost. When no
        /// driver runs, StopDriver only clears the static table.
        /// </summary>
        private void checkTimer_Tick(object sender, EventArgs e)
        {
            if (!Runtime.RuntimeMode)
            {
                this.StopDriver();
            }
        }

    }
    namespace Resources
    {
        public class DummyResources
        {
        }
    }
}
