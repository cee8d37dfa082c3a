/*
 * Loads example configuration objects from XML files embedded as manifest resources in this
 * assembly, deserializing either a root description or a persisted element tree.
 */
using System;
using System.Reflection;
using System.Resources;

namespace Configurator.Example
{
    public class ConfigExample
    {
        public static MasterOpc.Configurator.RootDescription LoadRootDescription(string resFileName)
        {
            return (MasterOpc.Configurator.RootDescription)LoadObject(
                typeof(MasterOpc.Configurator.RootDescription), resFileName
                );
        }

        public static MasterOpc.Configurator.PersistElement LoadRootPersist(string resFileName)
        {
            return (MasterOpc.Configurator.PersistElement)LoadObject(
                typeof(MasterOpc.Configurator.PersistElement), resFileName
                );
        }

        private static System.IO.Stream GetStream(string resFileName)
        {
            Type type = typeof(ConfigExample);
            Assembly assembly = Assembly.GetAssembly(type);
            // This overload scopes the resource name by the namespace of ConfigExample, so "x.xml"
            // is looked up as "Configurator.Example.x.xml". It returns null when no such resource
            // exists.
            System.IO.Stream stream = assembly.GetManifestResourceStream(type, resFileName); 
            return stream;
        }

        private static object LoadObject(Type type, string resFileName)
        {
            // The using block closes the resource stream once deserialization has read it.
            using (System.IO.Stream stream = GetStream(resFileName))
            {
                object obj = FenlaVio.Library.XmlSerialization.Load
                    (type, stream); 
                return obj;
            }
        }
    }
}
