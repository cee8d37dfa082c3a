using System.Windows.Forms;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// описывает состояниe всей структуры регуляторов
    /// </summary>
    internal class REGArray
    {
        /// <summary>
        /// The same reference is handed to every REG so that each can convert byte order.
        /// </summary>
        public AlvaVio.MasterOpc.Common.IServices _Services = null;

        /// <summary>
        /// массив состояний регуляторов
        /// </summary>
        public REG[] _Regs = new REG[50];

        /// <summary>
        /// Кол-во использованных параметров
        /// </summary>
        public int _UsedParamsCnt = 0;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public REGArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            // The services reference must be assigned before the elements are built.
            _Services = Services;
            // There are always fifty preallocated regulators; _UsedParamsCnt says how many hold
            // data.
            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                _Regs[i] = new REG(_Services);
            }
            // Each REG already clears itself; this call also resets the used count.
            Clear();
        }

        /// <summary>
        /// Очистка
        /// </summary>
        public void Clear()
        {
            // Resetting the count does not free slots; elements remain non-null.
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                // This does not reset each element's _IsUnknown flag.
                _Regs[i].Clear();
            }
        }

    }//--- class REGArray

}
