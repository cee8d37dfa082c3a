/*
 * Holds the extended boiler-status fields, zeroes them on construction and Clear, and fills them
 * from a raw byte buffer at an offset the caller owns and advances.
 */
using AlvaVio.MasterOpc.Common;


namespace Torleria.OPC.Server.Mitetro.SK501
{
 internal class DopSOST_KOTL501
 {
        public ushort TimeDiagr;
        public ushort ToutAvarK;
        public byte Avar;
        public byte NoKomand;
        public byte Rozig;

        private IServices _Services;

        public DopSOST_KOTL501(IServices Services)
        {
            _Services = Services;
            this.Clear();
        }
        public void Clear()
        {
            this.TimeDiagr = 0;
            this.ToutAvarK = 0;
            this.Avar = 0;
            this.NoKomand = 0;
            this.Rozig = 0;
        }

        /// <summary>
        /// Reads seven bytes in fixed order: two byte-reversed ushorts, then three single bytes.
        /// The offset moves forward by 7, so the caller can parse the next field right after.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            this.TimeDiagr = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            this.ToutAvarK = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            this.Avar = buffer[offset++];
            this.NoKomand = buffer[offset++];
            this.Rozig = buffer[offset++];
  		}
   }
}
