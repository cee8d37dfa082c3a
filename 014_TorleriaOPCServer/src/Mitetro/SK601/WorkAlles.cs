/*
 * Groups every working-state holder of one device: clock, analog values, byte-valued state arrays,
 * display and pre-alarm situations. All of them are created together in the constructor, so no
 * member is null afterwards.
 */
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK601
{
    internal class WorkAlles
    {
        public IServices _Services;
        public TChrono m_Chrono;
        public AnalogValuesArray m_AnalogValues;
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray;
        public ByteValuesArray m_SostInpReg;
        public ByteValuesArray m_NsReg;
        public ByteValuesArray m_SostIm;
        public ByteValuesArray m_SystemSost;
        public ByteValuesArray m_NomerBlockZ;
        public ByteValuesArray m_SostOut;
        public ByteValuesArray m_SostInpS;
        public DisplayModified m_Display;
        public ByteValuesArray m_SostReg;
        public PredAvarSituations m_PredAvarSituations;

        /// <summary>
        /// Services reaches only TChrono, DisplayModified and PredAvarSituations here. The
        /// _Services fields of the AnalogValuesArray and ByteValuesArray instances are not set by
        /// this constructor.
        /// </summary>
        public WorkAlles(IServices Services)
        {
            _Services = Services;
            m_Chrono = new TChrono(_Services);
            m_AnalogValues = new AnalogValuesArray();
            // The avar/pre-situation flags use the bit-enable variant of ByteValuesArray. The
            // other byte arrays use the plain one.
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
            m_PredAvarSituations = new PredAvarSituations(Services);
        }
    }
}
