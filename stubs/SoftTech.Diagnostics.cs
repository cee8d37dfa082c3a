// Stand-in for the outside library SoftTech.Diagnostics (the service's tracing): Logger turns on a log
// file beside the program, TraceHlp/TraceHlp2 write trace lines (with the calling method), and
// ThreadMonitor names the threads those lines come from.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;

namespace SoftTech.Diagnostics
{
    public static class Logger
    {
        /// <summary>Adds a trace listener writing to &lt;program&gt;.log beside the program (once).</summary>
        public static void EnableLogging()
        {
            lock (typeof(Logger))
            {
                if (_listener != null)
                    return;
                System.Reflection.Assembly entry = System.Reflection.Assembly.GetEntryAssembly();
                string exe = entry != null ? Path.GetFileNameWithoutExtension(entry.Location) : AppDomain.CurrentDomain.FriendlyName;
                string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, exe + ".log");
                _listener = new TextWriterTraceListener(file, "SoftTech.Diagnostics.Logger");
                Trace.Listeners.Add(_listener);
                Trace.AutoFlush = true;
            }
        }

        private static TraceListener _listener;
    }

    public static class ThreadMonitor
    {
        /// <summary>Remembers the current thread, so that trace lines name it.</summary>
        public static void RegisterCurrentThread()
        {
            Thread t = Thread.CurrentThread;
            lock (_names)
                _names[t.ManagedThreadId] = t.Name ?? ("#" + t.ManagedThreadId);
        }

        internal static string CurrentName
        {
            get
            {
                string name;
                lock (_names)
                    if (_names.TryGetValue(Thread.CurrentThread.ManagedThreadId, out name))
                        return name;
                return "#" + Thread.CurrentThread.ManagedThreadId;
            }
        }

        private static readonly Dictionary<int, string> _names = new Dictionary<int, string>();
    }

    public static class TraceHlp
    {
        public static void Write(string message)
        {
            Trace.WriteLine(Line(message));
        }

        /// <summary>Writes the calling method's name with the arguments.</summary>
        public static void WriteArgs(params object[] args)
        {
            Trace.WriteLine(Line(Caller(2) + "(" + Join(args) + ")"));
        }

        public static void WriteMethodWithArgs(object[] args)
        {
            Trace.WriteLine(Line(Caller(2) + "(" + Join(args) + ")"));
        }

        public static void WriteException(Exception ex)
        {
            Trace.WriteLine(Line(Caller(2) + ": " + ex));
        }

        internal static string Line(string text)
        {
            return string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2}", DateTime.Now, ThreadMonitor.CurrentName, text);
        }

        internal static string Caller(int skipFrames)
        {
            System.Reflection.MethodBase m = new StackFrame(skipFrames, false).GetMethod();
            if (m == null)
                return "?";
            return m.DeclaringType == null ? m.Name : m.DeclaringType.Name + "." + m.Name;
        }

        internal static string Join(object[] args)
        {
            if (args == null)
                return "";
            StringBuilder sb = new StringBuilder();
            foreach (object a in args)
            {
                if (sb.Length > 0)
                    sb.Append(", ");
                sb.Append(a == null ? "null" : a.ToString());
            }
            return sb.ToString();
        }
    }

    /// <summary>The second trace channel: its lines are marked as such.</summary>
    public static class TraceHlp2
    {
        public static void WriteArgs(params object[] args)
        {
            Trace.WriteLine(TraceHlp.Line("[2] " + TraceHlp.Caller(2) + "(" + TraceHlp.Join(args) + ")"));
        }
    }
}
