/*
 * Items register with a processor and get back a handle used to read, write and unregister.
 * Results come back through the IReading and IWriting callbacks.
 */
using AlvaVio.OPC;


namespace FenlaVio.OpcServer
{
    public interface IProcessing
    {
        IProcessingItem RegisterItem(IOpcItem item);
    }

    public interface IProcessingItem
    {
        void Read(IReading reading);
        void Write(object value, IWriting writing);
        void Unregister(IOpcItem item);
    }

    public interface IReading
    {
        void OnRead( OpcValue value );
    }

    public interface IWriting
    {
        void OnWrite(int error);
    }
}
