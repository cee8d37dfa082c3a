using System.Xml.Serialization;
using System.IO;
using System.Collections;

namespace MasterOpc_Gui
{
    /// <summary>
    /// Вспомогательная сущность для сериализации/десериализации данных
    /// </summary>
    public class XmlSerializeHlp
    {
        /// <summary>
        /// Создание XmlSerializer
        /// </summary>
        /// <param name="types">Известные типы сериализации</param>
        public static XmlSerializer MakeSerializer(System.Type[] types)
        {
            // The extra types must include every runtime type that appears in the array, or
            // Serialize and Deserialize fail on it.
            return new XmlSerializer(typeof(XmlSerializeHlp.FakeRoot), types);
        }
        /// <summary>
        /// Загрузка из потока
        /// </summary>
        /// <param name="stream">поток из которого будет произведена загрузка</param>
        /// <param name="serializer">XmlSerializer</param>
        /// <returns>загруженный массив объектов</returns>
        public static object[] LoadObjects(Stream stream, XmlSerializer serializer)
        {
            // The stream must hold a "root" element written by SaveObjects with the same known
            // types.
            XmlSerializeHlp.FakeRoot fRoot = (XmlSerializeHlp.FakeRoot)serializer.Deserialize(stream);
            return fRoot.objects;
        }
        /// <summary>
        /// Сохранение в поток
        /// </summary>
        /// <param name="stream">поток в который будет произведено сохранение</param>
        /// <param name="serializer">XmlSerializer</param>
        /// <param name="objects">сохраняемый массив объектов</param>
        public static void SaveObjects(Stream stream, XmlSerializer serializer, object[] objects)
        {
            // The array is wrapped so that any list of known types is written under a single
            // "root" element.
            XmlSerializeHlp.FakeRoot fRoot = new XmlSerializeHlp.FakeRoot(objects);
            serializer.Serialize(stream, fRoot);
        }
        [XmlRootAttribute("root")]
        public class FakeRoot
        {
            /// <summary>
            /// This is null when the loaded XML has no objects element.
            /// </summary>
            public object[] objects;
            public FakeRoot()
            {}
            public FakeRoot(object[] objs)
            {
                objects = objs;
            }
        }
        /// <summary>
        /// Every element must be non-null, because obj.GetType() throws on null; a type that
        /// repeats is added once per element.
        /// </summary>
        private static System.Type[] GetTypes(object[] objects)
        {
            ArrayList list = new ArrayList();
            foreach (object obj in objects)
            {
                list.Add(obj.GetType());
            }
            return (System.Type[])list.ToArray(typeof(System.Type));
        }
    }
}
