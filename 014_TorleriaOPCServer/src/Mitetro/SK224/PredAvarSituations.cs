/*
 * Groups alarm and warning data: two byte values plus two arrays that the constructor creates, so
 * neither array reference is null after construction.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    internal class PredAvarSituations
    {
        public IServices _Services = null;

        public bool _IsUnknown = true;				//ИА данные сообщения неизвестны и источник (устройство) не отвечает 

        /// <summary>
        /// Both bytes start at 0; nothing in this class decodes or clears them.
        /// </summary>
        public byte _Avar = 0;
        public byte _AvarReg = 0;
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray = null;    //Массив аварий и предупреждений
        public ByteValuesArray m_NsReg = null;

        public PredAvarSituations(IServices Services)
        {
            _Services = Services;
            m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
            m_NsReg = new ByteValuesArray();
        }
    }
}
