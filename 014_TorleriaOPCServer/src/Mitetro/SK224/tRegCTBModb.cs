/*
 * Holds one regulator record read by GetFromBuffer: two bytes, three ushort values and two floats,
 * taken in declaration order.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK224
{
    // Структура регулятора ОКРУГЛЯТЬ ДО 4 БАЙТ!!! т.е. можно оставить нулевой байт некорректным

    class tRegCTBModb
    {
        public byte Yes;
        public byte TO_GA;

        public ushort tpc;
        public ushort trtp;
        public ushort tdzona;

        public float dZona;
        public float CalcUst;
              
        public IServices _Services = null;

        /// <summary>
        /// The constructor sets no field, so every value is zero and this flag stays true until
        /// GetFromBuffer runs.
        /// </summary>
        public bool _IsUnknown = true;
    
        public tRegCTBModb(IServices Services)
        {
            _Services = Services;
        }

        /// <summary>
        /// Consumes 16 bytes (1 + 1 + 3×2 + 2×4), a multiple of 4 as the record layout requires.
        /// The first two values are raw bytes, and the ushort and float values go through the
        /// Service helpers.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
                Yes = buffer[offset++];
                TO_GA = buffer[offset++];

                tpc = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;
                trtp = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;
                tdzona = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;

                dZona = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
                CalcUst = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
                _IsUnknown = false;
        }
    }
}
