using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    /// <summary>
    /// One valve record: 8 bytes, two words and seven floats give 8 + 4 + 28 = 40, which equals
    /// _ModbusSizeOf, so there is no padding.
    /// </summary>
    class Zadvijki
    {
        public const Int32 _SizeOf = sizeof(Byte) * 8 + sizeof(UInt16) * 2 + sizeof(Single) * 7;
        public const Int32 _ModbusSizeOf = 40;


        public MbAnalogParams.TLongType NameParam = MbAnalogParams.TLongType.SizeNameParam;//******* - int:байт - параметр контура (0..26)        
        /// <summary>
        /// 32 is the upper clamp for discrete channel numbers and the value used at rest; 24 plays
        /// the same role for NomerKont.
        /// </summary>
        public Byte NomerKontDpD = 32;//00000000000000000000A233: uint8_t - в состоянии диф-го дискретного ДП "Задвижка Закрыта"
        public Byte NomerKontDpOp = 32;//00000000000000000000A243: uint8_t - в состоянии диф-го дискретного ДП "Задвижка Открыта"
        public Byte NomerKontDpCl = 32;//00000000000000000000A253: uint8_t - в состоянии диф-го дискретного ДП "Задвижка закрыта"
        public Byte NomerKont = 24;//00000000000000000000A263: uint8_t - в состоянии аналогового ДП
        public REG.TKontType DpNZ = REG.TKontType.NO_SENS;//00000000000000000000A273: int – Способ задания ДП
        public Byte InvLogic;//00000000000000000000A223: uint8_t - Инверировать логику работы дискретного ДП
        public Byte SostReg;//00000000000000000000A293: uint8_t - статус с контроллера (рабочий, слив, пуск, предпусковое состояние)
        public UInt16 Tout;////00000000000000000000A239: int16_t Тайм-аут ожидания реакции на сигнал управления ИУ
        public UInt16 ToutTz;////00000000000000000000A23A: int16_t Тайм-аут ожидания закрытия при ведении закрытой ИУ
        public Single[] Nastr = new Single[7];//00000000000000000000A283: float – настройка регулятора (K, Ti, Td, ZONE, PERIOD, POROG, T_FRICTION)

        public IServices _Services;
        public Boolean _IsUnknown = true;//данные неизвестны
//------------------------------------------
        //-------------------------------------------------------------------------------------------
        public enum TZadv
        {
            Z9_1 = 0,
            Z9_2,
            Z9_3,
            Z9_4,
            Z9_5,
            Z9_6,
            Z9_7,
            Z9_8,
            Z9_9,
            Z9_10,
            Z9_11,
            Z9_12,
            Z9_13,
            Z9_14,
            Z9_15,
            Z9_16,
            Z9_17,
            Z9_18,
            Z9_19,
            Z9_20,
            Z9_21,
            Z9_22,
            QntZadw
        }
        //-------------------------------------------------------------------------------------------
        public Zadvijki(IServices Services)
        {
            _Services= Services;
            for (int i = 0; i < Nastr.Length; i++)
            {
                Nastr[i] = 0;
            }
        }
        //-------------------------------------------------------------------------------------------
        public void Clear()
        {
            NameParam = MbAnalogParams.TLongType.SizeNameParam;//******* - int:байт - параметр контура (0..26)
            NomerKontDpD = 32;//00000000000000000000A233: uint8_t - в состоянии диф-го дискретного ДП "Задвижка Закрыта"
            NomerKontDpOp = 32;//00000000000000000000A243: uint8_t - в состоянии диф-го дискретного ДП "Задвижка Открыта"
            NomerKontDpCl = 32;//00000000000000000000A253: uint8_t - в состоянии диф-го дискретного ДП "Задвижка закрыта"
            NomerKont = 24;//00000000000000000000A263: uint8_t - в состоянии аналогового ДП
            DpNZ = REG.TKontType.NO_SENS;//00000000000000000000A273: int – Способ задания ДП
            InvLogic = 0;
            SostReg = 0;
            Tout = 0;
            ToutTz = 0;
            for (int i = 0; i < Nastr.Length; i++)
            {
                Nastr[i] = 0;
            }
        }
        //-------------------------------------------------------------------------------------------
        public void GetFromBuffer(Byte[] buffer, ref int offset)
        {
            Byte Value = buffer[offset++];
            // Values outside Temper1..SizeNameParam are replaced with SizeNameParam, the same
            // value Clear sets.
            Value = Value < (Byte)MbAnalogParams.TLongType.Temper1 || Value > (Byte)MbAnalogParams.TLongType.SizeNameParam ? (Byte)MbAnalogParams.TLongType.SizeNameParam : Value;
            NameParam = (MbAnalogParams.TLongType)Value;

            NomerKontDpD = buffer[offset++];
            // Channel numbers above 32 are clamped to 32. For example, a byte of 40 is read as 32.
            if (NomerKontDpD > 32)
                NomerKontDpD = 32;
            NomerKontDpOp = buffer[offset++];
            if (NomerKontDpOp > 32)
                NomerKontDpOp = 32;
            NomerKontDpCl = buffer[offset++];
            if (NomerKontDpCl > 32)
                NomerKontDpCl = 32;
            NomerKont = buffer[offset++];
            if (NomerKont > 24)
                NomerKont = 24;
            Value = buffer[offset++];
            // Values out of range become DIGITAL_SENS, whereas Clear resets this field to NO_SENS.
            Value = Value < (Byte)REG.TKontType.NO_SENS || Value > (Byte)REG.TKontType.DIGITAL_SENS ? (Byte)REG.TKontType.DIGITAL_SENS : Value;
            DpNZ = (REG.TKontType)Value;
            
            InvLogic = buffer[offset++];
            SostReg = buffer[offset++];
            // Both timeouts are byte-swapped 16-bit words; the floats that follow are byte-swapped
            // one at a time.
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += sizeof(UInt16);
            ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services); offset += sizeof(UInt16);
            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += sizeof(Single);//Na3.4
            }
            _IsUnknown = false;
        }
    }
}
