/*
 * Decodes records made of a type byte followed by eight pairs of four-byte floats, and keeps ten
 * such records in TempGraphikArray. GetFromBuffer clamps the type byte and reads the 16 floats
 * through Service.GetAndReverseSingleFromArray. It then sets the offset to the record start plus
 * the Modbus structure size, so bytes beyond the 65 read are skipped.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK321
{
	//Структура c видом температурного графика
	internal class TempGraphik
	{
        public IServices _Services = null;
        /// <summary>
        /// Eight rows of two values; 8 × 2 × 4 bytes plus the type byte gives the 65 in _SizeOf.
        /// </summary>
        public float[,] _Vals = new float[8,2];
        public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeNameParam;
        public TempGraphik(IServices Services)
        {
            _Services = Services;
            int tlp, tpr;
            for (tlp = 0 ; tlp < 8 ; tlp++)
            {
                for (tpr = 0 ; tpr < 2 ; tpr++)
                {
                    _Vals[tlp,tpr] = 0;
                }
            }
            Clear();
        }
        public bool _IsUnknown = true;
        public void Clear()
        {
            int tlp, tpr;
            for (tlp = 0 ; tlp < 8 ; tlp++)
            {
                for (tpr = 0 ; tpr < 2 ; tpr++)
                {
                    _Vals[tlp,tpr] = 0;
                }
            }
        }
        public const int _SizeOf = 65;
        public const int _ModbusSizeOf = 66;

        //Скопировать из буфера структуру.
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            //Определить смещение для размера в modbus
            int newoffset = offset;
            //	Считать тип температурного графика.
			byte value;
			value = buffer[offset++];
			// Any byte beyond SizeNameParam collapses to SizeNameParam, the same value the field
			// starts with.
			if (value > (byte)MbAnalogParams.TLongType.SizeNameParam)
			{
				value = (byte)MbAnalogParams.TLongType.SizeNameParam;
			}
			_Param = (MbAnalogParams.TLongType)value;
            int tlp, tpr;
            for (tlp = 0 ; tlp < 8 ; tlp++)
            {
                for (tpr = 0 ; tpr < 2 ; tpr++)
                {
                    // Filled row by row: row 0 comes from start+1 and start+5, row 1 from start+9
                    // and start+13, up to start+61 for the last value.
                    _Vals[tlp, tpr] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += 4;
                }
            }
            //Определить смещение в modbus
            offset = newoffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }
	}
    //Массив температурных графиков
    internal class TempGraphikArray
    {
        public IServices _Services = null;
        public TempGraphik[] _Vals = new TempGraphik[10];
        public TempGraphikArray(IServices Services)
        {
            int i = 0;
            _Services = Services;
            for (i = 0 ; i < _Vals.GetLength(0) ; i++)
            { 
                _Vals[i] =  new TempGraphik(_Services);
            }
            Clear();
        }
        public void Clear()
        {
            int i = 0;
            for (i = 0 ; i < _Vals.GetLength(0) ; i++)
            { 
                _Vals[i].Clear();
            }
        }
    }
}
