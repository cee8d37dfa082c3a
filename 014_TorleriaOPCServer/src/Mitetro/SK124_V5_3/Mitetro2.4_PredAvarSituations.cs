/*
 * Holds the _Avar and _AvarReg bytes together with two value arrays. The constructor stores the
 * services and creates both arrays, leaving the bytes at zero and _IsUnknown true.
 */
using AlvaVio.MasterOpc.Common;
using System.Windows.Forms;
namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    class PredAvarSituations
    {
        public IServices _Services;

        //-------------------------------------------------------- 
        public byte _Avar;
        public byte _AvarReg;
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray;
        public ByteValuesArray m_NsReg;
        public bool _IsUnknown = true;

        public PredAvarSituations(IServices Services)
        {
            _Services = Services;

            m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
            m_NsReg = new ByteValuesArray();
        }
    }
}
