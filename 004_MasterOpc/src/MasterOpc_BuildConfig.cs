/*
 * Holds build settings as public static fields that are not readonly, so any code can reassign
 * them at run time. They cover the protection level, the DA and HDA switches, display names,
 * ProgIds and COM GUIDs, plus a logging default and the level enum.
 */
namespace MasterOpc
{
    public class MasterOpc_BuildConfig
    {
        /// <summary>
        /// Defaults to Guard_Level.No, which is 0.
        /// </summary>
        public static Guard_Level Guard_Level = Guard_Level.No;
        public static string MasterOpcDriver= "不制定:为通用驱动|厂家名:此项为厂家定制驱动，请不要设置";
        /// <summary>
        /// The default build turns DA on and leaves HDA off.
        /// </summary>
        public static bool Opc_IsDa = true;
        public static bool Opc_IsHda = false;
        public static string Server_Name = "MasterOpc组合服务器驱动";//由通用服务派生的组合服务器，这个名字要起的好看点。
        /// <summary>
        /// The DA and HDA ProgIds differ only in their middle part.
        /// </summary>
        public static string DaServer_ProgId = "MasterOpc.DaServer.18";
        public static string DaServer_Name = "MasterOpcDaServer";
        public static string HdaServer_ProgId = "MasterOpc.HdaServer.18";
        public static string HdaServer_Name = "MasterOpcHdaServer";
        /// <summary>
        /// The first five GUIDs share one prefix and differ only in their last digits.
        /// </summary>
        public static System.Guid Clsid_Server = new System.Guid("C6EE1661-221F-4b80-9C4B-5E8C2248212C");//服务器与服务统一标识，配合生成exe和dll使用
        public static System.Guid Clsid_DaServer = new System.Guid("C6EE1661-221F-4b80-9C4B-5E8C2248213E");
        public static System.Guid Clsid_HdaServer = new System.Guid("C6EE1661-221F-4b80-9C4B-5E8C2248214E");
        public static System.Guid Clsid_ServerLocker = new System.Guid("C6EE1661-221F-4b80-9C4B-5E8C2249219D");
        public static System.Guid Clsid_GuiShower = new System.Guid("C6EE1661-221F-4b80-9C4B-5E8C2249221E");
        /// <summary>
        /// System.Guid parses the braced form the same as the bare one.
        /// </summary>
        public static System.Guid Clsid_InternalDaServer = new System.Guid("{C6EE1661-221F-4b80-9C4B-5E8C22482400}");
        public static System.Guid Clsid_InternalHdaServer = new System.Guid("{3E448C67-787D-426e-9C1B-1A62E06B111C}");
        //daexpand项目
        public static bool IsHideAlvavioInfo = true;
        //Property
        public static System.Guid DriverKey = new System.Guid("{E3707B54-2699-486c-9345-F055708FFE5C}");


    }
    /// <summary>
    /// Defaults that the service reads from Guides.crp at start.
    /// </summary>
    public class MasterOpc_BuildConfig_Defaults
    {
        /// <summary>
        /// Logging is off by default.
        /// </summary>
        public static bool IsEnableLogging = false;
    }
    /// <summary>
    /// Explicit values fix each member's number, so reordering the members does not change their
    /// stored integers.
    /// </summary>
    public enum Guard_Level
    {
        No = 0,
        Demo = 1,
        ForKey = 2
    }
}
