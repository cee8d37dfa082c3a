using System;
using System.Collections;
using System.Configuration.Install;
using System.IO;
using System.Reflection;
using System.Threading;
using MasterOpc.Engine;
using MasterOpc.Service;
using Microsoft.Win32;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// Service start-up settings and registration (through Main's own code), the
    /// GUI launcher and the GUI shower, and the installer's custom action where it runs here.
    /// </summary>
    [Collection("Core")]
    public class ServiceTests
    {
        static string BinDir { get { return Path.GetDirectoryName(typeof(MasterOpcService).Assembly.Location); } }

        static void RunMain(params string[] args)
        {
            // Main names its thread, which can be done once a thread: each call gets its own.
            var thread = new Thread(() => typeof(MasterOpcService).Assembly.EntryPoint.Invoke(null, new object[] { args }));
            thread.Start();
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)));
        }

        [Fact]
        public void GuidesFileIsReadAndRefusedWithoutAnElement()
        {
            string guides = Path.Combine(BinDir, "Guides.crp");
            Assert.True(MasterOpcService.LoadXmlDocument(guides));
            Assert.Equal("MasterOpc组合服务器驱动", MasterOpcService.ServerName);

            string xml = System.Text.Encoding.UTF8.GetString(Convert.FromBase64String(File.ReadAllText(guides)));
            string broken = Path.GetTempFileName();
            try
            {
                File.WriteAllText(broken, Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes(
                    xml.Replace("<HdaServerId ", "<Other "))));
                Assert.False(MasterOpcService.LoadXmlDocument(broken));
                Assert.False(MasterOpcService.LoadXmlDocument(broken + ".absent"));
            }
            finally
            {
                File.Delete(broken);
            }
        }

        [Fact]
        public void RegExeServerWritesTheKeysAndUnregExeServerRemovesThem()
        {
            string daClsid = @"CLSID\" + MasterOpc_BuildConfig.Clsid_DaServer.ToString("B");
            RunMain("/RegExeServer");
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(daClsid + @"\LocalServer32"))
            {
                Assert.NotNull(key);
                Assert.Contains("/StartAsExe", (string)key.GetValue(""));
            }
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(MasterOpc_BuildConfig.DaServer_ProgId + @"\CLSID"))
                Assert.Equal(MasterOpc_BuildConfig.Clsid_DaServer.ToString("B"), (string)key.GetValue(""));

            RunMain("/UnregExeServer");
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey(daClsid))
                Assert.Null(key);
            using (RegistryKey key = Registry.ClassesRoot.OpenSubKey("CLSID"))
                Assert.NotNull(key);
        }

        [Fact]
        public void LauncherReportsThatComCannotGiveTheGuiShower()
        {
            TextWriter console = Console.Out;
            var output = new StringWriter();
            Console.SetOut(output);
            try
            {
                Assembly.Load("StartConfigurator").EntryPoint.Invoke(null, new object[] { new string[0] });
            }
            finally
            {
                Console.SetOut(console);
            }
            Assert.Contains("Exception", output.ToString());
        }

        [Fact]
        public void GuiShowerShowsTheConfiguratorWindow()
        {
            var shower = new MasterOpcService.GuiShower();
            FieldInfo lockerField = typeof(MasterOpcService.GuiShower).GetField("coreLocker", BindingFlags.NonPublic | BindingFlags.Instance);
            var form = CoreLocker.RawCore.GetMainForm();
            try
            {
                Assert.NotNull(form);
                Assert.True(form.Visible);
            }
            finally
            {
                // Dispose, not Close: closing asks whether to save the project.
                form.Dispose();
                ((CoreLocker)lockerField.GetValue(shower)).Dispose();
                lockerField.SetValue(shower, null);
            }
        }

        [Fact]
        public void InstallerFindsTheFilesItNamesInTheInstallFolder()
        {
            string folder = BinDir + Path.DirectorySeparatorChar;
            Assert.Equal(new[] { "MasterOpcService.exe /UnregServer", "MasterOpcService.exe /UnregExeServer" }, File.ReadAllLines(folder + "Uninstall.bat"));
            Assert.Equal(new[] { "MasterOpcService.exe /RegExeServer" }, File.ReadAllLines(folder + "Install-as-exe.bat"));
            foreach (string name in new[] { "DescriptionGenerator.exe", "StartConfigurator.exe", "execute_sequence.ico" })
                Assert.True(File.Exists(folder + name), name);

            var installer = new MyInstallerClass();
            var parent = new Installer { Context = new InstallContext() };
            parent.Context.Parameters["install_path"] = folder;
            parent.Installers.Add(installer);
            // Uninstall.bat is found (without it: "Cannot find the specified file"), but a Windows batch file can't run here.
            var e = Assert.Throws<System.ComponentModel.Win32Exception>(() => installer.Uninstall(new Hashtable()));
            Assert.Equal("Access denied", e.Message);
        }
    }
}
