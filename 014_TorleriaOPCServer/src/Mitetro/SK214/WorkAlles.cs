/*
 * Creates and holds a set of data containers: a clock reading, analog values, situation bytes with
 * their enable bits, several byte arrays and a display object. WorkAlles only creates these
 * containers. TChrono is the one type here that parses bytes, reading a seven-byte date and time.
 */
using Torleria.OPC.Server.Mitetro;
namespace Torleria.OPC.Server.Mitetro.SK214
{
    /// <summary>
    /// The date and time fields stay zero until GetFromBuffer first runs, which also clears
    /// _IsUnknown.
    /// </summary>
    class TChrono
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        public ushort _Year = 0;
        public byte _Month = 0;
        public byte _Day = 0;
        public byte _Hour = 0;
        public byte _Minute = 0;
        public byte _Second = 0;
        public bool _IsUnknown = true;
        public TChrono(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            Clear();
        }
        public void Clear()
        {
            _Year = 0;
            _Month = 0;
            _Day = 0;
            _Hour = 0;
            _Minute = 0;
            _Second = 0;
        }
        /// <summary>
        /// Reads a two-byte year through Service.GetAndReverseUshortFromArray, then month, day,
        /// hour, minute and second as single bytes, advancing offset by seven in total; each byte
        /// is stored as received.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            _Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            _Month = buffer[offset++];
            _Day = buffer[offset++];
            _Hour = buffer[offset++];
            _Minute = buffer[offset++];
            _Second = buffer[offset++];
            _IsUnknown = false;
        }
    }    
    class WorkAlles
    {
        public AlvaVio.MasterOpc.Common.IServices _Services = null;
        public TChrono m_Chrono = null;
        public AnalogValuesArray m_AnalogValues = null;
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray = null;
        public ByteValuesArray m_SostInpReg = null;
        public ByteValuesArray m_NsReg = null;
        public ByteValuesArray m_SostIm = null;
        public ByteValuesArray m_SystemSost = null;        
        public ByteValuesArray m_NomerBlockZ = null;
        public ByteValuesArray m_SostOut = null;
        public ByteValuesArray m_SostInpS = null;
        public DisplayModified m_Display = null;
        public ByteValuesArray m_SostReg = null;
        /// <summary>
        /// Every member is created here, so none stays null after construction; only TChrono and
        /// DisplayModified receive the services object.
        /// </summary>
        public WorkAlles(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            m_Chrono = new TChrono(_Services);
            m_AnalogValues = new AnalogValuesArray();
            m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
            m_SostInpReg = new ByteValuesArray();
            m_NsReg = new ByteValuesArray();
            m_SostIm = new ByteValuesArray();
            m_SystemSost = new ByteValuesArray();            
            m_NomerBlockZ = new ByteValuesArray();
            m_SostOut = new ByteValuesArray();
            m_SostInpS = new ByteValuesArray();
            m_Display = new DisplayModified(_Services);
            m_SostReg = new ByteValuesArray();
        }
    }    
}
