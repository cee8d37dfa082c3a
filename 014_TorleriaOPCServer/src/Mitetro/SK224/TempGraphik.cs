/*
 * Holds one temperature graph, an 8×2 table of floats plus a parameter code. GetFromBuffer decodes
 * it from a 65-byte record: one code byte followed by sixteen floats. TempGraphikArray keeps five
 * of these.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    //
    //Температурный график
    //
    internal class TempGraphik
    {
        public const int _SizeOf = 65;	//4*8*2+1
        public const int _ModbusSizeOf = 66;	//4*8*2+2	- на первом месте 2 байта

        public IServices _Services = null;

        public bool _IsUnknown = true;				//ИА данные сообщения неизвестны и источник (устройство) не отвечает __

        /// <summary>
        /// Row i, column j holds float number 2i+j of the record, counting from 0.
        /// </summary>
        public float[,] _Vals = new float[8, 2];
        /// <summary>
        /// Stays SizeWork until the first decode; Clear does not reset it.
        /// </summary>
        public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeWork;
        //------------------------------
        public TempGraphik(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i, j] = 0;
                }
            }
            Clear();
        }
        //--------------------------------------------------------------
        public void Clear()
        {
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i, j] = 0;
                }
            }
        }
        //--------------------------------------------------------------
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            //После разбиралова  чтения данных из буфера массива buffer структуры 

            int BeginOfffset = offset;

            // Codes above 15 are capped at 15 before the cast, so 20 becomes 15.
            byte Num = buffer[offset++];
            if (Num > 15)
                Num = 15;
            _Param = (MbAnalogParams.TLongType)Num;

            // Floats are read row by row, so float k starts at byte 1+4k. For example, _Vals[3,1]
            // is float 7 at bytes 29 to 32, and the last float ends at byte 64.
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++)
                {
                    _Vals[i, j] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += 4;
                }
            }
            offset = BeginOfffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);

            _IsUnknown = false;
        }
    }
}
