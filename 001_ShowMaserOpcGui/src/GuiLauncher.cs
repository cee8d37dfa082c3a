using MasterOpc;
using System;
using System.Runtime.InteropServices;

namespace ShowMaserOpcGui
{
    class GuiLauncher
    {
        /// <summary>
        /// Runs the thread in a single-threaded COM apartment, which a component that shows a
        /// window needs.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            try
            {
                // The new: moniker creates the class as CoCreateInstance does; an unregistered CLSID,
                // or a runtime without COM, throws here and reaches the catch.
                object ShowForm = Marshal.BindToMoniker("new:" + MasterOpc_BuildConfig.Clsid_GuiShower);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                return;
            }
            return;
        }
    }

    [ComImport]
    [Guid("00000114-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    interface IMyOleWindow
    {
        void GetWindow(out int hwnd);
        void ContextSensitiveHelp([In] int errorMode);
    };
}
