/*
 * Hosts the MasterOpc COM server either as a Windows service or as a standalone executable. Main
 * first loads the Base64-encoded Guides.crp configuration into static fields, then copies its
 * identifiers into MasterOpc_BuildConfig and a variable map. It then either handles a registration
 * switch and exits, or takes a named mutex and starts the server. In the service path, OnStart
 * starts a background STA thread; in the exe path, Main calls directly. Both paths register the
 * COM class factories and enter OnRun, which calls Native.Runner.Run and pumps messages until the
 * process stops itself. OnStop joins and aborts the thread that OnStart created.
 */
using System;
using System.Diagnostics;
using System.Reflection;
using MasterOpc.Engine;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using ALVAVIOSystem.Library;
using MetaTech.Library;
using System.Collections.Generic;
using System.Xml;
using SoftTech.Registry;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Configuration.Install;
using System.ServiceProcess;
using SoftTech.Diagnostics;

namespace MasterOpc.Service
{
    /// <summary>
    /// Its instance methods serve two callers: the Service Control Manager calls OnStart and
    /// OnStop, while Main in exe mode calls RegisterClassObjects and OnRun itself.
    /// </summary>
    public class MasterOpcService : ServiceBase
    {
        public MasterOpcService()
        {
            InitializeComponent();
        }
       
        /// <summary>
        /// InitializeComponent never assigns this, so Dispose finds it null.
        /// </summary>
        private System.ComponentModel.Container components;

        #region NativeStuff
        #region OleObject Consts

        public const int RPC_C_AUTHN_LEVEL_PKT_PRIVACY = 6;
        public const int RPC_C_IMP_LEVEL_IDENTIFY = 2;
        public const int EOAC_DISABLE_AAA = 0x1000;
        public const int EOAC_NO_CUSTOM_MARSHAL = 0x2000; // Disables the loading and use of    
        // custom marshalers    
        public const int EOAC_SECURE_REFS = 0x2; // Access to objects is 'secure'   
        #endregion

        #endregion
   
        #region WaitForMultipleObjectsEx

        /// <summary>
        /// This wake mask covers every kind of queued input and message, so the wait in OnRun
        /// returns as soon as anything arrives for the thread.
        /// </summary>
        const uint QS_ALLEVENTS = 0x01FF;

        /// <summary>
        /// OnRun calls this with zero handles, so it acts only as a message-aware sleep. It returns
        /// on the timeout or when a message matching the wake mask reaches this thread's queue.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern Int32 MsgWaitForMultipleObjects(Int32 nCount,
                                                              IntPtr[] pHandles, bool bWaitAll,
                                                              UInt32 dwMilliseconds,
                                                              UInt32 dwWakeMask);


        #endregion

        #region DllImports

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(
            [In] ref Guid rclsid, IntPtr pUnk,
            uint dwClsContext, uint flags,
            out uint lpdwRegister);

        [DllImport("ole32.dll")]
        private static extern int CoRegisterClassObject(
            [In] ref Guid rclsid, [MarshalAs(UnmanagedType.IUnknown)] object pUnk,
            uint dwClsContext, uint flags,
            out uint lpdwRegister);

        [DllImport("ole32.dll")]
        public static extern int CoInitialize(IntPtr reserved);

        [DllImport("OLE32.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern int CoInitializeEx(IntPtr reserved, int coInit);

        [DllImport("OLE32.DLL", CallingConvention = CallingConvention.StdCall)]
        public static extern int CoInitializeSecurity(
            IntPtr securityDescriptor,
            int cAuth,
            IntPtr asAuthSvc,
            IntPtr reserved,
            uint AuthLevel,
            uint ImpLevel,
            IntPtr pAuthList,
            uint Capabilities,
            IntPtr reserved3);

        #endregion
      
        #region GetPath

        /// <summary>
        /// Returns the directory of the running assembly, not the process working directory. Main
        /// and ProjectInstaller compute the same path inline to find Guides.crp.
        /// </summary>
        public string GetExePath()
        {
            string modulePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            return modulePath;
        }

        #endregion
        #region MasterOpcConfigDecription

        /// <summary>
        /// Decrypts the document.
        /// This is a simple wrapper around the EncryptedXmlClass decryption method
        /// It decrypts any encrypted elements in the document using the RSA PrivateKey
        /// provided by alg and the KeyName provided by keyName.
        /// </summary>
        /// <param name="Doc">The Document to decrypt</param>
        /// <param name="Alg">
        /// The RSA object that contains a key.  If this key does not have a CspProviderKey
        /// or an _rsaKeyValue key, this method will fail.
        ///</param>
        /// <param name="KeyName">The KeyName that corresponds
        /// to the asymmetric key in Alg.
        ///</param>
        public static void Decrypt(XmlDocument Doc, System.Security.Cryptography.RSA Alg, string KeyName)
        {
            // Check the arguments.  
            if (Doc == null)
                throw new ArgumentNullException("Doc");
            if (Alg == null)
                throw new ArgumentNullException("Alg");
            ;
            if (KeyName == null)
                throw new ArgumentNullException("KeyName");
            ;
            // Create a new EncryptedXml object.
            System.Security.Cryptography.Xml.EncryptedXml exml =
                    new System.Security.Cryptography.Xml.EncryptedXml(Doc);
            // Add a key-name mapping.
            exml.AddKeyNameMapping(KeyName, Alg);
            // Decrypt the element.
            exml.DecryptDocument();
        }

        /// <summary>
        /// Reads a Base64 text file, decodes it to XML and copies fifteen values under
        /// MasterOpc_BuildConfig into the static fields below. Returns false if the file is missing
        /// or if any step fails. A missing element also gives false, because GetAttribute on the
        /// null node throws and the catch swallows it. Fields assigned before the failing element
        /// keep their new values.
        /// </summary>
        public static bool LoadXmlDocument(string GuidesConfigNameFile)
        {
            XmlElement xmlElement;
            // A null resolver means loading does not fetch external DTDs or entities.
            var xmlObject = new XmlDocument
                                {
                                    XmlResolver = null,
                                };
            try
            {
                // The existence check is repeated here because ProjectInstaller calls this method
                // without the check that Main does first.
                if (File.Exists(GuidesConfigNameFile))
                {
                    using (var configStream = new FileStream(GuidesConfigNameFile,
                                                       FileMode.Open,
                                                       FileAccess.Read
                                                      ))
                    {
                        byte[] encBytes = new byte[configStream.Length];
                        configStream.Read(encBytes, 0, (int)configStream.Length);


                        // The file bytes are read as ASCII text. Any byte outside ASCII becomes
                        // '?', which makes FromBase64String throw, so the method returns false.
                        String encText = System.Text.Encoding.ASCII.GetString(encBytes);
                        // The file is plain Base64 of the XML. Decoding yields the XML bytes, and
                        // Load detects their text encoding itself.
                        byte[] decBytes = System.Convert.FromBase64String(encText);
                        Stream configStream1 = new MemoryStream(decBytes);
                        xmlObject.Load(configStream1);
                    }

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/ProgId_CompanyName") as XmlElement;
                    // ReSharper disable PossibleNullReferenceException
                    NameCompany = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/ProgId_DriverName") as XmlElement;
                    NameDriver = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/ProgId_ProductName") as XmlElement;
                    NameProduct = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/AppId") as XmlElement;
                    AppId = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/ServerName") as XmlElement;
                    ServerName = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/DaServerId") as XmlElement;
                    DaServerId = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/DaServerProgId") as XmlElement;
                    DaServerProgId = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/DaServerDisplayName") as XmlElement;
                    DaServerDisplayName = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/HdaServerId") as XmlElement;
                    HdaServerId = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/HdaServerProgId") as XmlElement;
                    HdaServerProgId = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/HdaServerDisplayName") as XmlElement;
                    HdaServerDisplayName = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/ServerLockerId") as XmlElement;
                    ServerLockerId = xmlElement.GetAttribute("value");

                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/isAsyncDa") as XmlElement;
                    // Only the exact string "true" sets a flag. "True", "1" or a missing attribute
                    // (GetAttribute returns an empty string) all give false.
                    var xmlstring = xmlElement.GetAttribute("value");
                    if (xmlstring.Equals("true"))
                        xmlisAsyncDa = true;
                    else
                        xmlisAsyncDa = false;
                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/isAsyncHda") as XmlElement;
                    xmlstring = xmlElement.GetAttribute("value");
                    if (xmlstring.Equals("true"))
                        xmlisAsyncHda = true;
                    else
                        xmlisAsyncHda = false;
                    xmlElement = xmlObject.SelectSingleNode("MasterOpc_BuildConfig/isEnableLogging") as XmlElement;
                    xmlstring = xmlElement.GetAttribute("value");
                    if (xmlstring.Equals("true"))
                        xmlisEnableLogging = true;
                    else
                        xmlisEnableLogging = false;

                    return true;
                    // ReSharper restore PossibleNullReferenceException
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Only LoadXmlDocument fills these fields, and Main reads them after a successful load.
        /// ServerName is public because ProjectInstaller uses it as the service name and
        /// SingleInstance uses it as the mutex name.
        /// </summary>
        private static string NameCompany;
        private static string NameDriver;
        private static string NameProduct;
        private static string AppId;
        public static string ServerName;
        private static string DaServerId;
        private static string DaServerProgId;
        private static string DaServerDisplayName;
        private static string HdaServerId;
        private static string HdaServerProgId;
        private static string HdaServerDisplayName;
        private static string ServerLockerId;
        private static bool xmlisAsyncDa;
        private static bool xmlisAsyncHda;
        private static bool xmlisEnableLogging;
        private static string s1;
        /// <summary>
        /// Kept in a static field so the named mutex created in Main stays referenced for the whole
        /// run.
        /// </summary>
        private static Mutex instanceMutex;
        private string[] OnStartString;
        #endregion

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        /// <param name="args"></param>
        [MTAThread]
        static void Main(string[] args)
        {
            // Guides.crp must sit beside the assembly. Without a loadable one, Main logs and exits
            // before doing any COM or service work.
            var modulePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            var GuidesConfigNameFile = Path.Combine(modulePath, "Guides.crp");
            if (File.Exists(GuidesConfigNameFile))
            {
                if (!LoadXmlDocument(GuidesConfigNameFile))
                {
                    Logger.EnableLogging();
                    TraceHlp.Write("Guides.crp not MasterOpc config file! ");
                    return;
                }
            }
            else
            {
                Logger.EnableLogging();
                TraceHlp.Write("Guides.cfg not found! ");
                return;
            }

            // Logging stays off unless isEnableLogging is exactly "true". The error paths above
            // enable logging themselves so their messages are still written.
            MasterOpc_BuildConfig_Defaults.IsEnableLogging = xmlisEnableLogging;

            if (MasterOpc_BuildConfig_Defaults.IsEnableLogging)
                Logger.EnableLogging();
            // Unhandled Windows Forms thread exceptions are only logged, through
            // Application_ThreadException.
            System.Windows.Forms.Application.ThreadException += Application_ThreadException;
            System.Threading.Thread.CurrentThread.Name = "Системная служба(service)";
            ThreadMonitor.RegisterCurrentThread();
            try
            {
                var vars = new Dictionary<string, string>();
                // new Guid throws FormatException for a malformed id in the config. The outer
                // catch logs it and Main ends without registering or running anything.
                MasterOpc_BuildConfig.Clsid_Server = new Guid(AppId);
                // The "B" format wraps the GUID in braces. These strings, with the names below,
                // form the vars map handed to RegistrySettings.Execute.
                vars["AppId"] = MasterOpc_BuildConfig.Clsid_Server.ToString("B");
                MasterOpc_BuildConfig.Server_Name = ServerName;
                vars["AppName"] = MasterOpc_BuildConfig.Server_Name;
                // The registered executable command carries /StartAsExe, so when COM launches it,
                // Main takes the exe branch below.
                vars["AppPath"] = String.Format("\"{0}\" /StartAsExe",
                                                System.Windows.Forms.Application.ExecutablePath);
                vars["AppDisplayName"] = MasterOpc_BuildConfig.Server_Name;

                MasterOpc_BuildConfig.Clsid_HdaServer = new Guid(HdaServerId);
                vars["HdaServerId"] = MasterOpc_BuildConfig.Clsid_HdaServer.ToString("B");
                MasterOpc_BuildConfig.HdaServer_ProgId = HdaServerProgId;
                vars["HdaServerProgId"] = MasterOpc_BuildConfig.HdaServer_ProgId;
                MasterOpc_BuildConfig.HdaServer_Name = HdaServerDisplayName;
                vars["HdaServerDisplayName"] = MasterOpc_BuildConfig.HdaServer_Name;
                //
                MasterOpc_BuildConfig.Clsid_DaServer = new Guid(DaServerId);
                vars["DaServerId"] = MasterOpc_BuildConfig.Clsid_DaServer.ToString("B");
                MasterOpc_BuildConfig.DaServer_ProgId = DaServerProgId;
                vars["DaServerProgId"] = MasterOpc_BuildConfig.DaServer_ProgId;
                MasterOpc_BuildConfig.DaServer_Name = DaServerDisplayName;
                vars["DaServerDisplayName"] = MasterOpc_BuildConfig.DaServer_Name;
                //
                vars["GuiShowerId"] = MasterOpc_BuildConfig.Clsid_GuiShower.ToString("B");
                MasterOpc_BuildConfig.Clsid_ServerLocker = new Guid(ServerLockerId);
                vars["ServerLockerId"] = MasterOpc_BuildConfig.Clsid_ServerLocker.ToString("B");
                // The first access reads RemoteEndPoint.config. With the default port 6143, Clsid
                // ends in 17FF, and the entry is added whenever that CLSID is not empty.
                if (ServerStarter.Clsid != Guid.Empty)
                    vars["ServerStarterId"] = ServerStarter.Clsid.ToString("B");

                Native.Runner.setHdaServerClsid(MasterOpc_BuildConfig.Clsid_HdaServer.ToString("B"));
                // Every registration switch returns before the single-instance mutex is taken, so
                // registration can run while a server instance is up.
                if (args.Length > 0 && args[0] == "/RegServer") //регистрация как NT-сервис
                {
                    // /RegServer maps to Registry(true, true) and /UnregServer to Registry(true,
                    // false). Unregistering also removes ServerStarter CLSIDs whose AppID matches.
                    Registry(true, true, vars);
                    return;
                }
                if (args.Length > 0 && args[0] == "/UnregServer") // отмена регистрации как NT-сервис
                {
                    Registry(true, false, vars);
                    ServerStarter.Unregister(MasterOpc_BuildConfig.Clsid_Server);
                    return;
                }
                if (args.Length > 0 && args[0] == "/RegExeServer") //регистрация как EXE
                {
                    Registry(false, true, vars);
                    return;
                }
                if (args.Length > 0 && args[0] == "/UnregExeServer") // отмена регистрации как EXE
                {
                    Registry(false, false, vars);
                    ServerStarter.Unregister(MasterOpc_BuildConfig.Clsid_Server);
                    return;
                }
                bool createdNew;
                // The mutex is named after ServerName and owned by this thread if it is newly
                // created. If another process already created it, createdNew is false and this
                // process exits. Only the run paths reach this point.
                instanceMutex = new System.Threading.Mutex(true, ServerName, out createdNew);
                if (!createdNew)
                {
                    Logger.EnableLogging();
                    TraceHlp.Write("Attempt to run a two instance of application!");
                    return;
                }
                TraceHlp2.WriteArgs("Main", System.Threading.Thread.CurrentThread.GetHashCode());
                MasterOpcService service = null;
                if (args.Length > 0 && args[0] == "/StartAsShowGui")
                {
                    // Reading Status throws when no service of this name is installed. Success
                    // means it is installed as a service, which this switch refuses. The empty
                    // catch lets control fall through to an exe-style start with the GUI shown.
                    var srv = new ServiceController(ServerName);
                    try
                    {
                        var s = srv.Status;
                        Logger.EnableLogging();
                        TraceHlp.Write("Server is registered as a service ! Showgui is not implemented ! Run Uninstall.bat and Install-As-Exe.bat");
                        return;
                    }
                    catch (Exception)
                    {
                    }

                    service = new MasterOpcService();
                    // Class factories are registered before the GUI is created. OnRun then holds
                    // this thread in its loop until the process is killed or the loop throws.
                    service.RegisterClassObjects(true,true,false);
                    var gui = new CoreLocker(false, "Gui shower");
                    gui.Core.ShowGui();
                    service.OnRun(true, true, false);

                    return;
                }
                if (args.Length > 0 && args[0] == "/StartAsExe") //запуск в качестве exe-сервера
                {
                    TraceHlp2.WriteArgs("StartAsExe");
                    service = new MasterOpcService();
                    service.RegisterClassObjects(true, true, false);
                    service.OnRun(true, true, false);
                }
                else
                {
                    // With no switch, the process runs under the Service Control Manager.
                    // ServiceName comes from the same config value that ProjectInstaller uses, and
                    // Run blocks while calling OnStart and OnStop on this instance.
                    service = new MasterOpcService();
                    service.ServiceName = MasterOpc_BuildConfig.Server_Name;
                    var servicesToRun = new ServiceBase[] {service
                                                          };
                    TraceHlp2.WriteArgs("StartAsService");
                    Run(servicesToRun);
                }
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }

        /// <summary>
        /// Applies or removes registry entries from an embedded XML resource chosen by isService,
        /// passing isRegistry and vars to RegistrySettings.Execute. It then sets DCOM permissions.
        /// </summary>
        private static void Registry(bool isService, bool isRegistry, Dictionary<string, string> vars)
        {
            string name = isService ? "Opc.Com.Registry.AsService.xml" : "Opc.Com.Registry.AsExe.xml";
            // _Dummy supplies both the assembly and the namespace prefix. The resource looked up
            // is therefore MasterOpc.Service.Registry.Opc.Com.Registry.AsService.xml, or the AsExe
            // variant.
            using (Stream stream = typeof(MasterOpc.Service.Registry._Dummy).Assembly.GetManifestResourceStream(typeof(MasterOpc.Service.Registry._Dummy), name))
            {
                RegistrySettings.Execute(stream, isRegistry, vars);
            }
            try
            {
                // This block is not conditioned on isRegistry, so it also runs on unregistration.
                // Exceptions are logged and leave the registry changes above in place.
                MetaTech.Library.DComSecurity dcomSecurity = new MetaTech.Library.DComSecurity();
                MetaTech.Library.DComSecurity.DefaultImpersonationLevel = MetaTech.Library.ImpersonationLevel.Impersonate;
                MetaTech.Library.DComSecurity.EnableDCom = true;
                dcomSecurity.AuthenticationLevel = MetaTech.Library.AuthenticationLevel.None;
                dcomSecurity.AllowAccess(MetaTech.Library.DComPermission.LaunchRemote);
                dcomSecurity.AllowAccess(MetaTech.Library.DComPermission.LaunchLocal);
                dcomSecurity.AllowAccess(MetaTech.Library.DComPermission.AccessLocal);
                dcomSecurity.AllowAccess(MetaTech.Library.DComPermission.AccessRemote);
                // The grants after this line apply to this application's AppID, taken from the
                // config in braced form.
                dcomSecurity.APPID = vars["AppId"];
                dcomSecurity.AuthenticationLevel = MetaTech.Library.AuthenticationLevel.None;
                dcomSecurity.AllowAccess(MetaTech.Library.DComPermission.LaunchLocal);
                dcomSecurity.AllowAccess(MetaTech.Library.DComPermission.AccessLocal);
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            // 
            // MasterOpcService
            // 
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Set things in motion so your service can do its work.
        /// </summary>
        protected override void OnStart(string[] args)
        {
            OnStartString = args;

            TraceHlp.WriteArgs("OnStart Without Args", System.Threading.Thread.CurrentThread.GetHashCode());
            // These are the Service Control Manager's start parameters, not Main's arguments.
            // /StartGuiFromService makes OnRun() open the GUI after the class objects are
            // registered.
            if (args.Length > 0 && args[0] == "/StartGuiFromService")
            {
                TraceHlp2.WriteArgs("Start Gui From Service");
                ShouGuiFromService = true;
            }
            else
                ShouGuiFromService = false;
            isRun = true;
            // The work runs on a separate STA thread so OnStart can return promptly. IsBackground
            // means the thread does not keep the process alive. The thread is stored in the field
            // so OnStop can join it.
            var thread = new Thread(OnRun);
            thread.ApartmentState = ApartmentState.STA;
            thread.IsBackground = true;
            thread.Start();
            this.thread = thread;
        }

        /// <summary>
        /// Turns a failing HRESULT (negative, with the high bit set) into the matching .NET
        /// exception. Success codes such as S_FALSE (1) pass through.
        /// </summary>
        private static void ExcHRes(int result)
        {
            if (result < 0)
            {
                Marshal.ThrowExceptionForHR(result);
            }
        }


        [Obsolete]
        private static string MapPath(string filename)
        {
            return Path.Combine(System.Windows.Forms.Application.StartupPath, filename);
        }
        public static Guid IUnknown_Iid = new Guid("00000000-0000-0000-C000-000000000046");
        /// <summary>
        /// COM-creatable class registered under Clsid_GuiShower. Each activation creates a
        /// CoreLocker and opens the GUI, and the locker is disposed only when the object is
        /// finalized.
        /// </summary>
        public class GuiShower
        {
            CoreLocker coreLocker;
            public GuiShower()
            {
                coreLocker = new CoreLocker(false, "Gui shower");
                coreLocker.Core.ShowGui();
            }
            ~GuiShower()
            {
                if (coreLocker != null)
                {
                    coreLocker.Dispose();
                    coreLocker = null;
                }
            }
        }
        /// <summary>
        /// Registered under Clsid_ServerLocker. Instances only trace the hash of the constructing
        /// thread and of the finalizing thread.
        /// </summary>
        public class ServerLocker
        {
            public ServerLocker()
            {
                TraceHlp.WriteMethodWithArgs(new object[] { Thread.CurrentThread.GetHashCode() });
            }
            ~ServerLocker()
            {
                TraceHlp.WriteMethodWithArgs(new object[] { Thread.CurrentThread.GetHashCode() });
            }
        }
        /// <summary>
        /// Registered under a CLSID derived from the configured port. The constructor creates a
        /// CoreLocker that is not stored.
        /// </summary>
        public class ServerStarter
        {
            public ServerStarter()
            {
                CoreLocker locker = new CoreLocker(true, "ServerStarter");
            }

            /// <summary>
            /// The low 16 bits of the port fill the last four hex digits. Port 6143 (0x17FF) gives
            /// 976C2A74-00AA-4A0A-83FD-4C9FBEE017FF, and port 70000 wraps to 0x1170.
            /// </summary>
            public static Guid GetClsid(int port)
            {
                return new Guid(string.Format(clsidFormat, port & 65535));
            }

            /// <summary>
            /// Computed once and cached in _clsid. RemoteEndPoint.config is read from the startup
            /// directory, and Load returns a default with Port 6143 when the file is missing or
            /// unreadable.
            /// </summary>
            public static Guid Clsid
            {
                get
                {
                    if (_clsid == Guid.Empty)
                    {
                        ConnectionSettings settings = ConnectionSettings.Load(MapPath("RemoteEndPoint.config"));
                        if (settings != null)
                        {
                            _clsid = GetClsid(settings.Port);
                        }
                    }
                    return _clsid;
                }
            }

            /// <summary>
            /// Registers ServerStarter's class factory with COM under Clsid so out-of-process
            /// clients can activate it. Failures are logged, not thrown.
            /// </summary>
            public static void RegisterTypeForComClients()
            {
                try
                {
                    Guid clsid = Clsid;
                    if (clsid != Guid.Empty)
                    {
                        var clientReg = new RegistrationServices();
                        clientReg.RegisterTypeForComClients(typeof(ServerStarter), ref clsid);
                        TraceHlp.WriteArgs("registered ServerStarter");
                    }
                }
                catch (Exception ex)
                {
                    TraceHlp.WriteException(ex);
                }
            }

            /// <summary>
            /// Removes every HKCR\CLSID key whose name starts with the fixed part of clsidFormat
            /// and whose AppID value equals appId. This covers ServerStarter CLSIDs for any port.
            /// </summary>
            public static void Unregister(Guid appId)
            {
                try
                {
                    // CreateSubKey opens the existing CLSID key with write access, or creates it
                    // if absent. DeleteSubKeyTree below needs that write access.
                    var clsRoot = Microsoft.Win32.Registry.ClassesRoot.CreateSubKey("CLSID");
                    // The first 32 characters of clsidFormat are everything before the {0:X4}
                    // placeholder. With the leading brace, the prefix matches keys such as
                    // {976C2A74-00AA-4A0A-83FD-4C9FBEE017FF}. The prefix is uppercase, so calling
                    // ToUpper on each key name makes the match case-insensitive.
                    var flag = "{" + clsidFormat.Substring(0, 32);
                    foreach (var subKeyName in clsRoot.GetSubKeyNames())
                    {
                        if (subKeyName.ToUpper().StartsWith(flag))
                        {
                            // A key without a string AppID is skipped. A malformed AppID makes new
                            // Guid throw, and the catch then ends the whole scan.
                            var appIdString = clsRoot.OpenSubKey(subKeyName).GetValue("AppID") as string;
                            if (appIdString != null && appId == new Guid(appIdString))
                            {
                                clsRoot.DeleteSubKeyTree(subKeyName);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    TraceHlp.WriteException(ex);
                }
            }
            /// <summary>
            /// XML-serialized settings. Only Port is read, and it defaults to 6143.
            /// </summary>
            public class ConnectionSettings
            {
                /// <summary>
                /// Never throws. A parse error is logged and, like a missing file, yields a default
                /// instance.
                /// </summary>
                public static ConnectionSettings Load(string filename)
                {
                    if (File.Exists(filename))
                    {
                        try
                        {
                            return (ConnectionSettings)XmlSerialization.Load(typeof(ConnectionSettings), filename);
                        }
                        catch (Exception ex)
                        {
                            TraceHlp.WriteException(ex);
                        }
                    }
                    return new ConnectionSettings();
                }
                public int Port = 6143;
            }
            private static string clsidFormat = "976C2A74-00AA-4A0A-83FD-4C9FBEE0{0:X4}";

            private static Guid _clsid = Guid.Empty;


        }

        /// <summary>
        /// Set in OnStart before the worker thread starts, and read only by OnRun().
        /// </summary>
        bool ShouGuiFromService;
        /// <summary>
        /// Body of the service-mode thread. It follows the same register-then-run sequence as the
        /// exe path, showing the GUI in between when requested.
        /// </summary>
        private void OnRun()
        {
            RegisterClassObjects(true, true, false);
            if (ShouGuiFromService)
            {
                var gui = new CoreLocker(false, "Gui shower");
                gui.Core.ShowGui();
            }
            OnRun(true, true, false);
        }
        /// <summary>
        /// Starts the native server, then loops while isRun is true, pumping messages and checking
        /// two shutdown conditions. The loop ends when the process kills itself or when an
        /// exception is logged. All the calls shown pass isExe as true, so isRun is set here.
        /// </summary>
        private void OnRun(bool isExe, bool isAsyncHda, bool isAsyncDa)
        {
            try
            {
                if (!isExe)
                {
                    Thread.CurrentThread.Name = "GuiShower & ServerLocker";
                    ThreadMonitor.RegisterCurrentThread();
                }
                else
                {
                    isRun = true;
                }
                // Processes any pending window messages before the COM registrations start.
                System.Windows.Forms.Application.DoEvents();
                
                TraceHlp.WriteArgs("before CoRegister");
                var reg = new RegistrationServices();
                try
                {
                reg.RegisterTypeForComClients(typeof(ServerLocker), ref MasterOpc_BuildConfig.Clsid_ServerLocker);
                TraceHlp.WriteArgs("registered ServerLocker");
                reg.RegisterTypeForComClients(typeof(GuiShower), ref MasterOpc_BuildConfig.Clsid_GuiShower);
                TraceHlp.WriteArgs("registered GuiShower");
                }
                catch (Exception ex)
                {
                    TraceHlp.WriteException(ex);
                }
                ServerStarter.RegisterTypeForComClients();
                TraceHlp.WriteArgs("OnRun. register finished");
                isAsyncHda = false;
                // The braced HDA and DA CLSIDs, together with the async flags, tell the native
                // runner which server objects to host.
                Native.Runner.Run(isAsyncHda, MasterOpc_BuildConfig.Clsid_HdaServer.ToString("B"), isAsyncDa, MasterOpc_BuildConfig.Clsid_DaServer.ToString("B"));
                if (isAsyncHda)
                {
                    Thread thread = new Thread(() =>
                    {
                        reg.RegisterTypeForComClients(typeof(Tsa.Praktika.AsyncHdaServerHolder), ref MasterOpc_BuildConfig.Clsid_HdaServer);
                    });
                    thread.SetApartmentState(ApartmentState.MTA);
                    thread.Start();
                }
                if (isAsyncDa)
                {
                    reg.RegisterTypeForComClients(typeof(Tsa.Praktika.AsyncDaServer), ref MasterOpc_BuildConfig.Clsid_DaServer);
                }
                // utcNow marks the last moment a core existed or had been created. It starts as
                // the time the loop is entered.
                Thread.Sleep(1000);
                var utcNow = DateTime.UtcNow;

                DateTime lastGuiCheck = DateTime.UtcNow;
                while (isRun)
                {
                    System.Windows.Forms.Application.DoEvents();
                    try
                    {
                        // Waits up to 300 ms or until input arrives, so the loop polls about three
                        // times a second. If the user32 import cannot be loaded
                        // (TypeLoadException), a plain 300 ms sleep is used instead.
                        MsgWaitForMultipleObjects(0, null, false, 300, QS_ALLEVENTS);
                    }
                    catch (TypeLoadException)
                    {
                        Thread.Sleep(300);
                    }
                    int dataServerPortCount = 0;
                    int historyServerPortCount = 0;
                    if (CoreLocker.RawCore != null)
                    {
                        dataServerPortCount = CoreLocker.RawCore.DataServers.Count;
                        historyServerPortCount = CoreLocker.RawCore.HistoryServers.Count;
                    }
                    // While any data or history server is counted, the GUI-based shutdown check
                    // below is skipped.
                    if (dataServerPortCount > 0 || historyServerPortCount > 0)
                    {
                        dataServerPortCount += 0;
                    }
                    else
                    {
                        ICore core = null;
                        System.Windows.Forms.Form form = null;
                        if (CoreLocker.RawCore != null)
                            core = CoreLocker.RawCore;
                        if (core != null)
                        {
                            form = core.GetMainForm();
                        }
                        // lastGuiCheck is set only once. After the first 10 seconds of the loop,
                        // this check therefore runs on every pass.
                        if (lastGuiCheck.AddSeconds(10) < DateTime.UtcNow)
                        {
                            // With no servers counted, a core whose IAMLOAD is false and no live
                            // main form (null or disposed), the core's processes are stopped and
                            // the process kills itself.
                            if (core != null && !core.IAMLOAD)
                                if (form == null || form.IsDisposed)
                                {
                                    Trace.WriteLine("Завершаем приложение");
                                    if (CoreLocker.RawCore != null)
                                        CoreLocker.RawCore.StopAllProcesses();
                                    Process.GetCurrentProcess().Kill();
                                    return;
                                }
                        }
                    }
                    // utcNow is refreshed while a core exists or CreateCount is above zero. If two
                    // hours pass with neither, the process stops itself; for example, a server
                    // started by COM that never gets a core ends after two hours.
                    if (CoreLocker.RawCore != null || CoreLocker.CreateCount > 0)
                    {
                        utcNow = DateTime.UtcNow;
                    }
                    if (utcNow.AddHours(2) < DateTime.UtcNow)
                    {
                        Trace.WriteLine("Завершаем приложение");
                        if (CoreLocker.RawCore != null)
                            CoreLocker.RawCore.StopAllProcesses();
                        Process.GetCurrentProcess().Kill();
                    }
                }
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);

            }
        }

        /// <summary>
        /// Registers the ServerLocker and GuiShower class factories, then ServerStarter's. A
        /// failure in the first two is logged and does not stop ServerStarter's registration.
        /// </summary>
        private void RegisterClassObjects(bool isExe, bool isAsyncHda, bool isAsyncDa)
        {
            try
            {
            var reg = new RegistrationServices();
            reg.RegisterTypeForComClients(typeof(ServerLocker), ref MasterOpc_BuildConfig.Clsid_ServerLocker);
            TraceHlp.WriteArgs("registered ServerLocker");
            reg.RegisterTypeForComClients(typeof(GuiShower), ref MasterOpc_BuildConfig.Clsid_GuiShower);
            TraceHlp.WriteArgs("registered GuiShower");
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
            ServerStarter.RegisterTypeForComClients();

        }
        /// <summary>
        /// Only the service path sets this.thread, so in exe mode this method does nothing. The
        /// worker gets up to 2 s to finish and is then aborted either way, after which the core's
        /// processes are stopped.
        /// </summary>
        protected override void OnStop()
        {
            var thread = this.thread;
            if (thread != null)
            {
                thread.Join(TimeSpan.FromSeconds(2));
                thread.Abort();
                this.thread = null;
                if (CoreLocker.RawCore != null)
                    CoreLocker.RawCore.StopAllProcesses();
            }
        }
        /// <summary>
        /// Set true in OnStart and in OnRun, and used as OnRun's loop condition.
        /// </summary>
        bool isRun;
        Thread thread;
        /// <summary>
        /// Exceptions raised on Windows Forms threads are logged here instead of ending the
        /// process.
        /// </summary>
        private static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            TraceHlp.WriteException(e.Exception);
        }
    }

    #region RegisrtyStuff

    /// <summary>
    /// Mirrors the COM CLSCTX flags, which can be combined. For example, InprocServer | LocalServer
    /// is 5.
    /// </summary>
    [Flags]
    public enum ClsCtx : uint
    {
        InprocServer = 1,
        InprocHandler = 2,
        LocalServer = 4,
        RemoteServer = 0x10,
    }

    /// <summary>
    /// COINIT values for CoInitializeEx. MultiThreaded is 0, so it means the absence of
    /// ApartmentThreaded rather than a bit of its own.
    /// </summary>
    [Flags]
    public enum CoInit
    {
        MultiThreaded = 0x00,
        ApartmentThreaded = 0x02,
        Disable_Ole1Dde = 0x04,
        SpeedOverMemory = 0x08
    }

    /// <summary>
    /// IClassFactory declared against its standard IID. With ComImport, calls map to native vtable
    /// slots in the declared order, so the method order must not change.
    /// </summary>
    [ComImport, Guid("00000001-0000-0000-C000-000000000046"),
    InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IClassFactory
    {
        IntPtr CreateInstance(
            [MarshalAs(UnmanagedType.IUnknown)] object pUnkOuter,
            [In, MarshalAs(UnmanagedType.LPStruct)]Guid riid);

        void LockServer(bool fLock);
    }

    // REGCLS flags for CoRegisterClassObject. SingleUse is 0, so it only has meaning when no other
    // flag is set.
    [Flags]
#pragma warning disable 1591
    public enum RegCls : uint
    {
        SingleUse = 0,
        MultipleUse = 1,
        MultiSeparate = 2,
        Suspended = 4,
        Surrogate = 8,
    }

    #endregion
}
namespace MasterOpc.Service.Registry
{
    /// <summary>
    /// Marker type. Registry() uses it to find this assembly and to supply the
    /// MasterOpc.Service.Registry prefix for resource names.
    /// </summary>
    public class _Dummy
    {
        public _Dummy()
        {
        }
    }
}
