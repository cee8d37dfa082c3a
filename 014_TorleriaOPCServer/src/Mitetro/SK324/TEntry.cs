/*
 * Groups the parts of one record header: a TChrono, analog values, several byte-value arrays, a
 * switching counter, eight NASOS_WORK entries and a DisplayModified. The constructor creates every
 * member, so none is null after construction. Only TChrono, NASOS_WORK and DisplayModified receive
 * the shared services object.
 */
using System;
namespace Torleria.OPC.Server.Mitetro.SK324
{
	/// <summary>
	/// Заголовок записи в БД
	/// </summary>
	internal class TEntry
	{
		public TEntry(AlvaVio.MasterOpc.Common.IServices Services)
		{
            _Services = Services;

            m_Chrono = new TChrono(_Services);
            m_AnalogValues = new AnalogValuesArray();
            m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
            m_SystemSost = new ByteValuesArray();
            m_SwitchingCounter = 0;
            m_SostOut = new ByteValuesArray();
            // The field initializer sizes the array to 8 before the constructor body runs; this
            // loop then fills every slot.
            for (int i = 0; i < m_NasosWork.Length; i++)
            {
                m_NasosWork[i] = new NASOS_WORK(_Services);
            }
            m_SostInpM	=new ByteValuesArray();
            m_SostZadvNasos = new ByteValuesArray();
            m_SostZadvNasosAfter = new ByteValuesArray();
            m_SostZadv = new ByteValuesArray();
            m_SostImInp = new ByteValuesArray();
            m_Display = new DisplayModified(_Services);
        }
        public TChrono m_Chrono;
        public AnalogValuesArray m_AnalogValues;
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray;
        public ByteValuesArray m_SystemSost;
        public UInt16 m_SwitchingCounter;
        public ByteValuesArray m_SostOut;
        public NASOS_WORK[] m_NasosWork = new NASOS_WORK[8];
        public ByteValuesArray m_SostInpM;
        public ByteValuesArray m_SostZadvNasos;
        public ByteValuesArray m_SostZadvNasosAfter;
        public ByteValuesArray m_SostZadv;
        public ByteValuesArray m_SostImInp;
        public DisplayModified m_Display;

        public AlvaVio.MasterOpc.Common.IServices _Services;
    }
}
