/*
 * Groups all the parts of one entry: a timestamp, analog values, the condition array, several byte
 * arrays, a display object and a switching counter. The constructor creates every member, so none
 * of them is null after construction, but nothing in this type parses them.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK323
{
	class TEntry
	{
		public IServices _Services;
		public TChrono m_Chrono;
		public AnalogValuesArray m_AnalogValues;
		/// <summary>
		/// A ByteValuesArrayWithBitEnable, so it carries two byte arrays of the same type.
		/// </summary>
		public ByteValuesArrayWithBitEnable m_AvarPredSitsArray;
		public ByteValuesArray m_SostInpReg;
		public ByteValuesArray m_SystemSost;
		public ushort m_SwitchingCounter;
		public ByteValuesArray m_SostOut;
		public DisplayModified m_Display;
		public ByteValuesArray m_SostReg;
		public ByteValuesArray m_SostInputs;

		public TEntry(IServices Services)
		{
			_Services = Services;
			m_Chrono = new TChrono(_Services);
			m_AnalogValues = new AnalogValuesArray();
			m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
			m_SostInpReg = new ByteValuesArray();
			m_SystemSost = new ByteValuesArray();
			m_SwitchingCounter = 0;
			m_SostOut = new ByteValuesArray();
			m_Display = new DisplayModified(_Services);
			m_SostReg = new ByteValuesArray();
			m_SostInputs = new ByteValuesArray();
		}
	}
}
