using System.Windows.Forms;

using AlvaVio.MasterOpc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124
{
    /// <summary>
    /// класс описывает массив аналоговых сигналов
    /// </summary>
    internal class AnalogValuesArray
    {
        /// <summary>
        /// _Services is never assigned in this class, so the exception below receives null.
        /// </summary>
        public IServices _Services = null;

        /// <summary>
        /// Массив аналоговых параметров
        /// </summary>
        public float[] _Vals = new float[(int)MbAnalogParams.TLongType.SizeWorkP];
        /// <summary>
        /// Признак неизвестного состояния
        /// </summary>
        public bool _IsUnknown = true;

        /// <summary>
        /// Конструктор класса
        /// </summary>
        public AnalogValuesArray()
        {
            // Float arrays start at zero already; the loop and Clear only repeat that.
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
            // Each record must be one 4-byte float; any other structure size means the block does
            // not match this decoder.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
            {
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);
            }

            // This fills ValCnt slots starting at StartVal. StartVal + ValCnt must not exceed
            // SizeWorkP (11), or the write goes out of range.
            for (int i = 0; i < ValCnt; i++)
            {
                // Each value is byte-order reversed as it is read; offset moves 4 bytes per float.
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }

            _IsUnknown = false;
        }
        //==============================================================================================
    };//--- class AnalogValuesArray
}
