using System.Diagnostics;
using System.IO;
using System.Xml;
using Xunit;

namespace MasterOpc.Tests
{
    /// <summary>
    /// The description tool (002) writes Description.xml beside itself from the Config_*.xml files.
    /// </summary>
    public class DescriptionToolTests
    {
        [Fact]
        public void ToolWritesTheDescriptionOfEveryDeviceKind()
        {
            string dir = Path.GetDirectoryName(typeof(DescriptionToolTests).Assembly.Location);
            string output = Path.Combine(dir, "Description.xml");
            File.Delete(output);

            var start = new ProcessStartInfo("mono", "\"" + Path.Combine(dir, "DescriptionGenerator.exe") + "\"") { UseShellExecute = false };
            using (Process tool = Process.Start(start))
                Assert.True(tool.WaitForExit(60000) && tool.ExitCode == 0);

            var doc = new XmlDocument();
            doc.Load(output);
            Assert.Equal(11, doc.SelectNodes("/Config/Element[@category='GroupDevice']").Count);
            Assert.Equal(11, doc.SelectNodes("/Config/Category[@name='GroupDevice']").Count);
            Assert.NotNull(doc.SelectSingleNode("/Config/Element[@kind='DeviceVkt5']/Element[@kind='Connection']"));
        }
    }
}
