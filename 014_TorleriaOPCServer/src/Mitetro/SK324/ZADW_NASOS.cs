/*
 * Decodes one 14-byte settings structure into ZADW_NASOS and keeps 50 such records in a reusable
 * pool. GetFromBuffer checks the structure size reported through MitetroService, reads eight bytes
 * and three 16-bit values, and caps the NomerKont numbers. It then moves offset by the Modbus
 * structure size. The pool constructor creates every record and then calls Clear, which sets each
 * record's default limits.
 */
using System;
using AlvaVio.OPC;

namespace Torleria.OPC.Server.Mitetro.SK324
{
    #region ZADW_NASOS

    internal class ZADW_NASOS
    {
        /// <summary>
        /// 8 single bytes + 3 two-byte values = 14, checked against the reported size on each read.
        /// </summary>
        public const int _SizeOf = 14;
        public const int _ModbusSizeOf = 14;
        public AlvaVio.MasterOpc.Common.IServices _Services;

        /// <summary>
        /// Does not call Clear, so the NomerKont fields start at 0 until Clear runs, as
        /// ZADW_NASOSArray does after construction.
        /// </summary>
        public ZADW_NASOS(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
        }

        public byte QuestArm;
        public byte NomerKontDpD;
        public byte NomerKontDpOp;
        public byte NomerKontDpCl;
        public byte NomerKont;
        public byte DpNZ;
        public byte TypeZadw;
        public byte SostReg;
        public UInt16 Tout;
        public UInt16 ToutOnnOffNasos;
        public UInt16 ExtraTout;
        public bool _IsUnknown = true;

        public void Clear()
        {
            QuestArm = 0;
            NomerKontDpD = 32;
            NomerKontDpOp = 32;
            NomerKontDpCl = 32;
            NomerKont = 24;
            DpNZ = 0;
            TypeZadw = 0;
            SostReg = 0;
            Tout = 0;
            ToutOnnOffNasos = 0;
            ExtraTout = 0;
        }

        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, INFO_MODBUS InfoModbus4Nasos, bool IsStandartModbus)
        {
            // Throws before reading when the reported size is not 14, leaving offset unchanged.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != _SizeOf)
            {
                throw new UserException("Недопустимый размер структуры системы!", _Services);
            }
            int startOffset = offset;

            QuestArm = buffer[offset++];
            NomerKontDpD = buffer[offset++];
            // The three NomerKontDp fields cap at 32 and NomerKont at 24, the same values Clear
            // sets.
            if (NomerKontDpD > 32)
            {
                NomerKontDpD = 32;
            }
            NomerKontDpOp = buffer[offset++];
            if (NomerKontDpOp > 32)
            {
                NomerKontDpOp = 32;
            }
            NomerKontDpCl = buffer[offset++];
            if (NomerKontDpCl > 32)
            {
                NomerKontDpCl = 32;
            }
            NomerKont = buffer[offset++];
            if (NomerKont > 24)
            {
                NomerKont = 24;
            }

            // Stored as raw bytes without range checks.
            DpNZ = buffer[offset++];
            TypeZadw = buffer[offset++];
            SostReg = buffer[offset++];

            // Each 16-bit field is read through the Service helper and takes two bytes.
            Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            ToutOnnOffNasos = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            ExtraTout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;

            
            // The final offset comes from the Modbus size, not from the 14 bytes read; e.g. start
            // 0 with a Modbus size of 16 ends at 16.
            offset = startOffset + MitetroService.GetModbusStructSize(InfoModbus, IsStandartModbus);
            _IsUnknown = false;
        }

    }
    #endregion

    #region ZADW_NASOSArray

    internal class ZADW_NASOSArray
    {
        public AlvaVio.MasterOpc.Common.IServices _Services;

        public ZADW_NASOSArray(AlvaVio.MasterOpc.Common.IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _ZadvNasos.GetLength(0); i++)
            {
                _ZadvNasos[i] = new ZADW_NASOS(_Services);
            }
            this.Clear();
        }
        public ZADW_NASOS[] _ZadvNasos = new ZADW_NASOS[50];
        public int _UsedParamsCnt;
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _ZadvNasos.GetLength(0); i++)
            {
                _ZadvNasos[i].Clear();
            }
        }
    };

    #endregion
}
