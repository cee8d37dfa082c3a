/*
 * Reads an eleven-byte block of single-byte fields from a device buffer in a fixed order. It also
 * carries the SostEnum state list with its StrSostEnum text table, and the SysTune and TOpressovka
 * enums. GetFromBuffer checks the reported struct size and copies each byte as it stands; only
 * _Opressovka is range-checked. It then realigns offset to the Modbus struct size, so the next
 * structure in the buffer is read from the right position.
 */
namespace Torleria.OPC.Server.Mitetro.SK313
{
    using AlvaVio.MasterOpc.Common;

    internal class SystemStandart
    {
        public byte _Opressovka = 0;
        /// <summary>
        /// One byte per field read; the Modbus form is 12, so the final realignment skips one byte.
        /// </summary>
        public const int _SizeOf = 11;
        public const int _ModbusSizeOf = 12;
        public bool _IsUnknown = true;
        public byte _GraphikSwitch = 0;
        public byte _PosledOpressov = 0;
        public IServices _Services = null;
        /// <summary>
        /// Has 35 entries, one for each SostEnum value before SizeSostFun; several texts repeat.
        /// </summary>
        public string[] StrSostEnum = new string[] { "Исходное        сост.", "Исходное        сост.", "Исходное        сост.", "Предв.опер.    выполнены?", "  Система      заполнена?", "Система уже  заполнЯлась! ", "Перевод ИМ внач.положение", "Пер.рег-ов внач.положение", " Включение  насоса х.воды", " Открыть    ручн.задвижку", "Топливный   клапан откр.?", "Насос с.воды    включить?", "Включение   насоса с.воды", " Насос жт      включить? ", " Включение    насоса   жт", " Насос ГВ     включить?", " Включение    насоса  ГВ", "Растопка котлов разрешена", "Включение   насоса подпитк.", " Перевод в    рег.  режим", " Рабочий          режим", "АO    НС ", " Котел N       растопить?", " Котел N    перев. в ГР?", "Котел N     пер-сЯ в ГР", "Котел N     перев-н в ГР", "Котел N     растапливаетсЯ", "Котел N     растоплен    ", "  Останов   котельной    ", "Есть предуп.   ситуации  ", "ДлЯ останованажмите СТОП", "Нет треб-го сост.", "Останов к-ой", "Котел N     перев-н в МГ", "Котел N     перев-н в БГ" };
        public byte _SysM = 0;
        public byte _SysG = 0;
        public byte _SysK = 0;
        public byte _SysT = 0;
        public byte _YesAkkum = 0;
        public byte _RegimRoz = 0;
        public byte _QuestKZ = 0;
        public byte _TypeGorelki = 0;

        public SystemStandart(IServices Services)
        {
            this._Services = Services;
            this.Clear();
        }

        public void Clear()
        {
            this._YesAkkum = 0;
            this._SysM = 0;
            this._SysG = 0;
            this._SysK = 0;
            this._SysT = 0;
            this._RegimRoz = 0;
            this._QuestKZ = 0;
            this._TypeGorelki = 0;
            this._Opressovka = 0;
            this._GraphikSwitch = 0;
            this._PosledOpressov = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // Any reported size other than 11 raises UserException before the buffer is read.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", this._Services);
            }
            int startOffset = offset;
            // Read order fixes the layout: byte 0 is _YesAkkum, bytes 1–4 are the four _Sys
            // fields, and byte 10 is _PosledOpressov.
            this._YesAkkum = buffer[offset++];
            this._SysM = buffer[offset++];
            this._SysG = buffer[offset++];
            this._SysK = buffer[offset++];
            this._SysT = buffer[offset++];
            this._RegimRoz = buffer[offset++];
            this._QuestKZ = buffer[offset++];
            this._TypeGorelki = buffer[offset++];
            this._Opressovka = buffer[offset++];
            // Values above 3 fall back to 0 rather than being clamped, which keeps the byte within
            // the four TOpressovka values; 7 becomes 0, 3 stays 3.
            if (this._Opressovka > 3)
            {
                this._Opressovka = 0;
            }
            this._GraphikSwitch = buffer[offset++];
            this._PosledOpressov = buffer[offset++];
            // Offset is recomputed from the start, not from the running count, so padding beyond
            // the 11 consumed bytes is skipped.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            this._IsUnknown = false;
        }

        public enum SostEnum
        {
            SET_PIT,
            WEIT_PUSK,
            WEIT_PAROL_INP,
            WEIT_ENTER,
            WEIT_SYS_FULL,
            WEIT_CONTIN_SYS_FULL,
            WEIT_NASOS_OFF,
            WEIT_REG_OFF,
            WEIT_AWR_NXW,
            WEIT_OSTANOW_KL,
            WEIT_VV_TK,
            WEIT_ONN_NSW,
            WEIT_AWR_NSW,
            WEIT_ONN_NGT,
            WEIT_AWR_NGT,
            WEIT_ONN_NGWS,
            WEIT_AWR_NGWS,
            WEIT_PUSK_KOTL,
            WEIT_AWR_NRC,
            GOTO_WORKREG,
            WORK_REG,
            WEIT_AVAR_OSTANOV,
            WORK_REG_GR_ONN_OFF,
            WORK_REG_WORK_ONN_OFF,
            WORK_REG_GR_OFF,
            WORK_REG_GR_OFF_WEIT,
            WORK_REG_GR_ONN,
            WORK_REG_GR_ONN_WEIT,
            WEIT_OSTANOV_STAT,
            WEIT_PUSK_OSTANOW,
            WEIT_OSTANOW_CONTIN,
            NO_CONTR_SOST,
            OSTANOV_SEQUENCE,
            WORK_REG_GR_OFF_WEIT_BG,
            WORK_REG_GR_ONN_WEIT_BG,
            SizeSostFun
        }

        public enum SysTune
        {
            Power,
            GraphikSwitch,
            GorelkaType,
            KotelType,
            ToplivoType,
            RozjigType,
            RaspolKZ,
            PilotGorelka,
            Opressovka,
            /// <summary>
            /// Size equals 9, one past Opressovka.
            /// </summary>
            Size
        }

        public enum TOpressovka
        {
            EPSEND,
            RUSSA,
            AMAX,
            GAZ_SERVIS
        }
    }
}
