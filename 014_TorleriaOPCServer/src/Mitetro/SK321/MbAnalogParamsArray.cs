using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{/// <summary>
  /// Массив структур
  /// </summary>
  internal class MbAnalogParamsArray
  {
	//----- ДАННЫЕ -----
	private  IServices _Services = null;

	/// <summary>
	/// Fixed at 50 slots, each filled in the constructor so no element is ever null.
	/// </summary>
	public	 MbAnalogParams[]		_Params = new MbAnalogParams[50];
		
	//----- КОНСТРУКТОРЫ -----
	/// <summary>
	/// Конструктор
	/// </summary>
	public MbAnalogParamsArray(IServices Services)
	{
		this._Services = Services;
		// Each element gets its own MbAnalogParams sharing the same services object.
		for(int i=0; i < _Params.Length; i++)
			_Params[i] = new MbAnalogParams(_Services);

		//Инициализация
		Clear();
	}

	//----- МЕТОДЫ -----
	/// <summary>
	/// Очистка всех данных
	/// </summary>
	public void Clear()
	{
	}
	}
}
