/*
 * Builds the main window caption from the configuration file path, the default file path, the
 * driver name and the build kind. The caption reads "sign name [ server - driver demo ] fullpath",
 * so the full path also appears after the bracket.
 */
using System.IO;
using FenlaVio.Library;
using MasterOpc.Engine;


namespace MasterOpc_Gui
{
    public class MainFormTitle
    {
        public const string MasterOpc_Server = "MasterOpc сервер";
        public const string DefaultnessSign = "!";
        public const string ChangenessSign = "*";
        public const string DefaultConfigurationName = "(Новая)";

        public static string CreateTitleText(string fileName, string defaultFileName, IDriverInfo driverInfo, IToolkitFeatures toolkitFeatures)
        {
            string configurationName = fileName;
            // An empty path falls back to "(Новая)"; "cfg/plant.xml" shortens to "plant".
            string shortConfigurationName = ((configurationName != string.Empty) ? Path.GetFileNameWithoutExtension(configurationName) : DefaultConfigurationName);
            // The "!" marker appears only when the current file equals the non-empty default file.
            string defaultnessSign = (!StringHlp.IsEmpty(defaultFileName) && defaultFileName == configurationName) ? MainFormTitle.DefaultnessSign : string.Empty;

            // Placeholder {5} follows the driver name inside the bracket. For example, "plant.xml"
            // as both file and default gives "! plant [ MasterOpc сервер - Drv - Демо ]
            // plant.xml".
            string result =
                string.Format("{0} {1} [ {2} - {3}{5} ] {4}",
                defaultnessSign,
                shortConfigurationName,
                MasterOpc_Server,
                driverInfo.DriverName,
                configurationName,
                toolkitFeatures.ToolkitBuildKind == ToolkitBuildKind.Demonstration ? " - Демо" : ""

                );
            return result;
        }
    }
}
