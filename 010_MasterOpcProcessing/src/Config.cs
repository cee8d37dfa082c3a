/*
 * Holds the HDA server's user settings and persists them as XML. Load prefers MasterOpcHda.Config
 * in the application's startup folder, then the copy under the common application data folder
 * (Alvavio\MasterOpc.Toolkit\<server ProgId>), and otherwise uses defaults. CreateConfig loads the
 * settings and replaces a failed load with defaults. It then starts a 30-second timer that saves
 * the current values, only ever to the common data folder and never to the startup folder. The
 * category and display-name attributes label the properties for a property grid.
 */
namespace MasterOpc.Processing
{
    using FenlaVio.Library;
    using System;
    using MasterOpc.Engine;
    using System.IO;
    using System.Configuration;
    using System.Windows.Forms;
    using System.Xml.Serialization;

    public class Config : IConfig
    {
        private const string ConfigFileName = "MasterOpcHda.Config";
        /// <summary>
        /// The path is computed once per process and cached in this static field.
        /// </summary>
        static string _ConfigDirectory = null;
        static string ConfigDirectory
        {
            get
            {
                if (_ConfigDirectory == null)
                {
                    string root =
                        Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData)
                        ; // "ProgramData"
                    string res = System.IO.Path.Combine
                    (
                        System.IO.Path.Combine
                            (
                                System.IO.Path.Combine
                                (
                                    root
                                    , "Alvavio"
                                ),
                                "MasterOpc.Toolkit"
                            )
                        , MasterOpc_BuildConfig.DaServer_ProgId
                        );
                    _ConfigDirectory = res;
                }
                return _ConfigDirectory;
            }
        }
        string _DefaultFileName;
        [System.ComponentModel.Category("Общие"), DisplayName("Конфигурация по умолчанию")]
        public string DefaultFileName
        {
            get { return this._DefaultFileName; }
            set { this._DefaultFileName = value; }
        }
        static string ConfigFullPath
        {
            get
            {
                return System.IO.Path.Combine(ConfigDirectory, ConfigFileName);
            }
        }


        /// <summary>
        /// Returns null when the startup-folder file is absent or cannot be read or parsed. Errors
        /// are swallowed so that Load can fall through to the common data folder.
        /// </summary>
        static protected Config LoadFromExe()
        {
            try
            {
                string path = Path.Combine(Application.StartupPath, Config.ConfigFileName);
                if (File.Exists(path))
                {
                    using (Stream s = new FileStream(path, FileMode.Open, FileAccess.Read))
                        return (Config)(XmlSerialization.Load(typeof(Config), s));
                }
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// A failure in Load, such as a malformed file in the common data folder, is logged by
        /// message only and replaced with a default Config. The caller therefore always gets an
        /// object with the autosave timer running.
        /// </summary>
        static public Config CreateConfig(Logger logger)
        {
            Config ret = null;
            try
            {
                ret = Config.Load();
            }
            catch (Exception ex)
            {
                logger.AddMessage(ex.Message);
                ret = new Config();
            }
            ret.RunTimerSave();
            return ret;
        }


        public Config()
        {
        }

        /// <summary>
        /// A readable startup-folder file wins even when the common data folder also has one.
        /// Exceptions from reading the common data file are not caught here.
        /// </summary>
        protected static Config Load()
        {
            Config ret = null;
            ret = LoadFromExe();
            if (ret != null)
            {
                return ret;
            }
            if (File.Exists(ConfigFullPath))
            {
                ret = (Config)XmlSerialization.Load(typeof(Config), ConfigFullPath);
            }
            if (ret == null)
            {
                ret = new Config();
            }
            return ret;
        }

        /// <summary>
        /// The directory is created first because it may not exist yet. Any failure is traced and
        /// swallowed, so callers never see an error.
        /// </summary>
        public void Save()
        {
            try
            {
                Directory.CreateDirectory(ConfigDirectory);
                XmlSerialization.Save(this, ConfigFullPath);
            }
            catch (Exception e)
            {
                TraceHlp.WriteException(e);
            }
        }

        #region logic
        /// <summary>
        /// Not serialized: the type is resolved from the "DriverConfigType" app setting on every
        /// read. An absent setting makes this property throw, and Type.GetType with throwOnError
        /// throws when the name cannot be resolved.
        /// </summary>
        [XmlIgnore]
        [System.ComponentModel.Category("Общие"), DisplayName("Тип драйвера")]
        public Type DriverFactoryType
        {
            get
            {
                Type type = GetDriverFactoryType();
                if (type != null)
                    return type;
                else
                    throw new Exception("Не загружен тип драйвера из config");
            }
        }

        private Type GetDriverFactoryType()
        {
            return GetNetType();
        }

        private Type GetNetType()
        {
            string driverConfigType = ConfigurationSettings.AppSettings["DriverConfigType"];
            if (driverConfigType == null)
                return null;
            return Type.GetType(driverConfigType, true);
        }

        #endregion

        void timerSave_Tick(object sender, EventArgs e)
        {
            try
            {
                this.Save();
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
        }

        /// <summary>
        /// A Windows Forms timer raises Tick through the owning thread's message loop, so autosave
        /// happens only while that loop runs.
        /// </summary>
        Timer timerSave = new Timer();
        protected void RunTimerSave()
        {
            // 30 seconds gives an interval of 30000 ms.
            this.timerSave.Interval = (int)TimeSpan.FromSeconds(30).TotalMilliseconds;
            this.timerSave.Tick += new EventHandler(timerSave_Tick);
            this.timerSave.Enabled = true;
        }

        bool _showItemValues = true;
        [System.ComponentModel.Category("Вид"), DisplayName("Показывать значения переменных")]
        public bool IsShowItemValues
        {
            get { return this._showItemValues; }
            set { this._showItemValues = value; }
        }
        bool _IsEnableLogging = true;
        /// <summary>
        /// XmlSerializer leaves out the element when the value equals DefaultValue. A file without
        /// the element keeps the field initializer's true.
        /// </summary>
        [System.ComponentModel.DefaultValue(true), DisplayName("Логирование включено"), System.ComponentModel.Category("Логгирование")]
        public bool IsEnableLogging
        {
            get { return this._IsEnableLogging; }
            set { this._IsEnableLogging = value; }
        }

    }
}
