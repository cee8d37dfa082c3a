// Stand-in for the outside library FenlaVio.Opc (the OPC HDA server toolkit): the HDA contracts that
// the engine implements (FenlaVio.Opc.Hard) and the HDA COM server object (FenlaVio.Opc.HDA), whose
// COM front end is a host absent here. Shapes taken from the implementers and callers in the project.
using System;
using System.IO;

namespace FenlaVio.Opc.Hard
{
    /// <summary>HDA side of the engine: registers the items an HDA client asks for.</summary>
    public interface IHdaProcessing
    {
        IHdaProcessingItem RegisterItem(IHdaClientItem client);
        IHdaRegisteredAggregates RegisterAggregates(IHdaClientItem client);
    }

    /// <summary>An item as an HDA client names it.</summary>
    public interface IHdaClientItem
    {
        string Id { get; }
    }

    /// <summary>Items registered for the aggregates of a group, by aggregate id.</summary>
    public interface IHdaRegisteredAggregates
    {
        IHdaProcessingItem this[int aggregate] { get; }
    }

    /// <summary>One registered HDA item.</summary>
    public interface IHdaProcessingItem
    {
        bool IsReadable { get; }
        void ReadRaw(DateTime startTime, DateTime endTime, bool bounds, int maxValues, IHdaReading reading);
        void ReadAtTime(DateTime timeStamp, IHdaReading reading);
        void ReadModified(DateTime startTime, DateTime endTime, int maxValues, IHdaReading reading);
        void ReadAttribute(DateTime startTime, DateTime endTime, int attributeId, IHdaAttributeReading reading);
        object AdviseRaw(DateTime startTime, TimeSpan updateInterval, IHdaReading reading);
        void Unadvise(object advisor);
        void Unregister();
    }

    /// <summary>Receives the answer of an HDA read: values and an HRESULT.</summary>
    public interface IHdaReading
    {
        void OnRead(OpcHdaValues values, int result);
    }

    /// <summary>Receives the answer of an HDA attribute read.</summary>
    public interface IHdaAttributeReading
    {
        void OnReadAttribute(OpcHdaAttribute attribute);
    }

    /// <summary>HDA values as parallel arrays: index i of each array describes one value.</summary>
    public class OpcHdaValues
    {
        public OpcHdaValues()
            : this(new DateTime[0], new int[0], new object[0])
        {
        }

        public OpcHdaValues(DateTime[] timeStamps, int[] qualities, object[] values)
        {
            TimeStamps = timeStamps;
            Qualities = qualities;
            Values = values;
        }

        public DateTime[] TimeStamps;
        public int[] Qualities;
        public Array Values;
    }

    /// <summary>Values of one item attribute (OPCHDA_ITEMATTR).</summary>
    public class OpcHdaAttribute
    {
        public int Client;
        public int Id;
        public object[] Values = new object[0];
        public DateTime[] TimeStamps = new DateTime[0];
    }

    /// <summary>Item attribute ids (OPC HDA).</summary>
    public enum OpcHdaAttributeId
    {
        OPCHDA_DATA_TYPE = 1,
        OPCHDA_DESCRIPTION = 2,
        OPCHDA_EU_INFO = 3,   // engineering units
        OPCHDA_TAG = 5,       // boolean: the item is archived
    }
}

namespace FenlaVio.Opc.HDA
{
    using FenlaVio.Opc.Hard;

    /// <summary>
    /// The HDA server object that an HDA client connects to through COM. The COM front end is a host
    /// absent here, so no such object is made and there is nothing to dump.
    /// </summary>
    public class OpcHdaServer
    {
        public void Dump(string dir)
        {
        }
    }
}
