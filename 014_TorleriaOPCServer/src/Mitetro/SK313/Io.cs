/*
 * Reads one-byte IM records from a device buffer, and IMArray keeps fifty of them. The string
 * tables line up with the nested enums by position; for example, IM_out_str[8] is "GTKL_o", which
 * is IM_out.GTKL_o, and IMStrKinds follows IMKinds up to SizeIMM.
 */
namespace Torleria.OPC.Server.Mitetro.SK313
{
    using AlvaVio.MasterOpc.Common;

    internal class IM
    {
        /// <summary>
        /// The struct is one byte; its Modbus form takes two bytes.
        /// </summary>
        public const int _SizeOf = 1;
        public const int _ModbusSizeOf = 2;
        public string[] IM_out_str = new string[] { "NasosXw1", "NasosXw2", "NasosSw1", "NasosSw2", "NasosRc1", "NasosRc2", "NasosGWS1", "NasosGWS2", "GTKL_o", "_ACL_o", "WW" };
        public byte _NomerKont = 0x18;
        public string[] IMNames = new string[] { "ГТК", "Вых.сиг. АС", "Вв" };
        public string[] IMStrKinds = new string[] { "GTKLM", "_ACLM", "WW_LM" };
        public bool _IsUnknown = true;
        public IServices _Services = null;

        public IM(IServices Services)
        {
            this._Services = Services;
            this.Clear();
        }

        public void Clear()
        {
            this._NomerKont = 0x18;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // Any reported struct size other than 1 raises UserException before the buffer is
            // touched.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 1)
            {
                throw new UserException("Недопустимый размер структуры системы!", this._Services);
            }
            // Contact numbers above 0x18 are clamped to 0x18, the same value Clear restores.
            // Offset moves by exactly one byte and is not realigned to the Modbus struct size.
            byte tmpByte = buffer[offset++];
            if (tmpByte > 0x18)
            {
                tmpByte = 0x18;
            }
            this._NomerKont = tmpByte;
            this._IsUnknown = false;
        }

        public enum IMKinds
        {
            GTKLM,
            _ACLM,
            WW_LM,
            /// <summary>
            /// SizeIMM equals 3, the length of IMNames and IMStrKinds.
            /// </summary>
            SizeIMM
        }

        public enum IM_out
        {
            NasosXw1,
            NasosXw2,
            NasosSw1,
            NasosSw2,
            NasosRc1,
            NasosRc2,
            NasosGWS1,
            NasosGWS2,
            GTKL_o,
            _ACL_o,
            WW,
            /// <summary>
            /// SizeIM_Out equals 11, the length of IM_out_str.
            /// </summary>
            SizeIM_Out
        }
    }

    internal class IMArray
    {
        /// <summary>
        /// All fifty entries are built up front, so Clear never meets a null slot.
        /// </summary>
        public IM[] _Vals = new IM[50];
        public IServices _Services;

        public IMArray(IServices Services)
        {
            this._Services = Services;
            int length = this._Vals.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._Vals[i] = new IM(this._Services);
            }
            this.Clear();
        }

        public void Clear()
        {
            int length = this._Vals.GetLength(0);
            for (int i = 0; i < length; i++)
            {
                this._Vals[i].Clear();
            }
        }
    }
}
