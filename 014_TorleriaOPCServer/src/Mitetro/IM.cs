using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro
{
    /// <summary>
    /// One actuator assignment holding the controller number it is bound to, 24 by default.
    /// Shared by the models that have no IM of their own (SK124_V5_3, SK323, SK601, SK324).
    /// </summary>
    class IM
    {
        public enum IMKinds
        {
            KWL,
            KPFL,
            MK,
            Gk1L,
            Gk2L,
            GkpL,
            KS,
            TR,
            _ACL,
            DrotL,

            /// <summary>
            /// Count of the first ten kinds; KbgL..RwdnasL continue from 10, giving SizeLI_ARM =
            /// 14.
            /// </summary>
            SizeLI,

            KbgL = 10,
            KmgL = 11,
            RwzL = 12,
            RwdnasL = 13,

            SizeLI_ARM = 14
        };

        public IServices _Services = null;
        public bool _IsUnknown = true;
        public byte _NomerKont = 24;

        /// <summary>
        /// Name tables are indexed by IMKinds and cover only the first SizeLI (10) kinds.
        /// </summary>
        public string[] IMStrKinds = new string[] {
			"KWL",
	"KPFL",
	"MK",
	"Gk1L",
"Gk2L",
"GkpL",
"KS",
"TR",
"_ACL",
"DrotL"};

        public string[] IMNames = new string[] {
			"КО",
	"КПР",
	"МК",
	"ГК1",
"ГК2",
"ГКП",
"КЗ",
"ТР",
"Вых.сиг.АС",
"ДРот"};

        public const int _SizeOf = 1;
        public const int _ModbusSizeOf = 2;

        public IM(IServices Services)
        {
            _Services = Services;
            Clear();
        }

        public void Clear()
        {
            _NomerKont = 24;
        }

        public void GetFromBuffer(
            byte[] buffer,
            ref int offset,
            INFO_MODBUS InfoModbus,
            bool IsStandartModbus)
        {
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException(String.Format("Недопустимый размер структуры системы!"),
                    _Services);
            }

            // Advances by one byte only; unlike the other structures, offset is not moved to the
            // Modbus size (2), so the caller must handle padding.
            byte xTmpVal = buffer[offset++];
            // Values above 24 are clamped to 24, the same value Clear sets.
            _NomerKont = xTmpVal > 24 ? (byte)24 : xTmpVal;
            
            _IsUnknown = false;
        }
    }
}
