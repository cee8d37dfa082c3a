// Stand-in for the outside library OPC.Data (a .NET client of OPC DA COM servers: OpcServer, OpcGroup,
// item definitions/results/states, data change events; Com.VarType is in stubs/OPC.Data.Com.cs).
// Without COM it reaches only the in-process server: Connect binds the program's own DA ProgId
// (MasterOpc_BuildConfig.DaServer_ProgId) to the DA processing of the engine core in this process
// (CoreLocker.RawCore.DaProcessing), doing the part of the native DA front end. Any other server, or
// no core here, fails as the real client does when the server cannot be created (under Mono,
// Type.GetTypeFromProgID itself throws NotImplementedException).
using System;
using System.Collections;
using System.Runtime.InteropServices;
using System.Threading;
using AlvaVio.OPC;
using FenlaVio.OpcServer;
using MasterOpc;
using MasterOpc.Engine;

namespace OPC.Data
{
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
        private const int OPC_READABLE = 1, OPC_WRITEABLE = 2;
        private const int OPC_E_INVALIDHANDLE = unchecked((int)0xC0040001);

        internal OpcGroup(OpcServer server, int updateRate)
        {
            _server = server;
            _updateRate = TimeSpan.FromMilliseconds(updateRate);
        }

        public event DataChangeEventHandler DataChanged;

        /// <summary>
        /// Registers each item with the engine's DA processing; an item the engine does not know
        /// is left out and makes the answer false (S_FALSE), as a server answers an unknown item id.
        /// The active items' current values come as the first data change, as a server sends it.
        /// </summary>
        public bool AddItems(OPCItemDef[] arrDef, out OPCItemResult[] arrRes)
        {
            ICore core = _server.CheckConnected();
            arrRes = new OPCItemResult[arrDef.Length];
            ArrayList active = new ArrayList();
            bool ok = true;
            for (int i = 0; i < arrDef.Length; i++)
            {
                arrRes[i] = new OPCItemResult();
                try
                {
                    IStandartItemProperties props = core.RootService.GetItemByFullName(arrDef[i].ItemID).OpcProperties;
                    Item item = new Item(this, arrDef[i]);
                    item.Processing = core.DaProcessing.RegisterItem(item);
                    arrRes[i].HandleServer = ++_lastHandle;
                    arrRes[i].CanonicalDataType = (VarEnum)OpcHlp.Type2VarType(props.ValueType);
                    arrRes[i].AccessRights = (props.IsReadable ? OPC_READABLE : 0) | (props.IsWriteable ? OPC_WRITEABLE : 0);
                    _items[_lastHandle] = item;
                    if (arrDef[i].Active)
                        active.Add(item);
                }
                catch (Exception)
                {
                    ok = false;
                }
            }
            if (active.Count > 0)
            {
                Thread first = new Thread(delegate() { ReadFirst(active); });
                first.IsBackground = true;
                first.Start();
            }
            return ok;
        }

        /// <summary>
        /// Reads each item once through the engine one update period after AddItems, when it has returned
        /// (the caller keys its items by then); the answers go to the group's data change.
        /// </summary>
        private void ReadFirst(ArrayList items)
        {
            Thread.Sleep(_updateRate);
            foreach (Item item in items)
            {
                try
                {
                    if (_items.ContainsValue(item))
                        item.Processing.Read(item);
                }
                catch (Exception)
                {
                    // The item gets no first value, as when its read fails in the engine.
                }
            }
        }

        public bool RemoveItems(int[] arrHSrv, out int[] arrErr)
        {
            _server.CheckConnected();
            arrErr = new int[arrHSrv.Length];
            for (int i = 0; i < arrHSrv.Length; i++)
            {
                Item item = (Item)_items[arrHSrv[i]];
                if (item == null)
                    arrErr[i] = OPC_E_INVALIDHANDLE;
                else
                {
                    _items.Remove(arrHSrv[i]);
                    item.Processing.Unregister(item);
                }
            }
            return Array.TrueForAll(arrErr, delegate(int e) { return e == 0; });
        }

        /// <summary>
        /// Writes each value through the engine; arrErr gets the engine's answer code for each item
        /// (filled in when the engine answers).
        /// </summary>
        public bool Write(int[] arrHSrv, object[] arrVal, int transactionID, out int cancelID, out int[] arrErr)
        {
            _server.CheckConnected();
            cancelID = 0;
            arrErr = new int[arrHSrv.Length];
            for (int i = 0; i < arrHSrv.Length; i++)
            {
                Item item = (Item)_items[arrHSrv[i]];
                if (item == null)
                    arrErr[i] = OPC_E_INVALIDHANDLE;
                else
                    item.Processing.Write(arrVal[i], new Writing(arrErr, i));
            }
            return Array.TrueForAll(arrErr, delegate(int e) { return e == 0; });
        }

        /// <summary>Unregisters the group's items from the engine.</summary>
        public void Remove(bool bForce)
        {
            _server.CheckConnected();
            DataChanged = null;
            foreach (Item item in _items.Values)
                item.Processing.Unregister(item);
            _items.Clear();
        }

        private void OnData(int handleClient, OpcValue value)
        {
            DataChangeEventHandler handler = DataChanged;
            if (handler == null)
                return;
            OPCItemState state = new OPCItemState();
            state.HandleClient = handleClient;
            state.DataValue = value.Value;
            state.TimeStamp = value.Time.ToFileTime();
            state.Quality = (short)value.Quality;
            DataChangeEventArgs args = new DataChangeEventArgs();
            args.sts = new OPCItemState[] { state };
            handler(this, args);
        }

        /// <summary>
        /// The group's item as the engine sees it: the engine pushes its values to OnData and
        /// answers its reads to OnRead.
        /// </summary>
        private class Item : IOpcItem, IReading
        {
            public Item(OpcGroup group, OPCItemDef def)
            {
                _group = group;
                _def = def;
            }

            public IProcessingItem Processing;

            public string GetFullName()
            {
                return _def.ItemID;
            }

            public void OnData(OpcValue value)
            {
                _group.OnData(_def.HandleClient, value);
            }

            public void OnRead(OpcValue value)
            {
                _group.OnData(_def.HandleClient, value);
            }

            public TimeSpan SubscribePeriod
            {
                get { return _group._updateRate; }
            }

            private readonly OpcGroup _group;
            private readonly OPCItemDef _def;
        }

        private class Writing : IWriting
        {
            public Writing(int[] errors, int index)
            {
                _errors = errors;
                _index = index;
            }

            public void OnWrite(int error)
            {
                _errors[_index] = error;
            }

            private readonly int[] _errors;
            private readonly int _index;
        }

        private readonly OpcServer _server;
        private readonly TimeSpan _updateRate;
        private readonly Hashtable _items = new Hashtable();
        private int _lastHandle;
    }

    /// <summary>Client side of one OPC DA server, created from its ProgID through COM.</summary>
    public class OpcServer
    {
        private const int REGDB_E_CLASSNOTREG = unchecked((int)0x80040154);
        private const int E_NOINTERFACE = unchecked((int)0x80004002);

        public void Connect(string progID)
        {
            Disconnect();
            // The program's own DA server, served in this process by the engine core.
            if (string.Equals(progID, MasterOpc_BuildConfig.DaServer_ProgId, StringComparison.OrdinalIgnoreCase)
                && CoreLocker.RawCore != null)
            {
                _core = CoreLocker.RawCore;
                return;
            }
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
            _core = null;
        }

        public OpcGroup AddGroup(string groupName, bool setActive, int requestedUpdateRate,
            int[] biasTime, float[] percentDeadband, int localeID)
        {
            CheckConnected();
            return new OpcGroup(this, requestedUpdateRate);
        }

        internal ICore CheckConnected()
        {
            if (_core == null)
                throw new InvalidOperationException("OPC server is not connected");
            return _core;
        }

        private ICore _core;
    }
}
