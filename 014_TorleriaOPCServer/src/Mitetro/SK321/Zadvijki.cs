/*
 * Decodes fixed 40-byte records of controller numbers, flag bytes, two 16-bit timeouts and seven
 * floats, and keeps fifty of them in ZadvijkiArray. Each Zadvijki starts with defaults (input
 * controllers 32, controller 24, NO_SENS), which Clear restores. GetFromBuffer overwrites every
 * field in a fixed order, clamping out-of-range bytes, and advances the offset by exactly the
 * bytes consumed. The caller positions the offset, and the buffer must hold the whole record from
 * there.
 */
using System;
using AlvaVio.MasterOpc.Common;
using Torleria.OPC.Server.Mitetro.SK321;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	/// <summary>
	/// Структура с описанием задвижки
	/// </summary>
	internal class Zadvijki
	{
        //Перечисление параметров задвижки
        public enum TZadv
        {
            ZPpts1M,
            ZPpts2M,
            ZPpts3M,
            ZPots1M,
            ZPots2M,
            ZPots3M,
            QntZadw
        }

        public MbAnalogParams.TLongType NameParam = MbAnalogParams.TLongType.SizeNameParam;
		//Номер контроллера, к которому подключен дискретный вход "Задв. НО"
		public byte NomerKontDpD = 32;   
    	//Номер контроллера, к которому подключен дискретный вход "Задв. Откр."
		public byte NomerKontDpOp = 32;  
		//Номер контроллера, к которому подключен дискретный вход "Задв. Закр."
		public byte NomerKontDpCl = 32;  
		//Номер котнтроллера
		public byte NomerKont = 24;
		//Тип управлениякласса REG
		public REG.TKontType DpNZ = REG.TKontType.NO_SENS;
		
        //Битовое поле для инвертирования логики задвижки
        public byte InvLogic = 0;
    
        //Режим класса REG
        public byte SostReg = 0;
        
        //Маскимальное время работы задвижки
        public  UInt16 Tout = 0;
        
        //Максимальное время работы задвижки по команде из ТЗ
        public UInt16 ToutTz = 0;


				//Массив настроек:
        public float[] Nastr = new float[(int)TZadv.QntZadw + 1]; 
        public bool _IsUnknown = true;
        public IServices _Services = null;
        /// <summary>
        /// The constructor does not call Clear; the field initializers already hold the same
        /// defaults.
        /// </summary>
        public Zadvijki(IServices Services)
        {
            _Services = Services;
			for (int i = 0 ; i < Nastr.Length ; i++)
            {
                Nastr[i] = 0;
            }
		}
        public void Clear()
        {
		    NameParam = MbAnalogParams.TLongType.SizeNameParam;
		    NomerKontDpD = 32;
    		NomerKontDpOp = 32;
	    	NomerKontDpCl = 32;
		    NomerKont = 24;
		    DpNZ = REG.TKontType.NO_SENS;
            InvLogic = 0;
            SostReg = 0;
            Tout = 0;
            ToutTz = 0;
		    for (int i = 0 ; i < Nastr.Length ; i++)
            {
                Nastr[i] = 0;
            }
        }
		//Скопировать из буфера структуру.
        public void GetFromBuffer(byte[] buffer, ref int offset)
		{
			byte value;
			int i;
	
			value = buffer[offset++];
			// Bytes above SizeNameParam are replaced by it, e.g. 250 becomes SizeNameParam.
			if ((value < 0) || (value > (int)MbAnalogParams.TLongType.SizeNameParam))
				value = (byte)MbAnalogParams.TLongType.SizeNameParam;
			NameParam = (MbAnalogParams.TLongType)value;

			NomerKontDpD = buffer[offset++];  
			// Input-controller numbers above 32 become 32, matching the default, e.g. 40 → 32.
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

			value = buffer[offset++];
			// The type byte is limited to 0..2; anything larger, e.g. 7, maps to 2 before the cast
			// to REG.TKontType.
			if (value < 0 || value > 2)
				value = 2;
			DpNZ = (REG.TKontType)value;
            // InvLogic and SostReg are stored as read, with no range check.
            InvLogic = buffer[offset++];
			SostReg = buffer[offset++];

            // Each timeout takes two bytes, decoded by the helper, and the offset is advanced
            // manually after each read.
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset += 2;
            ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
			offset += 2;
						
			// Seven floats, four bytes each, start 12 bytes into the record, so the last ends at
			// byte 40.
			for (i = 0 ; i < Nastr.GetLength(0) ; i++)
			{
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
				offset += 4;
			}
            _IsUnknown = false;
		}
    	/// <summary>
    	/// Eight single bytes, two 2-byte timeouts and seven 4-byte floats (QntZadw + 1 = 7) sum to
    	/// 40, exactly what GetFromBuffer consumes; the Modbus size is equal, so no padding
    	/// follows.
    	/// </summary>
    	public const int _SizeOf = 40;
        public const int _ModbusSizeOf = 40;
	}

    //Массив задвижек
    internal class ZadvijkiArray
    {
        public IServices _Services = null;
        /// <summary>
        /// Fixed pool of fifty entries, all created in the constructor before Clear runs.
        /// </summary>
        public Zadvijki[] _Zadv = new Zadvijki[50];
        /// <summary>
        /// Reset to zero by Clear together with every entry.
        /// </summary>
        public int _UsedParamsCnt = 0;
        public ZadvijkiArray(IServices Services)
        {
            int i = 0;
            _Services = Services;
            for (i = 0 ; i < _Zadv.GetLength(0) ; i++)
            { 
                _Zadv[i] = new Zadvijki(_Services);
            }
            Clear();
        }
        public void Clear()
        {
            _UsedParamsCnt = 0;
            int i = 0;
            for (i = 0 ; i < _Zadv.GetLength(0) ; i++)
            { 
                _Zadv[i].Clear();
            }
        }
    }
}
