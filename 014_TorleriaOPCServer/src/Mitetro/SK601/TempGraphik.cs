/*
 * Decodes and stores one TempGraphik record from a device buffer: a selector byte cast to
 * MbAnalogParams.TLongType and an 8 by 2 table of floats. GetFromBuffer fills both and clears
 * _IsUnknown; Clear zeroes only the table.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK601
{
    class TempGraphik
    {
        //размер  структуры сохраняемых в РЦ и доступ к ним по Modbus
        public const int _SizeOf = 65;
        /// <summary>
        /// _SizeOf, 65, is 1 selector byte plus 16 floats of 4 bytes; the Modbus form is 66.
        /// </summary>
        public const int _ModbusSizeOf = 66;

        public IServices _Services;
        public bool _IsUnknown = true;

        public float[,] _Vals = new float[8,2];
        public MbAnalogParams.TLongType _Param = MbAnalogParams.TLongType.SizeWork;
     
        public TempGraphik(IServices Services)
        {
            _Services = Services;

            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++ )
                {
                    _Vals[i,j] = 0;
                }
            }
            Clear();
        }
        public void Clear()
        {
            for (int i = 0; i < 8; i++)
            {
                for (int j = 0; j < 2; j++ )
                {
                    _Vals[i,j] = 0;
                }
            }
        }
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            int OldOffset = offset;

            byte b = buffer[offset++];
            // Caps the selector at 14 before the cast, e.g. 20 becomes 14, so after decoding
            // _Param is at most 14.
            if ( b > 14 )
            {
                b = 14;
            }
            _Param = (MbAnalogParams.TLongType)b;
            
            for (int i = 0; i < 8; i++)
            {
                // The floats arrive row by row as [0,0], [0,1], [1,0] and so on, each 4 bytes on,
                // because the float helper does not move offset.
                for (int j = 0; j < 2; j++ )
                {
                    _Vals[i,j] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                    offset += 4;
                }
            }

            offset = OldOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }

    };
}
