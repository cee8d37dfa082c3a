/*
 * Groups the runtime state of an SK314 controller: the clock, analog values, alarm flags with
 * their enable array, several byte-state arrays and display data. The constructor creates every
 * part. The shared IServices goes only to TChrono and DisplayModified; the other parts take no
 * arguments.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    internal class WorkAlles
    {
        public IServices _Services;
        public TChrono m_Chrono;
        public AnalogValuesArray m_AnalogValues;
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray;
        public ByteValuesArray m_SostInpM;
        public ByteValuesArray m_SostImInp;
        public ByteValuesArray m_SystemSost;
        public ByteValuesArray m_SostK;
        public ByteValuesArray m_SostOut;
        public ByteValuesArray m_SostInpS;
        public DisplayModified m_Display;
        public ByteValuesArray m_SostReg;
        /// <summary>
        /// Nothing is read here, so the shown parts start cleared, with _IsUnknown still true.
        /// </summary>
        public WorkAlles(IServices Services)
        {
            _Services = Services;
            m_Chrono = new TChrono(_Services);
            m_AnalogValues = new AnalogValuesArray();
            m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
            m_SostInpM = new ByteValuesArray();
            m_SostImInp = new ByteValuesArray();
            m_SystemSost = new ByteValuesArray();
            m_SostK = new ByteValuesArray();
            m_SostOut = new ByteValuesArray();
            m_SostInpS = new ByteValuesArray();
            m_Display = new DisplayModified(_Services);
            m_SostReg = new ByteValuesArray();
        }
    }
}
