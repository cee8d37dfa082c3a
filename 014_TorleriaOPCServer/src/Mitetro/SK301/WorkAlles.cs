/*
 * Groups a TChrono, an AnalogValuesArray, a DisplayModified and many ByteValuesArray holders, and
 * creates every one in the constructor, so no public field is null once construction finishes.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK301
{
	/// <summary>
	/// Класс WorkAlles
	/// </summary>
	internal class WorkAlles
	{
		public IServices _Services = null;
		/// <summary>
		/// конструктор
		/// </summary>
		/// <param name="Services">Сервисы </param>
		public WorkAlles(IServices Services)
		{
			_Services = Services;

			// The fields declared below start as null because initialisers run before the
			// constructor body; these assignments are the values that stay.
			m_Chrono = new TChrono(_Services);
			// AnalogValuesArray takes no services, so its _Services stays null unless a caller
			// assigns it.
			m_AnalogValues = new AnalogValuesArray();
			m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();
			m_OnnNasos = new ByteValuesArray();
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
		}
		public TChrono m_Chrono = null;
		public AnalogValuesArray m_AnalogValues = null;
		public ByteValuesArrayWithBitEnable m_AvarPredSitsArray = null;
		public ByteValuesArray m_OnnNasos = null;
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
	}
}
