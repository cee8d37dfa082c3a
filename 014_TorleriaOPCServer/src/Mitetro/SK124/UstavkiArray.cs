using System.Windows.Forms;

using AlvaVio.MasterOpc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// Класс описывает уставки
    /// </summary>
    internal class UstavkiArray
    {
        /// <summary>
        /// _Services is never assigned here, so the exception is raised with a null services
        /// reference.
        /// </summary>
        public IServices _Services = null;

        /// <summary>
        /// Массив значений
        /// </summary>
        public float[] _Vals = new float[40];
        /// <summary>
        /// Признак неизвестного состояния
        /// </summary>
        public bool _IsUnknown = true;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public UstavkiArray()
        {
            // The explicit zeroing repeats the array default; Clear does the same again.
            for (int i = 0; i < _Vals.GetLength(0); i++) _Vals[i] = 0;
            Clear();
        }

        /// <summary>
        /// Очистка
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++) _Vals[i] = 0;
        }

        /// <summary>
        /// Получение из буфера 
        /// чтение из общей памяти
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // A setpoint record is 16 bytes, which means four floats per record.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
            {
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);
            }

            // ValCnt counts records, so 4 × ValCnt floats are read. For example, StartVal 0 with
            // ValCnt 10 fills all 40 slots; StartVal + 4 × ValCnt must stay within 40.
            for (int i = 0; i < ValCnt * 4; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }

            _IsUnknown = false;
        }
        //==============================================================================================
    };//--- end ustavki class
}
