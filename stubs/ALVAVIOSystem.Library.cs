// Stand-in for the outside library ALVAVIOSystem.Library: XmlSerialization.Load reads an object from an
// XML file with XmlSerializer.
using System;
using System.IO;
using System.Xml.Serialization;

namespace ALVAVIOSystem.Library
{
    public static class XmlSerialization
    {
        public static object Load(Type type, string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
                return new XmlSerializer(type).Deserialize(stream);
        }
    }
}
