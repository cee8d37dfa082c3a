/*
 * Decodes a small nested record of one byte and two floats, which REG reads in the middle of its
 * own record through the shared ref offset. _SizeOf 9 is 1 + 4 + 4, exactly the bytes
 * GetFromBuffer consumes.
 */
using System;
using AlvaVio.MasterOpc.Common;     // IServices
namespace Torleria.OPC.Server.Mitetro.SK324
{
    class TDisbalans
    {  // структура подбора настроек
        #region Константы

        public const int _SizeOf = 9;
        public const int _ModbusSizeOf = 10; // 1 - выравнивание
        #endregion

        #region Закрытые поля


        #region Структура переменных

        public IServices _Services;

        public byte FirstTime;
        public Single D_prev;
        public Single e_prev;

        #endregion Структура переменных

        #region Технологические переменные
        
        public bool _IsUnknown = true; // не данные еще не опрашивались
        #endregion

        #endregion

        #region Конструктор, Деструктор

        public TDisbalans(IServices Services)
        {
            _Services = Services;
            Clear();
        }
        #endregion

        #region Методы

        public void Clear()
        {
            FirstTime = 0;
            D_prev = 0;
            e_prev = 0;
        }


        /// <summary>
        /// Moves offset forward by 9 and marks the record as known. Clear does not set _IsUnknown
        /// back to true, so once data has been read the flag stays false.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            FirstTime = buffer[offset++];
            D_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            e_prev = Service.GetAndReverseSingleFromArray(buffer, offset, _Services); offset += 4;
            _IsUnknown = false;
        }
        #endregion
    }


}
