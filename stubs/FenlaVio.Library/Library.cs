// Stand-in for the outside helper library FenlaVio.Library (namespaces FenlaVio.Library, .Functors,
// .Win32, .Logging, .Xml, .Opc and the global Win32 namespace): tracing, XML serialization, array,
// string, type and conversion helpers, list synchronizing, unique names, disposal of marked fields,
// temporary files, the high-resolution change-tick timer, message files and XSLT conversion.
// Only the members that the project calls.
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.Xsl;

namespace FenlaVio.Library.Functors
{
    /// <summary>Tells whether an item of one list stands for an item of another.</summary>
    public delegate bool IsEqualFunctor(object first, object second);

    /// <summary>Makes one object from another.</summary>
    public delegate object TransformFunctor(object source);

    public delegate object GetFunctorHandler();

    /// <summary>A value source that is asked again on every Invoke.</summary>
    public class GetFunctor
    {
        private GetFunctorHandler handler;

        public GetFunctor(GetFunctorHandler handler)
        {
            this.handler = handler;
        }

        public object Invoke()
        {
            return handler == null ? null : handler();
        }
    }
}

namespace FenlaVio.Library.Win32
{
    /// <summary>Monotonic high-resolution counter, used as change tick.</summary>
    public static class HighPerformanceTimer
    {
        public static long Now
        {
            get { return Stopwatch.GetTimestamp(); }
        }
    }
}

namespace Win32
{
    /// <summary>The same counter as FenlaVio.Library.Win32.HighPerformanceTimer.</summary>
    public static class HighPerformanceTimer
    {
        public static long Now
        {
            get { return FenlaVio.Library.Win32.HighPerformanceTimer.Now; }
        }
    }
}

namespace FenlaVio.Library.Opc
{
    /// <summary>Ids of the standard OPC DA item properties.</summary>
    public enum OpcProps
    {
    }
}

namespace FenlaVio.Library.Xml
{
    public static class XsltConverting
    {
        /// <summary>Runs the XSLT read from xslStream over the XML text and returns the result text.</summary>
        public static string Convert(string xmlText, Stream xslStream)
        {
            XslCompiledTransform transform = new XslCompiledTransform();
            using (XmlReader xslReader = XmlReader.Create(xslStream))
                transform.Load(xslReader);
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(xmlText);
            using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                transform.Transform(doc, null, writer);
                return writer.ToString();
            }
        }
    }
}

namespace FenlaVio.Library.Logging
{
    /// <summary>Appends text lines to a log file.</summary>
    public class MessagesToFileWriter
    {
        private readonly string filePath;
        private readonly object sync = new object();

        public MessagesToFileWriter(string fileName, string directory)
        {
            filePath = Path.Combine(directory, fileName);
        }

        /// <summary>Folder of the running program.</summary>
        public static string AssemblyDir
        {
            get
            {
                Assembly asm = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
                return Path.GetDirectoryName(asm.Location);
            }
        }

        public void AddMessage(string message)
        {
            lock (sync)
            {
                try
                {
                    File.AppendAllText(filePath,
                        string.Format("{0:yyyy.MM.dd HH:mm:ss.fff} {1}{2}", DateTime.Now, message, Environment.NewLine),
                        Encoding.UTF8);
                }
                catch (Exception e)
                {
                    TraceHlp.WriteException(e);
                }
            }
        }
    }

    public static class Logger
    {
        private static TraceListener listener;

        /// <summary>Sends the program's trace output also to "(program name).trace.log" beside the program.</summary>
        public static void EnableLogging()
        {
            if (listener != null)
                return;
            Assembly asm = Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly();
            string file = Path.Combine(MessagesToFileWriter.AssemblyDir,
                Path.GetFileNameWithoutExtension(asm.Location) + ".trace.log");
            listener = new TextWriterTraceListener(file);
            Trace.Listeners.Add(listener);
            Trace.AutoFlush = true;
        }
    }
}

namespace FenlaVio.Library
{
    using FenlaVio.Library.Functors;

    /// <summary>Something whose change can be watched.</summary>
    public interface IChanged
    {
    }

    public static class TraceHlp
    {
        public static void WriteException(Exception e)
        {
            Trace.WriteLine(string.Format("{0}: {1}", CallerName(2), e));
        }

        /// <summary>Traces the calling method's name with the given values.</summary>
        public static void WriteArgs(params object[] args)
        {
            StringBuilder sb = new StringBuilder(CallerName(2)).Append('(');
            if (args != null)
                for (int i = 0; i < args.Length; i++)
                {
                    if (i > 0) sb.Append(", ");
                    sb.Append(args[i] == null ? "null" : args[i].ToString());
                }
            Trace.WriteLine(sb.Append(')').ToString());
        }

        private static string CallerName(int skip)
        {
            MethodBase m = new StackFrame(skip, false).GetMethod();
            return m == null ? "?" : (m.DeclaringType == null ? m.Name : m.DeclaringType.Name + "." + m.Name);
        }
    }

    public static class XmlSerialization
    {
        public static object Load(Type type, string fileName)
        {
            using (Stream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                return Load(type, stream);
        }

        public static object Load(Type type, Stream stream)
        {
            return new XmlSerializer(type).Deserialize(stream);
        }

        public static object Load(Type type, TextReader reader)
        {
            return new XmlSerializer(type).Deserialize(reader);
        }

        public static void Save(object obj, string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName, false, Encoding.UTF8))
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
        }
    }

    public static class ArrayHlp
    {
        /// <summary>Last item of a list or array; null when it is empty.</summary>
        public static object LastElement(IList list)
        {
            return list == null || list.Count == 0 ? null : list[list.Count - 1];
        }

        /// <summary>A part of an array, as an array of the same element type.</summary>
        public static Array GetRange(Array array, int startIndex, int count)
        {
            Array result = Array.CreateInstance(array.GetType().GetElementType(), count);
            Array.Copy(array, startIndex, result, 0, count);
            return result;
        }

        /// <summary>All items of the collections one after another; null collections are skipped.</summary>
        public static ArrayList Merge(ICollection[] collections)
        {
            ArrayList result = new ArrayList();
            foreach (ICollection c in collections)
                if (c != null)
                    result.AddRange(c);
            return result;
        }

        public static Array MakeArray(ICollection collection, Type elementType)
        {
            return new ArrayList(collection).ToArray(elementType);
        }
    }

    public static class StringHlp
    {
        public static bool IsEmpty(string s)
        {
            return s == null || s.Length == 0;
        }
    }

    public static class ExceptionHlp
    {
        /// <summary>Messages of the exception and all its inner ones, joined by " -> ".</summary>
        public static string GetInnersMessages(Exception e)
        {
            StringBuilder sb = new StringBuilder();
            for (; e != null; e = e.InnerException)
            {
                if (sb.Length > 0) sb.Append(" -> ");
                sb.Append(e.Message);
            }
            return sb.ToString();
        }
    }

    public static class ObjectHlp
    {
        public static object GetDefaultValue(Type type)
        {
            return type != null && type.IsValueType ? Activator.CreateInstance(type) : null;
        }

        /// <summary>The value as culture-independent text, for saving.</summary>
        public static string ToString(object value)
        {
            if (value == null)
                return null;
            return TypeDescriptor.GetConverter(value.GetType()).ConvertToInvariantString(value);
        }
    }

    public static class Converting
    {
        public static object FromInvariantString(string text, Type type)
        {
            if (type == typeof(string))
                return text;
            return TypeDescriptor.GetConverter(type).ConvertFromInvariantString(text);
        }

        /// <summary>Converts a value of another type into the given type.</summary>
        public static object OldValue2Value(object value, Type type)
        {
            if (value == null || type.IsInstanceOfType(value))
                return value;
            if (value is string)
                return FromInvariantString((string)value, type);
            if (type.IsEnum)
                return Enum.ToObject(type, value);
            if (value is IConvertible && typeof(IConvertible).IsAssignableFrom(type))
                return System.Convert.ChangeType(value, type, CultureInfo.InvariantCulture);
            return TypeDescriptor.GetConverter(type).ConvertFrom(null, CultureInfo.InvariantCulture, value);
        }
    }

    public static class TypeHlp
    {
        private static readonly Hashtable aliases = new Hashtable(StringComparer.OrdinalIgnoreCase);

        static TypeHlp()
        {
            aliases["string"] = typeof(string); aliases["bool"] = typeof(bool); aliases["boolean"] = typeof(bool);
            aliases["byte"] = typeof(byte); aliases["sbyte"] = typeof(sbyte); aliases["char"] = typeof(char);
            aliases["short"] = typeof(short); aliases["ushort"] = typeof(ushort); aliases["int"] = typeof(int);
            aliases["uint"] = typeof(uint); aliases["long"] = typeof(long); aliases["ulong"] = typeof(ulong);
            aliases["float"] = typeof(float); aliases["double"] = typeof(double); aliases["decimal"] = typeof(decimal);
            aliases["object"] = typeof(object); aliases["datetime"] = typeof(DateTime); aliases["timespan"] = typeof(TimeSpan);
        }

        /// <summary>A type from a C# alias ("int"), a full name ("System.Int32") or an assembly-qualified name.</summary>
        public static Type StringToType(string name)
        {
            if (StringHlp.IsEmpty(name))
                return null;
            Type t = (Type)aliases[name.Trim()];
            if (t != null)
                return t;
            t = Type.GetType(name);
            if (t != null)
                return t;
            foreach (Assembly asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                t = asm.GetType(name);
                if (t != null)
                    return t;
            }
            return null;
        }
    }

    /// <summary>Full item names made of parts joined by '.'.</summary>
    public static class StringSeparation
    {
        public const char Separator = '.';

        public static string[] Split(string fullName)
        {
            if (fullName == null)
                return null;
            if (fullName.Length == 0)
                return new string[0];
            return fullName.Split(Separator);
        }

        public static string Join(string[] names)
        {
            return string.Join(Separator.ToString(), names);
        }

        public static string AddToEnd(string fullName, string name)
        {
            return StringHlp.IsEmpty(fullName) ? name : fullName + Separator + name;
        }
    }

    /// <summary>Brings a target list in step with a source list.</summary>
    public static class Synchronizer
    {
        public class SynchroResults
        {
            /// <summary>Target items with no equal source item.</summary>
            public object[] Lefts;
            /// <summary>Source items with no equal target item.</summary>
            public object[] Rights;
        }

        /// <summary>Compares the lists; isEqual gets (target item, source item). Neither list is changed.</summary>
        public static SynchroResults Synchronize(ICollection target, ICollection source, IsEqualFunctor isEqual)
        {
            ArrayList lefts = new ArrayList();
            ArrayList rights = new ArrayList();
            if (target != null)
                foreach (object t in target)
                    if (Find(source, t, isEqual, true) < 0)
                        lefts.Add(t);
            if (source != null)
                foreach (object s in source)
                    if (Find(target, s, isEqual, false) < 0)
                        rights.Add(s);
            SynchroResults res = new SynchroResults();
            res.Lefts = lefts.ToArray();
            res.Rights = rights.ToArray();
            return res;
        }

        /// <summary>
        /// Makes target hold, in the source's order, for each source item the equal target item,
        /// or else the one made from the source item by create.
        /// </summary>
        public static void SequenceSynchronize(ICollection source, ArrayList target, IsEqualFunctor isEqual, TransformFunctor create)
        {
            ArrayList result = new ArrayList();
            ArrayList old = new ArrayList(target);
            if (source != null)
                foreach (object s in source)
                {
                    int i = Find(old, s, isEqual, false);
                    if (i >= 0)
                    {
                        result.Add(old[i]);
                        old.RemoveAt(i);
                    }
                    else
                        result.Add(create(s));
                }
            target.Clear();
            target.AddRange(result);
        }

        private static int Find(ICollection list, object item, IsEqualFunctor isEqual, bool itemIsTarget)
        {
            if (list == null)
                return -1;
            int i = 0;
            foreach (object o in list)
            {
                if (itemIsTarget ? isEqual(item, o) : isEqual(o, item))
                    return i;
                i++;
            }
            return -1;
        }
    }

    /// <summary>A read-only collection whose items are brought up to date by Synchronize before every access.</summary>
    public abstract class SynchronizedCollection : ICollection
    {
        private readonly ArrayList items = new ArrayList();

        protected abstract void Synchronize(ArrayList items);

        protected ArrayList InnerList
        {
            get
            {
                Synchronize(items);
                return items;
            }
        }

        public int Count
        {
            get { return InnerList.Count; }
        }

        public void CopyTo(Array array, int index)
        {
            InnerList.CopyTo(array, index);
        }

        public bool IsSynchronized
        {
            get { return false; }
        }

        public object SyncRoot
        {
            get { return items; }
        }

        public IEnumerator GetEnumerator()
        {
            return ((ArrayList)InnerList.Clone()).GetEnumerator();
        }
    }

    /// <summary>Orders objects by the value of one of their properties.</summary>
    public class ComparerByProperty : IComparer
    {
        private readonly string propertyName;

        public ComparerByProperty(string propertyName)
        {
            this.propertyName = propertyName;
        }

        public int Compare(object x, object y)
        {
            return Comparer.Default.Compare(GetValue(x), GetValue(y));
        }

        private object GetValue(object obj)
        {
            if (obj == null)
                return null;
            PropertyDescriptor pd = TypeDescriptor.GetProperties(obj).Find(propertyName, false);
            return pd == null ? null : pd.GetValue(obj);
        }
    }

    public static class NewNameGenerator
    {
        /// <summary>
        /// The name itself when no item's name (taken by nameOf) equals it, otherwise the name with the
        /// smallest number 1, 2, ... appended that is free.
        /// </summary>
        public static string MakeUniqueName(string name, ICollection items, TransformFunctor nameOf)
        {
            Hashtable used = new Hashtable();
            foreach (object item in items)
            {
                object n = nameOf(item);
                if (n != null)
                    used[n.ToString()] = true;
            }
            if (!used.ContainsKey(name))
                return name;
            for (int i = 1; ; i++)
            {
                string candidate = name + i.ToString(CultureInfo.InvariantCulture);
                if (!used.ContainsKey(candidate))
                    return candidate;
            }
        }
    }

    /// <summary>Marks a field that Disposer.DisposeAllFields disposes.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class UsingAttribute : Attribute
    {
    }

    public static class Disposer
    {
        /// <summary>Disposes the IDisposable values of the object's fields marked [Using].</summary>
        public static void DisposeAllFields(object obj)
        {
            for (Type t = obj.GetType(); t != null; t = t.BaseType)
                foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    if (!f.IsDefined(typeof(UsingAttribute), true))
                        continue;
                    IDisposable d = f.GetValue(obj) as IDisposable;
                    if (d == null)
                        continue;
                    d.Dispose();
                }
        }
    }

    /// <summary>A new empty temporary file, deleted on Dispose.</summary>
    public class TempFileDeleter : IDisposable
    {
        private readonly string name;

        public TempFileDeleter()
        {
            name = Path.GetTempFileName();
        }

        public string Name
        {
            get { return name; }
        }

        public void Dispose()
        {
            try
            {
                if (File.Exists(name))
                    File.Delete(name);
            }
            catch (Exception e)
            {
                TraceHlp.WriteException(e);
            }
        }
    }

    /// <summary>An item id that names no element.</summary>
    public class InvalidItemIdException : Exception
    {
        public InvalidItemIdException(string itemId)
            : base(string.Format("Неверный идентификатор элемента: '{0}'", itemId))
        {
            ItemId = itemId;
        }

        public string ItemId;
    }
}
