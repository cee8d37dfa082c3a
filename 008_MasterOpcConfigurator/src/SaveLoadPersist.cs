/*
 * Reads and writes configuration XML files. Persisted trees are saved and loaded as
 * PersistElement, and descriptions are loaded as RootDescription from a file or a string. An
 * exported file can be copied with an explanatory comment added near its top.
 */
using System;
using System.Xml;
using System.IO;
using FenlaVio.Library;

namespace MasterOpc.Configurator
{
	public class SaveLoadPersist
	{
		public SaveLoadPersist()
		{}

		public static void Save(IPersistElement root, string fileName)
		{
            // Wrapping the root gives the serializer a concrete PersistElement even when the tree
            // is built from other IPersistElement implementations.
            XmlSerialization.Save(new PersistElement(root), fileName);
		}

        public static PersistElement Load(string fileName)
		{
            return (PersistElement)XmlSerialization.Load(typeof(PersistElement), fileName);
		}

        public static RootDescription LoadConfig(string filename)
        {
            return (RootDescription)XmlSerialization.Load(TypeOfDescription, filename);
        }

        public static RootDescription LoadConfigFromString(string description)
        {
            StringReader sr = new StringReader(description);
            return (RootDescription)XmlSerialization.Load(TypeOfDescription, sr);
        }

        static Type TypeOfDescription
        {
            get { return typeof(RootDescription); }
        }

        /// <summary>
        /// Comment text placed in exported files, describing the element and attribute names used
        /// and the built-in properties.
        /// </summary>
        static string ExportCommentary = "\r\nКонфигурация MasterOPC\r\n\r\nЭлементы:\r\nRoot - корневой элемент дерева\r\nElement - вложенный элемент дерева\r\nProperty - свойство элемента\r\n\r\nАттрибуты элемента Property:\r\nname - идентификатор свойства\r\nvalue - значение свойства\r\n\r\nВстроенные свойства:\r\nMasterOpc.NameInTree - название элемента, отображаемое в дереве\r\nMasterOpc.Id - уникальный идентификатор элемента\r\nMasterOpc.Category - категория, которой принадлежит элемент\r\nMasterOpc.Kind - тип элемента\r\nMasterOpc.Description - описание элемента\r\n";

        static public void AddCommentary(string sourceFilePath, string targetFilePath)
        {
            XmlDocument xd = new XmlDocument();
            // With XmlResolver set to null, no external DTDs or entities are fetched during Load.
            xd.XmlResolver = null;
            xd.Load(sourceFilePath);
            XmlComment comment = xd.CreateComment(ExportCommentary);
            // The comment goes after the first node. That is the XML declaration when the file has
            // one, and otherwise the root element itself.
            xd.InsertAfter(comment, xd.FirstChild);
            xd.Save(targetFilePath);
        }
	}
}
