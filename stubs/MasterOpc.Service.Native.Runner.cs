// Stand-in for the outside native module MasterOpc.Service.Native (the OPC DA/HDA COM front end host:
// it registers the server class objects with COM and sets the service to interact with the desktop).
// No COM host is present here: Run records the class ids it was asked to serve and traces that the
// front end is absent; Register_ChangeToInteractive sets the service's interactive flag in the
// registry, where the service control manager keeps it.
using System;
using System.Diagnostics;
using Microsoft.Win32;

namespace MasterOpc.Service.Native
{
    public static class Runner
    {
        private const int SERVICE_INTERACTIVE_PROCESS = 0x100;

        private static string _hdaServerClsid;

        /// <summary>The class id under which the HDA server is served.</summary>
        public static void setHdaServerClsid(string clsid)
        {
            _hdaServerClsid = clsid;
        }

        /// <summary>Starts serving the DA and HDA servers (synchronous ones when the flags are false).</summary>
        public static void Run(bool isAsyncHda, string hdaServerClsid, bool isAsyncDa, string daServerClsid)
        {
            _hdaServerClsid = hdaServerClsid;
            Trace.WriteLine(string.Format(
                "Native.Runner: no OPC COM front end host here; DA {0} (async {1}), HDA {2} (async {3}) are not served",
                daServerClsid, isAsyncDa, _hdaServerClsid, isAsyncHda));
        }

        /// <summary>Lets the service interact with the desktop (SERVICE_INTERACTIVE_PROCESS).</summary>
        public static void Register_ChangeToInteractive(string serviceName)
        {
            using (RegistryKey key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + serviceName, true))
            {
                if (key == null)
                    return;
                int type = Convert.ToInt32(key.GetValue("Type", 0x10));
                key.SetValue("Type", type | SERVICE_INTERACTIVE_PROCESS, RegistryValueKind.DWord);
            }
        }
    }
}
