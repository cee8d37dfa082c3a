/*
 * Groups two byte fields with two byte-value collections. The constructor creates both
 * collections, so they are non-null from the start, while the bytes start at 0 and _IsUnknown
 * starts as true.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    class PredAvarSituations
    {
        public IServices _Services = null;
        public bool _IsUnknown = true;
        
        public byte _Avar = 0;
        public byte _AvarReg = 0;

        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray = null;
        public ByteValuesArray m_NsReg = null;

        public PredAvarSituations(IServices Services)
        {
            _Services = Services;
            m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
            m_NsReg = new ByteValuesArray();
        }
    }

}
