/*
 * Gathers the working data sets for one device: the clock, analog values, an alarm byte array with
 * enable bits, several byte state arrays, a display, a regulator record and pre-alarm situations.
 * The constructor builds all of them up front, so no member is null once it returns. Members whose
 * constructors take services receive the same object as _Services.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    class WorkAlles
    {   
        #region Рабочие массивы

        public IServices _Services = null;

        public TChrono m_Chrono = null;

        public AnalogValuesArray m_AnalogValues = null;
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray = null;
        public ByteValuesArray m_SostInpReg = null;
        public ByteValuesArray m_NsReg = null;
        public ByteValuesArray m_SostIm = null;
        public ByteValuesArray m_SystemSost = null;
        public ByteValuesArray m_NomerBlockZ = null;
        public ByteValuesArray m_SostK = null;
        public ByteValuesArray m_OnnK = null;
        public ByteValuesArray m_SostOut = null;
        public ByteValuesArray m_SostInpS = null;

        public DisplayModified m_Display = null;
        public ByteValuesArray m_SostReg = null;

        public tRegCTBModb m_RegCTBModb = null;
        public PredAvarSituations m_PredAvarSituations = null;

        #endregion

        public WorkAlles(IServices Services)
        {
            _Services = Services;

            m_Chrono = new TChrono(_Services);

            // AnalogValuesArray takes no services, so its _Services field is still null after this
            // call.
            m_AnalogValues = new AnalogValuesArray();
            m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
            m_SostInpReg = new ByteValuesArray();
            m_NsReg = new ByteValuesArray();
            m_SostIm = new ByteValuesArray();
            m_SystemSost = new ByteValuesArray();
            m_NomerBlockZ = new ByteValuesArray();
            m_SostK = new ByteValuesArray();
            m_OnnK = new ByteValuesArray();
            m_SostOut = new ByteValuesArray();
            m_SostInpS = new ByteValuesArray();

            m_Display = new DisplayModified(_Services);
            m_SostReg = new ByteValuesArray();

            m_RegCTBModb = new tRegCTBModb(Services);
            m_PredAvarSituations = new PredAvarSituations(Services);
        }
    }
}
