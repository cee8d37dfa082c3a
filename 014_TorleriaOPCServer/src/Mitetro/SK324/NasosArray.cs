/*
 * Keeps a fixed pool of 50 Nasos records, each created once with the shared services object. Clear
 * sets the in-use count to 0 and calls Clear on every element without reallocating. The
 * constructor fills every slot before calling Clear, which would otherwise fail on an empty slot.
 */
namespace Torleria.OPC.Server.Mitetro.SK324
{
    #region NasosArray

    //------------------------------------------------------------------------------
    // –абота насоса
    //------------------------------------------------------------------------------
    internal class NasosArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services;
        public NasosArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Nasos.GetLength(0); i++)
            {
                _Nasos[i] = new Nasos(_Services);
            }
            this.Clear();
        }
        public Nasos[] _Nasos = new Nasos[50];
        public int _UsedParamsCnt;
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Nasos.GetLength(0); i++)
            {
                _Nasos[i].Clear();
            }
        }
    };

    #endregion
}
