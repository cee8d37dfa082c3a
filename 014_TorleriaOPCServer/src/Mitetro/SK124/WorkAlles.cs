using System.Windows.Forms;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// Структура содержит набор параметров считываемых со SK124
    /// рабочие парметры    
    /// </summary>
    internal class WorkAlles
    {
        /// <summary>
        /// Only TChrono, DisplayModified and PredAvarSituations receive this reference; the array
        /// members are built without it.
        /// </summary>
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// Системное время
        /// </summary>
        public TChrono m_Chrono = null;
        /// <summary>
        /// Аналоговые величины
        /// </summary>
        public AnalogValuesArray m_AnalogValues=null;
        /// <summary>
        /// Общий признак аварийных и предаварийных ситуаций
        /// </summary>
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray=null;
        /// <summary>
        /// Состояние входов регуляторов 
        /// </summary>
        public ByteValuesArray m_SostInpReg=null;
        /// <summary>
        /// Номер состояния 
        /// </summary>
        public ByteValuesArray m_NsReg=null;
        /// <summary>
        /// Состояние выходных имп.сигналов
        /// </summary>
        public ByteValuesArray m_SostIm=null;
        /// <summary>
        /// Состояние систем котлоагрегата
        /// </summary>
        public ByteValuesArray m_SystemSost=null;
        /// <summary>
        /// Номера задействованных блоков защиты
        /// </summary>
        public ByteValuesArray m_NomerBlockZ=null;
        /// <summary>
        /// Состояние выходных дискретных сигнал в
        /// </summary>
        public ByteValuesArray m_SostOut=null;
        /// <summary>
        /// Состояние входных дискретных сигналов
        /// </summary>
        public ByteValuesArray m_SostInpS=null;
        /// <summary>
        /// состояние дисплея 
        /// </summary>
        public DisplayModified m_Display=null;
        /// <summary>
        /// Состояние регуляторов
        /// </summary>
        public ByteValuesArray m_SostReg=null;
        /// <summary>
        /// Причина авариного останова
        /// </summary>
        public PredAvarSituations m_PredAvarSituations = null;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public WorkAlles(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            // Every member is allocated here, so the fields are never null after construction. The
            // other classes in this file leave their _Services null.
            m_Chrono = new TChrono(_Services);
            m_AnalogValues = new AnalogValuesArray();
            // The alarm flags keep a state array together with a bit-enable array.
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
            // This uses the constructor parameter directly; it is the same reference as _Services.
            m_PredAvarSituations = new PredAvarSituations(Services);
        }
    };//--- class WorkAlles
}
