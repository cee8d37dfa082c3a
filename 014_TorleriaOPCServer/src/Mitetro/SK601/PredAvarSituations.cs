/*
 * Groups two byte fields, a ByteValuesArrayWithBitEnable and a separate ByteValuesArray under one
 * IServices. Both arrays are created in the constructor, and _IsUnknown starts true with nothing
 * here changing it.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    class PredAvarSituations
    {
        public IServices _Services;
        public bool _IsUnknown = true;

        public byte _Avar;
        public byte _AvarReg;
        
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray;
        
        public ByteValuesArray m_NsReg;

        public PredAvarSituations(IServices Services)
        {
            _Services = Services;
            m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
            m_NsReg = new ByteValuesArray();
        }
        
    }
}
