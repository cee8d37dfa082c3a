using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK205
{
    /// <summary>
    /// Массив настроек аналоговых передатчиков
    /// </summary>
    internal class MbAnalogParamsArray
    {
        //Вычитываю только потраченый масссив, но объявляю накоперативный
        //Чтобы не каждый раз генерировать
        public MbAnalogParams[] _Params = new MbAnalogParams[50];

        /// <summary>
        /// Number of the 50 preallocated entries that hold data from the boiler; the rest stay
        /// cleared.
        /// </summary>
        public int _UsedParamsCnt = 0;

        private IServices _Services;
        
        public MbAnalogParamsArray(IServices Services)
        {
            _Services = Services;

            // Every slot is filled here, so callers may index any of the 50 entries without a null
            // check.
            for (int i = 0; i < _Params.GetLength(0); i++)
                _Params[i] = new MbAnalogParams(_Services);

            Clear();
        }

        public void Clear()
        {
            _UsedParamsCnt = 0;

            // Entries are reused rather than recreated, so references held elsewhere stay valid
            // after Clear().
            for (int i = 0; i < _Params.GetLength(0); i++)
                _Params[i].Clear();

        }

    }
}
