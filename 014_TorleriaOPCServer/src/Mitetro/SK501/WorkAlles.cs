/*
 * Groups the working-state blocks of one device: a clock, analog values, situation flags with
 * enable bits, several byte-array state blocks, a display object and PredAvarSituations. The
 * constructor creates every block, passing the services only to the types whose constructors take
 * them. After construction, none of these fields is null.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK501
{
	class WorkAlles
	{
		public IServices _Services = null;
		
		public TChrono m_Chrono = null;
		public AnalogValuesArray m_AnalogValues = null;
		public ByteValuesArrayWithBitEnable m_AvarPredSitsArray = null;
		public ByteValuesArray m_SostInpReg = null;
		public ByteValuesArray m_NsReg = null;
		public ByteValuesArray m_SostIm = null;
		public ByteValuesArray m_SystemSost = null;
		public WorkAlles(IServices Services)
		{
			_Services = Services;
			m_Chrono = new TChrono(_Services);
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
			m_PredAvarSituations = new PredAvarSituations(Services);
		}
		/// <summary>
		/// These fields are declared after the constructor, but their null initializers still run
		/// before its body, so the assignments made there are kept.
		/// </summary>
		public ByteValuesArray m_NomerBlockZ = null;
		public ByteValuesArray m_SostOut = null;
		public ByteValuesArray m_SostInpS = null;
		public DisplayModified m_Display = null;
		public ByteValuesArray m_SostReg = null;
		public PredAvarSituations m_PredAvarSituations = null;
	}
}
