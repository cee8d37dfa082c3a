/*
 * Builds and holds the lazily created services of an OPC server process: configuration, logger,
 * driver factory, description generator, scheme loader, processing engine and GUI forms. The first
 * access to most of these properties creates the object and keeps it for the life of the core, so
 * the order of creation follows whichever property is read first. The usual chain is Config, then
 * DriverFactory and Generator, then RootDescription, which Schemer needs when it loads the default
 * scheme file. Core.Root wraps the loaded scheme in DynamicSchemeElement wrappers, whose child
 * collections merge the persisted elements with dynamic children reported by Processing. Logger
 * keeps bounded in-memory buffers of messages and frames, which clients poll by id or time.
 */
using System;
using System.IO;
using System.Collections;

using System.Windows.Forms;
using System.Reflection;

using AlvaVio.MasterOpc.Common;
using FenlaVio.Library.Xml;
using FenlaVio.Library;
using FenlaVio.Library.Functors;

using MasterOpc.Configurator;

namespace MasterOpc.Processing
{

    /// <summary>
    /// Central object that owns every lazily created service; Core, Processing, Logger and the
    /// wrappers hold a reference to it and read other services through it on demand.
    /// </summary>
    public class Core : MasterOpc.Engine.ICore, IDisposable
    {
        /// <summary>
        /// The tray icon is created and shown as soon as the core is constructed, before any other
        /// service exists; the icon receives this core as its argument.
        /// </summary>
        public Core() { ShowTrayIcon(); }

        /// <summary>
        /// Kept so that Dispose can release the icon.
        /// </summary>
        private MasterOpc_Gui.MasterOPCTrayIcon trayIcon;
        public void AddMessage(string message) { this.Logger.AddMessage(message); }
        private void ShowTrayIcon()
        {
            // Passing this core lets the icon call back into it.
            trayIcon = new MasterOpc_Gui.MasterOPCTrayIcon(this);
            trayIcon.Show();
        }

        /// <summary>
        /// Writes a snapshot into a new folder under the application startup path; the driver and
        /// each live history server write their own state into that folder.
        /// </summary>
        public void DumpState()
        {
            // The folder name carries the UTC time down to seven fractional-second digits, so two
            // dumps taken within the same second still get different folders.
            string dir = string.Format("Состояние сервера. {0:yyyy.MM.dd.HH.mm.ss.fffffff}", DateTime.UtcNow);
            dir = Path.Combine(Application.StartupPath, dir);
            Directory.CreateDirectory(dir);

            // Reading Processing.RuntimeDriver here creates Processing if it does not exist yet;
            // drivers that do not implement IDumping are skipped without an error.
            IDumping dr = Processing.RuntimeDriver as IDumping;
            if (dr != null)
                dr.Dump(dir);

            // HistoryServers drops dead references before returning, and the Target check below
            // still guards against a server collected after that pruning.
            foreach (WeakReference w in HistoryServers)
            {
                FenlaVio.Opc.HDA.OpcHdaServer server = w.Target as FenlaVio.Opc.HDA.OpcHdaServer;
                if (server != null)
                    server.Dump(dir);
            }
        }

        #region Logging

        private Logger _logger = null;
        /// <summary>
        /// Created on first access and reused; the logger keeps its buffers and message counters,
        /// so replacing it would reset every id that clients poll with.
        /// </summary>
        public Logger Logger
        {
            get
            {
                if (_logger == null)
                    _logger = new Logger(this);

                return _logger;
            }
        }
        /// <summary>
        /// Explicit interface member that hands out the same Logger instance as the public
        /// property.
        /// </summary>
        FenlaVio.OpcServer.ILogger MasterOpc.Engine.ICore.Logger
        {
            get { return this.Logger; }
        }

        #endregion

        /// <summary>
        /// Only calls the constructor, so loading a core also shows its tray icon.
        /// </summary>
        public static Core Load()
        {
            return new Core();
        }

        
        private MasterOpc.Engine.IDriverInfo _DriverInfo = null;
        /// <summary>
        /// Lazily created wrapper whose DriverName reads RootDescription, so the description is
        /// loaded only when the name is first asked for.
        /// </summary>
        public MasterOpc.Engine.IDriverInfo DriverInfo
        {
            get
            {
                if (_DriverInfo == null)
                    _DriverInfo = new DriverInfo(this);

                return _DriverInfo;
            }
        }

        private Config _config = null;
        /// <summary>
        /// Created on first access through Config.CreateConfig with the logger, so reading Config
        /// also creates the Logger.
        /// </summary>
        public Config Config
        {
            get
            {
                if (_config == null)
                    _config = Config.CreateConfig(this.Logger);

                return _config;
            }

        }
        MasterOpc.Engine.IConfig MasterOpc.Engine.ICore.Config
        {
            get { return this.Config; }
        }

        // Закріплюємо екземпляр на тривалий час
        private MasterOpc.Engine.ISchemer _schemer;
        /// <summary>
        /// The schemer constructor loads the default scheme file at once, which pulls in Config and
        /// RootDescription, and through it the Generator and the DriverFactory.
        /// </summary>
        public MasterOpc.Engine.ISchemer Schemer
        {
            get
            {
                if (_schemer == null)
                    _schemer = SchemerFactory.GetSchemer(this);

                return _schemer;
            }
        }

        private RootDescription _rootDescription = null;
        /// <summary>
        /// On failure the exception is traced and rethrown while the field stays null, so the next
        /// access tries the whole transform again.
        /// </summary>
        public RootDescription RootDescription
        {
            get
            {
                if (_rootDescription == null)
                {
                    try
                    {
                        // The generator's description text is the XML input of an XSLT transform
                        // whose result is parsed as the root description.
                        string srcText = Generator.Description;
                        string fileam = "AddGroups.xsl";
                        // The embedded stylesheet is looked up by the namespace of the
                        // DummyResources type, so the resource has to sit beside that type in the
                        // same assembly.
                        Type t = typeof(MasterOpc.Processing.Resources.DummyResources);
                        using (Stream strm = Assembly.GetAssembly(t).GetManifestResourceStream(t, fileam))
                        {
                            string transText = XsltConverting.Convert(srcText, strm);
                            this._rootDescription = SaveLoadPersist.LoadConfigFromString(transText);
                        }
                    }
                    catch (Exception e)
                    {
                        TraceHlp.WriteException(e);
                        throw;
                    }
                }

                return _rootDescription;
            }
        }


        private ToolkitFeatures _ToolkitFeatures = null;
        public ToolkitFeatures ToolkitFeatures
        {
            get
            {
                if (_ToolkitFeatures == null)
                    _ToolkitFeatures = new ToolkitFeatures(this);

                return _ToolkitFeatures;
            }
        }

        MasterOpc.Engine.IToolkitFeatures MasterOpc.Engine.ICore.ToolkitFeatures
        {
            get { return this.ToolkitFeatures; }
        }

        // Закріплюємо екземпляр на тривалий час
        ISchemeElement _DynamicRoot;
        ISchemeElement _Root;
        /// <summary>
        /// Returns a DynamicSchemeElement wrapper around the schemer's current root instead of the
        /// root itself, and builds a new wrapper when that root changes.
        /// </summary>
        public ISchemeElement Root
        {
            get
            {
                ISchemeElement s = (ISchemeElement)Schemer.Root;
                // A Load or New on the schemer replaces its root object; the reference comparison
                // notices this and rebuilds the wrapper, so the old wrapper tree with its cached
                // children is dropped.
                if (!Object.ReferenceEquals(_Root, s) || _DynamicRoot == null)
                {
                    this._DynamicRoot = new DynamicSchemeElement(this, s, null, null);
                    this._Root = s;
                }

                return this._DynamicRoot;
            }
        }
        object MasterOpc.Engine.ICore.Root
        {
            get { return this.Root; }
        }

        private MasterOpc.Engine.IRootService _RootService = null;
        public MasterOpc.Engine.IRootService RootService
        {
            get
            {
                if (_RootService == null)
                    _RootService = new RootServiceClass(this);

                return _RootService;
            }
        }


        /// <summary>
        /// Each call builds a new browse space over the current dynamic root; nothing is cached
        /// here.
        /// </summary>
        public FenlaVio.OpcServer.IBrowseTreeSpace TreeSpace
        {
            get { return new BrowseTreeSpace(this.Root); }
        }





        // Закріплюємо екземпляр на тривалий час
        private Processing _processing = null;
        /// <summary>
        /// Created once as InternalProcessing, which gets drivers from DriverFactory and reads the
        /// dynamic root from this core.
        /// </summary>
        public Processing Processing
        {
            get
            {
                if (_processing == null)
                    _processing = new InternalProcessing(this);

                return _processing;
            }
        }
        /// <summary>
        /// HdaProcessing, ICore.Processing and ICore.DaProcessing all hand out this one processing
        /// object.
        /// </summary>
        public FenlaVio.Opc.Hard.IHdaProcessing HdaProcessing
        {
            get { return this.Processing; }
        }

        MasterOpc.Engine.IProcessing MasterOpc.Engine.ICore.Processing
        {
            get { return this.Processing; }
        }
        FenlaVio.OpcServer.IProcessing MasterOpc.Engine.ICore.DaProcessing
        {
            get { return this.Processing; }
        }

        // Закріплюємо екземпляр на тривалий час
        private IDriverFactory _driverFactory;
        /// <summary>
        /// Services are set right after creation and before the factory is stored for use, so the
        /// factory and the generator and drivers it makes can reach the logger through
        /// ToolkitServices.
        /// </summary>
        public IDriverFactory DriverFactory
        {
            get
            {
                if (_driverFactory == null)
                {
                    // Any failure in CreateDriverFactory before its fallback is traced and not
                    // rethrown; an exception from the fallback itself reaches this getter and
                    // leaves the field null.
                    _driverFactory = CreateDriverFactory();
                    _driverFactory.Services =
                        new ToolkitServices(this);
                }

                return _driverFactory;
            }
        }

        /// <summary>
        /// Tries the first factory offered by the adapter sequence and, when that throws or yields
        /// null, traces the error and creates the factory type named in Config.
        /// </summary>
        private IDriverFactory CreateDriverFactory()
        {
            try
            {
                // A null result is turned into an exception so that it takes the same
                // trace-and-fall-back path as a failed load.
                AdaptersSequence w = new AdaptersSequence();
                IDriverFactory f = w.GetFirstDriverFactory();
                if (f != null)
                    return f;

                throw new Exception("метод 'AdapterSequence.GetFirstDriverFactory' вернул null");
            }
            catch (Exception e)
            {
                TraceHlp.WriteException(new Exception("Ошибка при загрузке надстроек", e));
            }

            // Fallback path: the type comes from Config.DriverFactoryType and needs a public
            // parameterless constructor for Activator.CreateInstance.
            return (IDriverFactory)Activator.CreateInstance(this.Config.DriverFactoryType);
        }


        // Закріплюємо екземпляр на тривалий час
        private IDescriptionGenerator _generator;
        /// <summary>
        /// Created once by the driver factory, so reading it forces DriverFactory into existence
        /// first.
        /// </summary>
        public IDescriptionGenerator Generator
        {
            get
            {
                if (_generator == null)
                    _generator = DriverFactory.CreateGenerator();

                return _generator;
            }
        }


        public string ProjectFileDescription
        {
            get { return "Файлы Master OPC"; }
        }
        public string ProjectFileExtention
        {
            get { return "m_opc"; }
        }




        private Form form;
        /// <summary>
        /// The server locker is passed to the main form, which owns it from then on.
        /// </summary>
        private Form NewForm(IDisposable serverLocker)
        {
            return new MasterOpc_Gui.MainForm(this, serverLocker);
        }

        public void ShowGui()
        {
            ShowGui(new MasterOpc.Engine.CoreLocker(false));
        }
        /// <summary>
        /// Reuses the open window; a new one is made only when none exists yet or the old one was
        /// disposed, and in every case the window is brought to the front.
        /// </summary>
        public void ShowGui(IDisposable serverLocker)
        {
            if (this.form == null || this.form.IsDisposed)
            {
                // IAMLOAD reads this flag; the finally block clears it even when creating or
                // showing the form throws.
                iamLoad = true;
                try
                {
                    form = NewForm(serverLocker);
                    this.form.Show();
                }
                finally
                {
                    iamLoad = false;
                }
            }
            form.BringToFront();
        }

        private bool iamLoad = false;
        /// <summary>
        /// True while the window is being made and the project loaded.
        /// </summary>
        public bool IAMLOAD
        {
            get { return iamLoad; }
        }

        public Form GetMainForm()
        {
            return this.form;
        }

        /// <summary>
        /// Going through the Processing property creates Processing if it does not exist yet.
        /// </summary>
        public void StopAllProcesses()
        {
            this.Processing.StopDriver();
        }



        #region IDisposable Members

        /// <summary>
        /// Releases the tray icon first and then Processing; errors are traced and swallowed, so an
        /// exception from the icon skips disposal of Processing.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (this.trayIcon != null)
                    this.trayIcon.Dispose();

                // Processing is created here if it was never used, because the property builds it
                // on demand.
                this.Processing.Dispose();
            }
            catch (Exception e)
            {
                TraceHlp.WriteException(e);
            }
        }

        #endregion


        #region Servers

		// list may be modified with external readers (that read "Count" and "Item")



		public IList HistoryServers
        {           
            // Each read prunes entries that are not WeakReference objects or whose target has been
            // collected, so callers add servers wrapped in WeakReference and get back only live
            // entries at the time of the read.
            get {
                
                        // The loop runs from the end so that RemoveAt does not shift entries that
                        // have not been checked yet.
                        for (int i = _HistoryServers.Count - 1; i >= 0; i--)
                        {
                            if (!(this._HistoryServers[i] is WeakReference)
                                || !((WeakReference)this._HistoryServers[i]).IsAlive
                                )
                                this._HistoryServers.RemoveAt(i);
                        }
                        
                return this._HistoryServers;            
            }
        }
        /// <summary>
        /// Pruned the same way as HistoryServers on every read.
        /// </summary>
        public IList DataServers
        {
            get
            {                
                for (int i = _DataServers.Count - 1; i >= 0; i--)
                {
                    if (!(this._DataServers[i] is WeakReference)
                        || !((WeakReference)this._DataServers[i]).IsAlive
                        )
                        this._DataServers.RemoveAt(i);
                }

                return this._DataServers;
            }
        }

        private System.Collections.ArrayList _HistoryServers  = new ArrayList();
        private System.Collections.ArrayList _DataServers     = new ArrayList();

        #endregion

        /// <summary>
        /// Resolves an item by its full name inside the dynamic root tree.
        /// </summary>
        public class RootServiceClass : MasterOpc.Engine.IRootService
        {
            public RootServiceClass(Core core)
            {
                this.core = core;
            }
            private Core core;

            #region IRootService Members

            /// <summary>
            /// Searches core.Root, so dynamic children are found as well; if the helper returns
            /// null, reading SchemerItem throws NullReferenceException.
            /// </summary>
            public MasterOpc.Engine.ISchemerItem GetItemByFullName(string fullName)
            {
                return SchemeElementHlp.GetChildByFullName(core.Root, fullName).SchemerItem;
            }

            #endregion
        }



        /// <summary>
        /// Processing implementation that obtains drivers from the core's factory and forwards Root
        /// and Logger to the core.
        /// </summary>
        private class InternalProcessing : Processing
        {
            public InternalProcessing(Core core) { this.core = core; }
            private Core core;
            
            /// <summary>
            /// Returns null instead of throwing when the driver cannot be made: a null from the
            /// factory, a failed key check or any exception is written to the log as a message.
            /// </summary>
            public override IDriver NewDriver()
            {
                try
                {
                    IDriver d = this.core.DriverFactory.CreateDriver();
                    if(d == null)
                        throw new Exception("DriverFactory.CreateDriver() вернул 'null'");

                    // The key check runs only when the build configuration holds a key different
                    // from Guid.Empty.
                    if (MasterOpc_BuildConfig.DriverKey != Guid.Empty)
                    {
                        // Проверяем ключ драйвера
                        AlvaVio.MasterOpc.Common.DriverLabelAttribute a =
                            Attribute.GetCustomAttribute(d.GetType(), 
                                typeof(AlvaVio.MasterOpc.Common.DriverLabelAttribute)) 
                                as DriverLabelAttribute;

                        // Compares the key's string form with the driver's DriverLabelAttribute
                        // label without regard to case; a driver type without that attribute is
                        // rejected.
                        if (a == null || (MasterOpc_BuildConfig.DriverKey.ToString().ToLower() != a.Label.ToLower()))
                            throw new Exception(string.Format("Драйвер не подходит для данного сервера"));
                    }

                    return d;
                }
                catch (Exception e)
                {
                    this.core.Logger.AddMessage(string.Format("Драйвер не создан: '{0}'", e.Message));
                    return null;
                }
            }

            public override ISchemeElement Root { get { return core.Root; } }
            public override ILogging Logger { get { return core.Logger; } }
        }
        /// <summary>
        /// Gives drivers and generators made by the factory access to the core's logger.
        /// </summary>
        private class ToolkitServices : IServices
        {
            public ToolkitServices(Core core) { this.core = core; }
            private Core core;

            public ILogging Logger
            {
                get { return core.Logger; }
            }
        }

        /// <summary>
        /// Declared inside Core; nothing in this class reads it.
        /// </summary>
        public enum Mode
        {
            Runtime,
            Design
        }
    }

    // Опреділення місця для для
    // спливаючих підказок у формах конфігурації
    class DriverInfo : MasterOpc.Engine.IDriverInfo
    {
        public DriverInfo(Core core) { this.core = core; }
        private Core core;

        #region IDriverInfo Members

        /// <summary>
        /// Reading this triggers RootDescription, and through it the generator and the XSLT
        /// transform, on first use.
        /// </summary>
        public string DriverName
        {
            get { return core.RootDescription.DisplayName; }
        }

        #endregion
    }


    public class NullDriverItem : MasterOpc.Processing.IDriverItemAdapter
    {
        /// <summary>
        /// Code passed to every answer callback in this class.
        /// </summary>
        private const int UnavailableCode = -2147467260;

        #region IDriverItem Members

        public void Read(DateTime startTime, DateTime endTime, IHistorianReadAnswer reading)
        {
            reading.OnRead(UnavailableCode);
        }

        public void ReadProcessed(DateTime startTime, DateTime endTime, TimeSpan resampleInterval, Alvavio.Opc.Aggregate aggregate, IHistorianReadAnswer reading)
        {
            reading.OnRead(UnavailableCode);
        }


        /// <summary>
        /// The callback gets the error code before the method returns null, so callers need to
        /// handle a null advising object.
        /// </summary>
        public AlvaVio.MasterOpc.Common.IHistoricAdvising Advise(DateTime startTime, AlvaVio.MasterOpc.Common.IHistoricAdviseAnswer reading)
        {
            reading.OnRead(UnavailableCode);
            return null;
        }

        public void Read(IReadAnswer reading)
        {
            reading.OnRead(UnavailableCode);
        }



        public void Write(object value, IWriteAnswer writing)
        {
            writing.OnWrite(UnavailableCode);
        }

        public void OnChange() { }

        #endregion
    }

    /// <summary>
    /// Maps scheme elements to driver item adapters; a lookup of an unknown element yields a
    /// NullDriverItem.
    /// </summary>
    public class DriverItems
    {
        public DriverItems() { }

        /// <summary>
        /// A new NullDriverItem is built on each miss, so two lookups of one missing element return
        /// different objects.
        /// </summary>
        public IDriverItemAdapter Find(object element)
        {
            if (driverItems.ContainsKey(element))
                return (IDriverItemAdapter)driverItems[element];

            return new NullDriverItem();
        }

        private long changeTick = 0;
        public long ChangeTick { get { return this.changeTick; } }

        private Hashtable driverItems = new Hashtable();
        public Hashtable Table
        {
            set
            {
                // The table is replaced as a whole, not merged; ChangeTick takes the current
                // high-performance timer value, so a reader that saved the old tick can see that
                // the table was swapped.
                driverItems = value;
                changeTick = Win32.HighPerformanceTimer.Now;
            }
        }
    }
    // Следит за тэгами, создавая/удаляя их для оперирования ими драйверов
    public class DynamicDriverItems
    {
        public DynamicDriverItems() { }

        public DynamicDriverItemAdapter Find(ISchemeElement element)
        {
            if (driverItems.ContainsKey(element))
                return (DynamicDriverItemAdapter)driverItems[element];

            return null;
        }

        private long changeTick = 0;
        public long ChangeTick { get { return this.changeTick; } }

        private Hashtable driverItems = new Hashtable();
        /// <summary>
        /// The getter returns the live table; changes made through it do not move ChangeTick, only
        /// assigning a new table does.
        /// </summary>
        public Hashtable Table
        {
            get { return driverItems; }
            set
            {
                driverItems = value;
                changeTick = Win32.HighPerformanceTimer.Now;
            }
        }
    }
    /// <summary>
    /// Wrapper around a persisted scheme element: Services, Data and cloning go to the source
    /// element, while the tree view and change ticks belong to the wrapper, so its children can
    /// include dynamic elements.
    /// </summary>
    [System.ComponentModel.TypeConverter(typeof(SchemeElementConverter))]
    public class DynamicSchemeElement : ISchemeElement, ICloneable, IChangeTickable
    {
        public IElementCollection parentCollection;
        public ISchemeElement sourceElement;
        public ISchemeElement parent;

        public DynamicSchemeElement(Core core, ISchemeElement sourceElement, ISchemeElement parent, IElementCollection parentCollection)
        {
            this.parentCollection = parentCollection;
            this.sourceElement = sourceElement;
            this.parent = parent;

            this.core = core;
        }

        private Core core;

        #region ISchemeElement Members
        public ISchemeElementServices Services
        {
            get { return sourceElement.Services; }
        }
        public ISchemeElementData Data
        {
            get { return sourceElement.Data; }
        }
        private ISchemeTreeElement _TreeElement = null;
        /// <summary>
        /// Built on first access and kept; its child collection is a DynamicSchemeElements over the
        /// source's children, with this wrapper as the owner.
        /// </summary>
        public ISchemeTreeElement TreeElement
        {
            get
            {
                if (_TreeElement == null)
                    _TreeElement = new SchemeTreeElement(core, sourceElement.TreeElement, this, parent);

                return _TreeElement;
            }
        }


        /// <summary>
        /// Tree view of a wrapped element: the name is read from and written to the source, while
        /// children and parent come from the dynamic tree.
        /// </summary>
        public class SchemeTreeElement : ISchemeTreeElement
        {
            private ISchemeTreeElement element;
            private ISchemeElement thisElement;
            private ISchemeElement parent;
            private Core core;

            public SchemeTreeElement(Core core, ISchemeTreeElement element, ISchemeElement thisElement, ISchemeElement parent)
            {
                this.element = element;
                this.thisElement = thisElement;
                this.parent = parent;
                this.core = core;
            }


            #region ISchemeTreeElement Members

            public string NameInTree
            {
                get { return element.NameInTree; }
                set { element.NameInTree = value; }
            }

            private IElementCollection _ChildElements = null;
            /// <summary>
            /// Created once; later changes to the source children are picked up when the collection
            /// synchronizes with its sources.
            /// </summary>
            public IElementCollection ChildElements
            {
                get
                {
                    if (_ChildElements == null)
                        _ChildElements = new DynamicSchemeElements(core, this.element.ChildElements, this.thisElement);

                    return _ChildElements;
                }
            }

            /// <summary>
            /// The parent is fixed at construction; any assignment throws.
            /// </summary>
            public ISchemeElement Parent
            {
                get { return this.parent; }
                set
                {
                    throw new Exception("...");
                }
            }

            #endregion
        }


        private MasterOpc.Engine.ISchemerItem _SchemerItem;
        public MasterOpc.Engine.ISchemerItem SchemerItem
        {
            get
            {
                if (_SchemerItem == null)
                    _SchemerItem = new SchemerItem(this);

                return _SchemerItem;
            }
        }
        
        private MasterOpc.Configurator.ISchemeTreeServices _TreeServices;
        public ISchemeTreeServices TreeServices
        {
            get
            {
                if (_TreeServices == null)
                    _TreeServices = 
                        new SchemeTreeServices(this);

                return _TreeServices;
            }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clones the source element under the given parent, so the result is a plain scheme
        /// element, not a dynamic wrapper.
        /// </summary>
        public ISchemeElement Clone(ISchemeElement parent)
        {
            return sourceElement.Clone(parent);
        }

        #endregion


        #region ICloneable Members

        /// <summary>
        /// Clones the source element under the wrapper's parent.
        /// </summary>
        public object Clone()
        {
            return this.sourceElement.Clone(this.parent);
        }

        #endregion

        #region ITickCountableElement Members

        private IChangeTickable GetTickableParentCollection()
        { return this.parentCollection as IChangeTickable; }
        private IChangeTickable GetTickableParentElement()
        { return this.sourceElement as IChangeTickable; }

        private ChangeTickKeeper _tickKeeper;
        private long oldSourseChangeTick = 0;

        /// <summary>
        /// The keeper's parent is the containing collection; on each read, a change in the source
        /// element's tick since the last read marks this wrapper as changed as well.
        /// </summary>
        public ChangeTickKeeper TickKeeper
        {
            get
            {
                if (_tickKeeper == null)
                    _tickKeeper =
                        new ChangeTickKeeper(
                            new ChangeTickKeeper.GetChangeTickParentHandler(this.GetTickableParentCollection));

                // The source's tick is saved after UpdateNow, so an unchanged source does not bump
                // this keeper again on later reads.
                IChangeTickable worked = GetTickableParentElement();
                if (worked != null && this.oldSourseChangeTick != worked.TickKeeper.ChangeTick)
                {
                    _tickKeeper.UpdateNow();
                    this.oldSourseChangeTick = worked.TickKeeper.ChangeTick;
                }

                return _tickKeeper;
            }
        }


        #endregion
    }


    /// <summary>
    /// Child collection kept in step with the source children plus the dynamic children from
    /// Processing; InnerList holds the DynamicSchemeElement wrappers that the synchronizer builds.
    /// </summary>
    public class DynamicSchemeElements : FenlaVio.Library.SynchronizedCollection, IElementCollection, ICollection, IEnumerable, IChangeTickable
    {
        private IElementCollection elements;
        private ISchemeElement thisElement;
        private Core core;
        
        public DynamicSchemeElements(Core core, IElementCollection elements, ISchemeElement thisElement)
        {
            this.elements = elements;
            this.thisElement = thisElement;
            this.core = core;
        }

        private IElementCollectionServices _Services = null;
        public IElementCollectionServices Services
        {
            get
            {
                if (_Services == null)
                    _Services = new SchemeElementCollectionServices(this);

                return _Services;
            }
        }

        /// <summary>
        /// Reads the synchronized wrapper list, not the source collection.
        /// </summary>
        public ISchemeElement this[int index]
        {
            get { return (ISchemeElement)this.InnerList[index]; }
        }

        /// <summary>
        /// Only wrappers are handled: the source element behind the wrapper is removed from the
        /// source collection; any other element is ignored and the tick is not moved.
        /// </summary>
        public void Remove(ISchemeElement element)
        {
            if (element is DynamicSchemeElement)
            {
                elements.Remove(((DynamicSchemeElement)element).sourceElement);
                this.TickKeeper.UpdateNow();
              }
        }

        public void Clear()
        {
            elements.Clear();
            this.TickKeeper.UpdateNow();
        }

        public void Sort(SortMode sortMode)
        {
            elements.Sort(sortMode);
            this.TickKeeper.UpdateNow();
        }

        /// <summary>
        /// The element goes to the source collection unchanged, and the returned index is the
        /// source collection's index.
        /// </summary>
        public int Add(ISchemeElement element)
        {
            int result = elements.Add(element);
            this.TickKeeper.UpdateNow();
            return result;
        }

        /// <summary>
        /// Two elements are taken as the same when their Data.Id values are equal, so a wrapper is
        /// kept as long as an element with its Id stays in the sources.
        /// </summary>
        private static bool IsEqualElements(object thisElement, object innerElement)
        {
            ISchemeElement tndElem = (ISchemeElement)thisElement;
            ISchemeElement innElem = (ISchemeElement)innerElement;

            return tndElem.Data.Id == innElem.Data.Id;
        }

        int oldDynamicChildsCount = 0;
        /// <summary>
        /// Puts the persisted children first and the dynamic children after them, in a new list
        /// built on each read.
        /// </summary>
        private ICollection SourceElements
        {
            get
            {
                ArrayList r = new ArrayList();
                r.AddRange(this.elements);

                ICollection dynChilds = core.Processing.GetDynamicChilds(this.thisElement);
                // A change only in the number of dynamic children marks the collection as changed;
                // a swap that keeps the count the same does not move the tick. For example, 3 to 4
                // children bumps the tick, while 3 to 3 does not.
                if (oldDynamicChildsCount != dynChilds.Count)
                {
                    this.TickKeeper.UpdateNow();
                    oldDynamicChildsCount = dynChilds.Count;
                }
                r.AddRange(dynChilds);

                return r;
            }
        }

        /// <summary>
        /// Matches the sources to the current wrappers by Id, wrapping new sources through
        /// CreateDynamicSchemeElement.
        /// </summary>
        protected override void Synchronize(System.Collections.ArrayList items)
        {
            Synchronizer.SequenceSynchronize(
                SourceElements,
                items,
                new IsEqualFunctor(IsEqualElements),
                new TransformFunctor(CreateDynamicSchemeElement));
        }

        private object CreateDynamicSchemeElement(object item)
        {
            return new DynamicSchemeElement(this.core, item as ISchemeElement, this.thisElement, this);
        }


        #region IChangeTickable Members


        private IChangeTickable parentForTickKeeper()
        {
            return this.thisElement as IChangeTickable;
        }

        private ChangeTickKeeper _tickKeeper;

        /// <summary>
        /// The keeper's parent is the owning element; on each read, a source collection tick newer
        /// than this keeper's causes UpdateNow.
        /// </summary>
        public ChangeTickKeeper TickKeeper
        {
            get
            {
                if (_tickKeeper == null)
                    _tickKeeper =
                        new ChangeTickKeeper(
                            new ChangeTickKeeper.GetChangeTickParentHandler(this.parentForTickKeeper));

                IChangeTickable worked = this.elements as IChangeTickable;
                if (worked != null && worked.TickKeeper.ChangeTick > _tickKeeper.ChangeTick)
                {
                    _tickKeeper.UpdateNow();
                }

                return _tickKeeper;
            }
        }


        #endregion
    }
    /// <summary>
    /// Logger that writes each message and frame to a file and keeps the latest ones in memory
    /// buffers that clients poll by id or by time.
    /// </summary>
    public class Logger : AlvaVio.MasterOpc.Common.ILogging, FenlaVio.OpcServer.ILogger
    {
        private Core core;
        public Logger(Core core)
        {
            this.core = core;
        }

        #region ILogging Members


        /// <summary>
        /// Files messages.log and frames.log in the assembly's folder receive every entry that is
        /// added, including the ones later trimmed from memory.
        /// </summary>
        FenlaVio.Library.Logging.MessagesToFileWriter WriterToFile =
            new FenlaVio.Library.Logging.MessagesToFileWriter(
                "messages.log", 
                FenlaVio.Library.Logging.MessagesToFileWriter.AssemblyDir);
        
        FenlaVio.Library.Logging.MessagesToFileWriter WriterFramesToFile = 
            new FenlaVio.Library.Logging.MessagesToFileWriter(
                "frames.log", 
                FenlaVio.Library.Logging.MessagesToFileWriter.AssemblyDir);
        
        #region Message buffers

        /// <summary>
        /// When a buffer grows past its maximum, its oldest entries are dropped so that about the
        /// minimum remain; see AddMessage and AddFrame.
        /// </summary>
        int _messagesMinimum = 200;
        int _messagesMaximum = 300;
        
        int _framesMinimum = 200;
        int _framesMaximum = 300;

        #endregion
        
        /// <summary>
        /// Until IsLoggingFrames is set explicitly, frame logging follows Config.IsEnableLogging.
        /// </summary>
        bool _isLoggingFrames = false;
        bool _isLoggingFramesSet = false;

        System.Collections.ArrayList _frames = new ArrayList();
        long _framesCounter = -1;

        /// <summary>
        /// Frames are dropped entirely when frame logging is off: no id is used and nothing is
        /// written to the file.
        /// </summary>
        public void AddFrame(byte[] frame, FrameKind kind)
        {
            if (!IsLoggingFrames)
                return;

            // The counter starts at -1 and is increased before use, so the first frame gets id 0
            // and ids rise by one; the frame kind is converted to the server library's enumeration
            // by a cast.
            FenlaVio.OpcServer.LoggerFrame mess = new FenlaVio.OpcServer.LoggerFrame(++_framesCounter, System.DateTime.Now, (FenlaVio.OpcServer.FrameKind)kind, frame);

            WriterFramesToFile.AddMessage(mess.FullString);
            _frames.Add(mess);
            // With a maximum of 300 and a minimum of 200, the 301st frame removes the 100 oldest
            // and leaves 201; a maximum of 0 turns trimming off.
            if (_frames.Count > this.FramesMaximum && FramesMaximum > 0)
                _frames.RemoveRange(0, FramesMaximum - FramesMinimum);
        }


        System.Collections.ArrayList _messages = new ArrayList();
        long _messagesCounter = -1;

        /// <summary>
        /// Unlike frames, messages are always written to the file and buffered; ids come from their
        /// own counter, starting at 0 after a reset.
        /// </summary>
        public void AddMessage(string message)
        {
            WriterToFile.AddMessage(message);

            _messages.Add(new FenlaVio.OpcServer.LoggerMessage(
                ++_messagesCounter, System.DateTime.Now, message));

            // Trims the same way as frames: 301 entries with limits 300 and 200 leave 201.
            if (_messages.Count > this.MessagesMaximum && MessagesMaximum > 0)
                _messages.RemoveRange(0, MessagesMaximum - MessagesMinimum);
        }

        /// <summary>
        /// The category is ignored; the answer comes only from Config.
        /// </summary>
        public bool IsEnableLogging(object category)
        {
            return this.core.Config.IsEnableLogging;
        }

        /// <summary>
        /// Returns the time of the newest buffered message, or DateTime ticks 0 when the buffer is
        /// empty.
        /// </summary>
        public System.DateTime MessageAddedLastTick
        {
            get
            {
                if (_messages.Count == 0)
                    return new DateTime(0);
                return ((FenlaVio.OpcServer.LoggerMessage)ArrayHlp.LastElement(_messages)).Time;
            }
        }

        /// <summary>
        /// An empty buffer returns DateTime ticks 0.
        /// </summary>
        public System.DateTime FrameAddedLastTick
        {
            get
            {
                if (_frames.Count == 0)
                    return new DateTime(0);
                return ((FenlaVio.OpcServer.LoggerFrame)ArrayHlp.LastElement(_frames)).Time;
            }
        }

        /// <summary>
        /// Returns every buffered message whose id is greater than minId; this relies on the buffer
        /// being sorted by id, which holds because ids only grow as messages are appended.
        /// </summary>
        public FenlaVio.OpcServer.LoggerMessage[] GetNewMessages(long minId)
        {
            FenlaVio.OpcServer.LoggerMessage key = 
                new FenlaVio.OpcServer.LoggerMessage(minId, DateTime.MinValue, null);
            // With buffered ids 5 to 9 and minId 7, the search returns index 3, so ids 8 and 9 are
            // returned; with minId 4, already trimmed, it returns 0 and the whole buffer.
            int xindex = SearchGreater(_messages, key);
            int count = _messages.Count - xindex;
            ArrayList rr = _messages.GetRange(xindex, count);
            return (FenlaVio.OpcServer.LoggerMessage[])rr.ToArray(typeof(FenlaVio.OpcServer.LoggerMessage));
        }

        /// <summary>
        /// Linear scan for the first message at or after minDate; an empty array comes back when
        /// there is none.
        /// </summary>
        public FenlaVio.OpcServer.LoggerMessage[] GetNewMessages(DateTime minDate)
        {
            int xindex = SearchGreaterEqualMessages(minDate);
            if (xindex == -1)
                return new FenlaVio.OpcServer.LoggerMessage[0];

            int count = _messages.Count - xindex;
            ArrayList rr = _messages.GetRange(xindex, count);
            return (FenlaVio.OpcServer.LoggerMessage[])rr.ToArray(typeof(FenlaVio.OpcServer.LoggerMessage));
        }

        public FenlaVio.OpcServer.LoggerFrame[] GetNewFrames(long minId)
        {
            FenlaVio.OpcServer.LoggerFrame key = 
                new FenlaVio.OpcServer.LoggerFrame(minId, DateTime.MinValue, FenlaVio.OpcServer.FrameKind.Receive, null);
            int xindex = SearchGreater(_frames, key);
            int count = _frames.Count - xindex;
            ArrayList rr = _frames.GetRange(xindex, count);
            return (FenlaVio.OpcServer.LoggerFrame[])rr.ToArray(typeof(FenlaVio.OpcServer.LoggerFrame));
        }

        public FenlaVio.OpcServer.LoggerFrame[] GetNewFrames(DateTime minDate)
        {
            int xindex = SearchGreaterEqualFrames(minDate);
            if (xindex == -1)
                return new FenlaVio.OpcServer.LoggerFrame[0];

            int count = _frames.Count - xindex;
            ArrayList rr = _frames.GetRange(xindex, count);
            return (FenlaVio.OpcServer.LoggerFrame[])rr.ToArray(typeof(FenlaVio.OpcServer.LoggerFrame));
        }

        public long MessageAddedLastId
        {
            get
            {
                return _messagesCounter;
            }
        }
        public long FrameAddedLastId { get { return _framesCounter; } }

        #endregion

        #region &#1056;&#1072;&#1079;&#1084;&#1077;&#1088;&#1099; &#1073;&#1091;&#1092;&#1077;&#1088;&#1072;

        /// <summary>
        /// Each of these four limits ignores negative values and keeps its previous one.
        /// </summary>
        public int MessagesMinimum
        {
            get { return this._messagesMinimum; }
            set
            {
                if (value >= 0)
                    _messagesMinimum = value;
            }
        }
        public int MessagesMaximum
        {
            get { return this._messagesMaximum; }
            set
            {
                if (value >= 0)
                    this._messagesMaximum = value;
            }
        }


        public int FramesMinimum
        {
            get { return this._framesMinimum; }
            set
            {
                if (value >= 0)
                    _framesMinimum = value;
            }
        }
        public int FramesMaximum
        {
            get { return this._framesMaximum; }
            set
            {
                if (value >= 0)
                    this._framesMaximum = value;
            }
        }

        #endregion

        #region Clear buffers
        /// <summary>
        /// Clearing also resets the id counter, so the next frame gets id 0 again and a client that
        /// asks for ids above an older id sees nothing until the ids pass it.
        /// </summary>
        public void ClearFrames()
        {
            this._frames.Clear();
            this._framesCounter = -1;
        }
        public void ClearMessages()
        {
            this._messages.Clear();
            this._messagesCounter = -1;
        }
        #endregion

        #region ILogging Members


        /// <summary>
        /// Setting the value once detaches it from Config for good; there is no way back to
        /// following Config.
        /// </summary>
        public bool IsLoggingFrames
        {
            get
            {
                if (_isLoggingFramesSet)
                    return _isLoggingFrames;
                else
                    return this.core.Config.IsEnableLogging;
            }
            set
            {
                _isLoggingFrames = value;
                _isLoggingFramesSet = true;
            }
        }



        #endregion

        #region Searching

        /// <summary>
        /// Binary search by the Id property that returns the index of the first element with a
        /// larger id: an exact match gives the next index, and a miss gives the insertion point
        /// from the bitwise complement.
        /// </summary>
        private int SearchGreater(ArrayList collection, object etalon)
        {
            System.Collections.IComparer comparer = new FenlaVio.Library.ComparerByProperty("Id");

            int xindex = collection.BinarySearch(etalon, comparer);
            if (xindex >= 0)
                return xindex + 1;

            // A negative result is the complement of the first larger element's index; for ids 5,
            // 6, 8 and key 7 this gives 2.
            return ~xindex;
        }

        /// <summary>
        /// Returns -1 when every buffered message is older than minTime.
        /// </summary>
        private int SearchGreaterEqualMessages(DateTime minTime)
        {
            for (int x = 0; x < this._messages.Count; x++)
                if (((FenlaVio.OpcServer.LoggerMessage)this._messages[x]).Time >= minTime)
                    return x;

            return -1;
        }
        private int SearchGreaterEqualFrames(DateTime minTime)
        {
            for (int x = 0; x < this._frames.Count; x++)
                if (((FenlaVio.OpcServer.LoggerFrame)this._frames[x]).Time >= minTime)
                    return x;

            return -1;
        }

        #endregion
    }
    public class SchemerFactory
    {
        public static MasterOpc.Engine.ISchemer GetSchemer(Core core)
        {
            return new Schemer(core);
        }
    }
    /// <summary>
    /// Loads and saves the scheme tree built from RootDescription and a persisted file, and
    /// remembers the last file path used.
    /// </summary>
    public class Schemer : MasterOpc.Engine.ISchemer
    {
        /// <summary>
        /// A failure while loading the default file is traced only, so the schemer is still built
        /// with Root and FileName left null.
        /// </summary>
        public Schemer(Core core)
        {
            this.core = core;
            try
            {
                Load(core.Config.DefaultFileName);
            }
            catch (Exception e)
            {
                TraceHlp.WriteException(e);
            }
        }

        private IElementDescription RootDescription
        {
            get { return core.RootDescription; }
        }

        private ISchemeElement root;
        public ISchemeElement Root { get { return this.root; } }
        object MasterOpc.Engine.ISchemer.Root
        {
            get { return this.Root; }
        }

        /// <summary>
        /// A missing file is not an error: the scheme is then built from the description with no
        /// persisted data; read errors are wrapped in a new exception that carries the path.
        /// </summary>
        private ISchemeElement LoadScheme(string filepath)
        {
            try
            {
                PersistElement r = null;

                if (File.Exists(filepath))
                    r = SaveLoadPersist.Load(filepath);

                return new SchemeElement(
                    RootDescription,
                    r);
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("Ошибка. Загрузка схемы '{0}'", filepath), e);
            }
        }


        #region ISchemer Members

        public void Load()
        {
            Load(this.FileName);
        }

        /// <summary>
        /// Root and fileName change only after LoadScheme succeeds, so a failed load keeps the
        /// previous scheme and path.
        /// </summary>
        public void Load(string filepath)
        {
            root = LoadScheme(filepath);
            fileName = filepath;
        }

        public void Save()
        {
            Save(this.FileName);
        }
        /// <summary>
        /// Saves the root's persisted element and only then records the new file name, so a failed
        /// save keeps the old name.
        /// </summary>
        public void Save(string filename)
        {
            SaveLoadPersist.Save(this.Root.Services.PersistElement, filename);
            this.fileName = filename;
        }

        private string fileName;
        public string FileName
        {
            get { return this.fileName; }
        }	

        /// <summary>
        /// Goes through Load with an empty path; File.Exists returns false for it, so the new
        /// scheme is built from the description alone and FileName becomes empty.
        /// </summary>
        public void New()
        {
            Load(string.Empty);
        }

        #endregion
        
        private Core core;
    }
}
