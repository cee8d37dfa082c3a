// Stand-in for the outside library OPC.Data (a .NET client of OPC DA COM servers: OpcServer, OpcGroup,
// item definitions/results/states, data change events, Com.VarType). There is no OPC COM server to
// reach here, so Connect fails as the real client does when the server cannot be created (under Mono,
// Type.GetTypeFromProgID itself throws NotImplementedException).
using System;
using System.Runtime.InteropServices;

namespace OPC.Data
{
    public static class Com
    {
        /// <summary>COM VARIANT type (VARTYPE).</summary>
        public enum VarType : short
        {
        }
    }

    public class OPCItemDef
    {
        public OPCItemDef(string id, bool activ, int hclt, VarEnum vt)
        {
            ItemID = id;
            Active = activ;
            HandleClient = hclt;
            RequestedDataType = vt;
        }

        public string ItemID;
        public bool Active;
        public int HandleClient;
        public VarEnum RequestedDataType;
    }

    public class OPCItemResult
    {
        public int HandleServer;
        public VarEnum CanonicalDataType;
        public int AccessRights;
    }

    public class OPCItemState
    {
        public int HandleClient;
        public object DataValue;
        public long TimeStamp;
        public short Quality;
    }

    public class DataChangeEventArgs : EventArgs
    {
        public OPCItemState[] sts;
    }

    public delegate void DataChangeEventHandler(object sender, DataChangeEventArgs e);

    /// <summary>A group of items on a connected server.</summary>
    public class OpcGroup
    {
        internal OpcGroup(OpcServer server)
        {
            _server = server;
        }

        public event DataChangeEventHandler DataChanged;

        public bool AddItems(OPCItemDef[] arrDef, out OPCItemResult[] arrRes)
        {
            _server.CheckConnected();
            arrRes = null;
            return false;
        }

        public bool RemoveItems(int[] arrHSrv, out int[] arrErr)
        {
            _server.CheckConnected();
            arrErr = null;
            return false;
        }

        public bool Write(int[] arrHSrv, object[] arrVal, int transactionID, out int cancelID, out int[] arrErr)
        {
            _server.CheckConnected();
            cancelID = 0;
            arrErr = null;
            return false;
        }

        public void Remove(bool bForce)
        {
            _server.CheckConnected();
            DataChanged = null;
        }

        private readonly OpcServer _server;
    }

    /// <summary>Client side of one OPC DA server, created from its ProgID through COM.</summary>
    public class OpcServer
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        public void Connect(string progID)
        {
            Disconnect();
            Type type = Type.GetTypeFromProgID(progID);
            if (type == null)
                throw new COMException("OPC server '" + progID + "' is not registered", REGDB_E_CLASSNOTREG);
            object server = Activator.CreateInstance(type);
            // The OPC DA custom interfaces (IOPCServer, IOPCItemMgt...) are not part of this stand-in.
            Marshal.ReleaseComObject(server);
            throw new COMException("OPC server '" + progID + "' gives no OPC DA interface", E_NOINTERFACE);
        }

        public void Disconnect()
        {
            _connected = false;
        }

        public OpcGroup AddGroup(string groupName, bool setActive, int requestedUpdateRate,
            int[] biasTime, float[] percentDeadband, int localeID)
        {
            CheckConnected();
            return new OpcGroup(this);
        }

        internal void CheckConnected()
        {
            if (!_connected)
                throw new InvalidOperationException("OPC server is not connected");
        }

        private bool _connected;
    }
}
