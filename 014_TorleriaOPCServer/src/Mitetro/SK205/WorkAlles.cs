/*
 * Groups one controller's working data: the clock, analog values, a display object, a regulator
 * structure and several byte-value arrays. The constructor builds all thirteen members at once, so
 * none of them is null afterwards.
 */
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Все рабочие параметры
    /// </summary>
    internal class WorkAlles
    {
        //Сервис
        public IServices _Services = null;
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
        public tRegCTBModb m_RegCTBModb = null;

        public WorkAlles(IServices Services)
        {
            _Services = Services;
            m_Chrono = new TChrono(_Services);
            // AnalogValuesArray has no constructor that takes services, so its _Services stays
            // null until assigned elsewhere.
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
            // This constructor only stores the services. The fields keep their defaults and
            // _IsUnknown stays true until GetFromBuffer runs.
            m_RegCTBModb = new tRegCTBModb(Services);
        }
    }
}
