using System;
using System.Collections;
using FenlaVio.OpcServer;
using FenlaVio.Opc.Hard;

namespace MasterOpc.Engine
{
    /// <summary>
    /// Описание драйвера
    /// </summary>
    public interface IDriverInfo
    {
        /// <summary>
        /// Название драйвера
        /// </summary>
        string DriverName
        { get; }
    }


    /// <summary>
    /// ядро
    /// </summary>
    public interface ICore
    {

        IConfig Config { get; }

        ISchemer Schemer { get; }
        ILogger Logger { get; }

        void AddMessage(string message);


        object Root { get; }

        IRootService RootService { get; }


        /// <summary>
        /// The overload with a server locker lets the GUI hold the core alive for as long as it
        /// needs it.
        /// </summary>
        void ShowGui();
        void ShowGui(IDisposable serverLocker);




        String ProjectFileExtention { get; }
        String ProjectFileDescription { get; }




        IHdaProcessing HdaProcessing { get; }
        /// <summary>
        /// Note: there are two unrelated IProcessing interfaces; this one is the OPC data access
        /// processing, not MasterOpc.Engine.IProcessing.
        /// </summary>
        FenlaVio.OpcServer.IProcessing DaProcessing { get; }



        // Драйверы


        IDriverInfo DriverInfo { get; }


        /// <summary>
        /// The Engine IProcessing with the run-time/design flag that CoreLocker sets.
        /// </summary>
        IProcessing Processing { get; }



        IBrowseTreeSpace TreeSpace { get; }


        /// <summary>
        /// Возможности, на уровне по всей системе
        /// </summary>
        IToolkitFeatures ToolkitFeatures { get; }



        void DumpState();








        /// <summary>
        /// Untyped lists of the registered history and data servers.
        /// </summary>
        IList HistoryServers { get; }
        IList DataServers { get; }


        /// <summary>
        /// True while the core is loading its window, so that the server does not end meanwhile.
        /// </summary>
        bool IAMLOAD { get; }
        System.Windows.Forms.Form GetMainForm();
        /// <summary>
        /// Stops the driver before the process ends.
        /// </summary>
        void StopAllProcesses();


    }
}
