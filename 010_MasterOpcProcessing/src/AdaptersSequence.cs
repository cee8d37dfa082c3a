/*
 * Builds the driver factory used by the processing layer: a base factory whose type name comes
 * from the "DriverConfigType" app setting, optionally wrapped by a chain of adapter factories
 * listed in Adapters.xml beside the executing assembly. TypeSequence reads that file once and
 * AdaptersSequence caches it. PersistType turns each XML entry into a Type. GetFirstDriverFactory
 * walks the entries in reverse file order and builds each adapter around the previous factory, so
 * the first entry in the file ends up outermost and is what the caller receives.
 */
namespace MasterOpc.Processing
{
    using FenlaVio.Library;
	using AlvaVio.MasterOpc.Common;
	using System;
	using System.Diagnostics;
	using System.Xml;
	using System.Xml.Serialization;
	using System.IO;
    using System.Collections;
    using System.Reflection;
    using System.Configuration;

	
	public class AdaptersSequence
    {
        private const string fileName = "Adapters.xml";
        /// <summary>
        /// Example: with entries A then B in the file, the loop sees B, then A, and builds new
        /// A(new B(base)). The base factory is created outside the try, so its failure reaches the
        /// caller. A failure while building adapters is traced, and only the bare base factory is
        /// returned, dropping any adapters already built.
        /// </summary>
        public IDriverFactory GetFirstDriverFactory()
        {
            IDriverFactory result = CreateDriverFactory();
            IDriverFactory prev = result;
            try
            {

                foreach (TypeSequence.PersistType AdapterType in this.PersistTypes)
                {
                    // Disabled entries are skipped here without a trace message, even though Type
                    // would also return null for them.
                    if (AdapterType.IsDisabledForXml == true)
                    {
                        continue;
                    }
                    Type type = AdapterType.Type;
                    // A null Type means an incomplete name or a type that could not be resolved;
                    // such an entry is logged and skipped rather than ending the chain.
                    if (type == null)
                    {
                        Trace.WriteLine(string.Format("Не загрузился тип '{0}' из '{1}'", AdapterType.ClassNameForXml, AdapterType.AssemblyNameForXml));
                        continue;
                    }
                    // Each adapter type needs a public constructor whose only argument is the
                    // inner IDriverFactory; otherwise Activator.CreateInstance throws and the
                    // catch returns the bare base factory.
                    prev = (IDriverFactory)Activator.CreateInstance(type, new object[] { prev });
                }
                return prev;
            }
            catch (Exception ex)
            {
                TraceHlp.WriteException(ex);
            }
            return result;
            
          
        }

        /// <summary>
        /// Creates the innermost factory through its parameterless constructor. An unresolvable
        /// type name raises an exception instead of returning null.
        /// </summary>
        private IDriverFactory CreateDriverFactory()
        {
            string driverConfigType = ConfigurationSettings.AppSettings["DriverConfigType"];
            Type type = Type.GetType(driverConfigType);
            if (type == null)
            {
                throw new Exception(
                    string.Format("Не удалось загрузить тип драйвера '{0}'", driverConfigType)
                );
            }

            IDriverFactory res = (IDriverFactory)Activator.CreateInstance(type);
            if (res == null)
            {
                throw new Exception(
                    string.Format("Не удалось создать драйвер '{0}'", type.ToString())
                );
            }
            return res;
        }

        /// <summary>
        /// Loaded on first access and kept for the object's lifetime, so later edits to the file
        /// are not seen by this instance.
        /// </summary>
        TypeSequence _ts;
        protected TypeSequence TypeSequence
        {
            get
            {
                if (this._ts == null)
                {
                    this._ts = TypeSequence.Load(this.FileName);
                }
                return _ts;
            }
        }
        private TypeSequence.PersistType[] PersistTypes
        {
            get
            {
                return this.TypeSequence.PersistTypes;
            }
        }
        /// <summary>
        /// Virtual so a subclass can use another file. By default the file sits in the directory of
        /// the assembly holding this code, not in the current directory.
        /// </summary>
        protected virtual string FileName
        {
            get
            {
                 return System.IO.Path.Combine(
                    System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location),
                    fileName
                    );
            }
        }
    }
    [XmlRoot("Adapters")]
    public class TypeSequence
    {
        [XmlElement("Adapter")]
        public PersistType[] TypesForXml;
        /// <summary>
        /// Returns a reversed copy, so TypesForXml keeps its file order. With no Adapter elements
        /// the result is an empty array, not null.
        /// </summary>
        [XmlIgnore]
        public PersistType[] PersistTypes
        {
            get
            {
                ArrayList array = new ArrayList();
                if (this.TypesForXml != null)
                {
                    array = new ArrayList(this.TypesForXml);
                    
                }
                array.Reverse();
                return (PersistType[])array.ToArray(typeof(PersistType));
            }
        }

        public TypeSequence()
        {
        }

        /// <summary>
        /// A missing file yields an empty sequence, so no adapters are applied. Errors from reading
        /// an existing file go to the caller.
        /// </summary>
        public static TypeSequence Load(string filename)
        {
            if (!File.Exists(filename))
            {
                return new TypeSequence();
            }
            return (TypeSequence)XmlSerialization.Load(typeof(TypeSequence), filename);
        }

        public class PersistType
        {
            [XmlAttribute("type")]
            public string ClassNameForXml;

            [XmlAttribute("assembly")]
            public string AssemblyNameForXml;

            [XmlAttribute("disabled")]
            public bool IsDisabledForXml;
            private string AssemblyName
            {
                get
                {
                    if (StringHlp.IsEmpty(AssemblyNameForXml))
                    {
                        return null;
                    }
                    else
                    {
                        // Only the file name is kept, without a ".dll" or ".exe" extension, so a path
                        // or ".dll" in the attribute still works.
                        string name = Path.GetFileName(AssemblyNameForXml);
                        string ext = Path.GetExtension(name);
                        if (string.Compare(ext, ".dll", true) == 0 || string.Compare(ext, ".exe", true) == 0)
                        {
                            name = Path.GetFileNameWithoutExtension(name);
                        }
                        return name;
                    }
                }
            }
            /// <summary>
            /// Example: type="Ns.Cls" and assembly="lib\Adapters.dll" give "Ns.Cls, Adapters". The
            /// result is null if either part is empty.
            /// </summary>
            private string TypeFullName
            {
                get
                {
                    if (StringHlp.IsEmpty(ClassNameForXml) || StringHlp.IsEmpty(AssemblyName))
                    {
                        return null;
                    }
                    return string.Format("{0}, {1}", ClassNameForXml, AssemblyName);
                }
            }
            /// <summary>
            /// Type.GetType is called without throwOnError, so an unknown name gives null rather
            /// than an exception.
            /// </summary>
            [XmlIgnore]
            public Type Type
            {
                get
                {
                    if (this.IsDisabledForXml)
                    {
                        return null;
                    }
                    if (this.TypeFullName == null)
                    {
                        return null;
                    }
                    return Type.GetType(this.TypeFullName);
                }
            }
        }
    }
}
