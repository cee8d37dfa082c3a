using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
  /// <summary>
  /// Массив регуляторов
  /// </summary>
  internal class REGArray
  {
    //----- ДАННЫЕ -----
    public IServices _Services = null;
    /// <summary>
    /// Fixed at 50 regulators, all constructed up front so Clear can walk every slot.
    /// </summary>
    public	REG[]	_Regs = new REG[50];
    public int _UsedParamsCnt = 0;
		
    //----- КОНСТРУКТОРЫ -----
    /// <summary>
    /// Конструктор
    /// </summary>
    public REGArray(IServices Services)
    {
      this._Services = Services;
      for(int i=0; i < _Regs.Length; i++)
        _Regs[i] = new REG(_Services);

      //Инициализация
      Clear();
    }

    //----- МЕТОДЫ -----
    /// <summary>
    /// Очистка всех данных
    /// </summary>
    public void Clear()
    {
      // Clear resets the used count and every regulator, but keeps the instances, so references
      // held elsewhere stay valid.
      this._UsedParamsCnt = 0;
      for(int i = 0; i < _Regs.Length; i++)
        this._Regs[i].Clear();
    }
  }
}
