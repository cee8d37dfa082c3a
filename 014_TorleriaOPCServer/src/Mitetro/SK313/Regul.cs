/*
 * Holds in-memory copies of device configuration and state blocks, and decodes them from raw byte
 * buffers: regulator settings, analog values, setpoints, timing constants, clock, discrete sensors
 * and flag tables. Each record keeps defaults until its GetFromBuffer reads its fields in a fixed
 * order from a caller-supplied buffer, advancing a ref offset so that consecutive records can be
 * read back to back from one buffer. REG and SensorDpStandart clamp enum-coded bytes and contact
 * numbers to a sentinel when they are out of range. _IsUnknown turns false only once a parse
 * finishes. The readers that take INFO_MODBUS first check the element size through
 * MitetroService.GetStructSize and throw UserException on a mismatch.
 */
using System;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK313
{
    /// <summary>
    /// Settings of one regulator: contact assignments, contact polarities, regulator type, two
    /// timeouts and seven tuning floats in Nastr. Clear restores the defaults, and GetFromBuffer
    /// overwrites every field from a byte buffer.
    /// </summary>
    class REG
    {
        /// <summary>
        /// Passed to the Service read helpers and to Disbalans; REGArray hands the same instance to
        /// all fifty of its elements.
        /// </summary>
        public IServices _Services = null;

        /// <summary>
        /// Four display names, one per TRegPurpose member; _RegulTypes holds the matching tag
        /// strings in the same order, so index 1 is PWgrL in both that array and the enum.
        /// </summary>
        public string[] _RegulNames = { "РВВк", "РВгр", "РВпс", "РВос" };
        public string[] _RegulTypes = { "PWhL", "PWgrL", "PWpsL", "PWosL" };
        /// <summary>
        /// Seven labels indexed by TTypeReg from PosPn_W (0) to NoReg_W (6); SizeRegNameW and
        /// NO_REG are both 7 and have no label, so indexing this array with a Reg clamped to 7
        /// would go out of range.
        /// </summary>
        public string[] _StrRegTypes = { "Поз.Пит.Н", "Имп.", "ПИД", "Поз.МЭО", "Поз.Ступен.1", "Поз.Ступен.2", "Нет" };
        /// <summary>
        /// Labels for the three TKontType values 0..2, in enum order.
        /// </summary>
        public string[] _StrKontType = { "норм. разомк.", "норм. замк.", "не исп." };

        /// <summary>
        /// Index into the analog parameter slots; AnalogValuesArray sizes its array by SizeWork, so
        /// SizeWork is one past the last slot, and it is both the Clear default and the value that
        /// out-of-range bytes clamp to.
        /// </summary>
        public MbAnalogParams.TLongType NameParam;
        public byte NomerKontDpOp;// DpOp
        public byte NomerKontDpCl;// DpCl
        public byte NomerKont; // 24 - don't use
        public TKontType DpNZ_O;    // открытие
        public TKontType DpNZ_Z;    // закр
        public TKontType DpNZ_S;    // запрет
        public byte InvLogic;             // InvLogic 0-No;1-Yes
        public byte GraphikSwitch;        // Use Graphics control 0-No;1-Yes
        public TTypeReg Reg;        // Type Reg
        public byte NomerReg;
        public byte SostReg;
        public ushort Tout; // in seconds
        public ushort ToutTz; // in seconds
        /// <summary>
        /// One float per TSizeRegNastr member from Ust_N to T_FRICTION, seven in all, so those enum
        /// values can index this array.
        /// </summary>
        public float[] Nastr = new float[7]; // 7
        /// <summary>
        /// Created in the constructor before Clear runs, because Clear and GetFromBuffer both call
        /// into it; its bytes sit between Nastr and NomerKontDpS in the record.
        /// </summary>
        TDisbalans Disbalans = null;
        public byte NomerKontDpS;// DpS

        // ====================================================

        public const int _SizeOf = 54;
        public const int _ModbusSizeOf = 54;
        /// <summary>
        /// True after construction. Only a GetFromBuffer that reaches its final step sets it false,
        /// and Clear never sets it back.
        /// </summary>
        public bool _IsUnknown = true;

        public enum TRegPurpose { PWhL, PWgrL, PWpsL, PWosL, SizeLR }
        /// <summary>
        /// PosPn_W..NoReg_W are 0..6. SizeRegNameW and NO_REG both equal 7, which is the value
        /// Clear assigns and the value GetFromBuffer substitutes for any byte above 7.
        /// </summary>
        public enum TTypeReg { PosPn_W, Imp_W, Pid_W, Pos_W, KbgKmg1_W, KbgKmg2_W, NoReg_W, SizeRegNameW, NO_REG = SizeRegNameW }
        public enum TKontType { NORM_RAZOMKN, NORM_ZAMKN, NO_SENS }
        public enum TRegSost { OPEN, CLOSE, ZonaS, Nest }
        public enum RegTunes { Type, Param, NomerKont, NomerKontDp, DpNZ, InvLogic, GraphikSwitch, Tout, ExtTune, SizeRegTunes }
        public enum TSizeRegNastr
        {
            Ust_N, Ku_N, Diff_N, ZONE, PERIOD,
            POROG, T_FRICTION, SizeRegNastr
        }
        /// <summary>
        /// Two entries per regulator purpose, for example PWgrL1 = 2 and PWgrL2 = 3, giving eight
        /// before SizeLR_K.
        /// </summary>
        public enum TSizeLR_K
        {
            PWhL1, PWhL2, PWgrL1, PWgrL2, PWpsL1, PWpsL2,
            PWosL1, PWosL2, SizeLR_K
        }

        /// <summary>
        /// Contact-number sentinels. GetFromBuffer replaces any DpOp, DpCl or DpS number above 32
        /// with 32, and any NomerKont above 24 with 24. Clear starts DpOp, DpCl and NomerKont at
        /// these same values.
        /// </summary>
        public const int NoDp = 32;
        public const int NoRegOut = 24;

        // ====================================================
        public REG(IServices Services)
        {
            _Services = Services;

            // Must come before the Clear call below, which calls Disbalans.Clear() and would
            // otherwise dereference null.
            Disbalans = new TDisbalans(_Services);

            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = 0;
            }

            this.Clear();
        }

        // ====================================================
        public void Clear()
        {
            // Resets the fields without touching _IsUnknown, so a record that was parsed once
            // still reports itself as known after Clear.
            this.NameParam = MbAnalogParams.TLongType.SizeWork;
            this.NomerKontDpOp = NoDp;
            this.NomerKontDpCl = NoDp;
            this.NomerKont = NoRegOut;
            this.DpNZ_O = TKontType.NORM_RAZOMKN;
            this.DpNZ_Z = TKontType.NORM_RAZOMKN;
            this.DpNZ_S = TKontType.NORM_RAZOMKN;
            this.InvLogic = 0;
            this.GraphikSwitch = 0;
            this.Reg = TTypeReg.SizeRegNameW;
            this.NomerReg = 0;
            this.SostReg = 0;
            this.Tout = 0;
            this.ToutTz = 0;
            // Unlike DpOp and DpCl, the DpS contact starts at 0 rather than NoDp.
            this.NomerKontDpS = 0;

            for (int i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = 0;
            }

            Disbalans.Clear();
        }
        // ====================================================
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            byte b;
            int i;

            // Reads the record in a fixed order: twelve single bytes, two 2-byte timeouts, seven
            // 4-byte floats, the Disbalans block, and one last byte for DpS. Without Disbalans
            // that is 45 bytes. offset ends past every byte consumed, so the caller can continue
            // with the next record. An exception partway, such as from a short buffer, leaves
            // _IsUnknown unchanged and offset partly advanced.
            b = buffer[offset++];
            // Out-of-range parameter codes collapse to SizeWork; for example, a byte of 255 is
            // stored as SizeWork rather than as an undefined enum value.
            if (b < 0 || b > (byte)MbAnalogParams.TLongType.SizeWork)
                b = (byte)MbAnalogParams.TLongType.SizeWork;
            this.NameParam = (MbAnalogParams.TLongType)b;
            this.NomerKontDpOp = buffer[offset++];
            // Example: a raw DpOp of 40 becomes 32 (NoDp), while 32 itself is kept.
            if (this.NomerKontDpOp > NoDp)
                this.NomerKontDpOp = NoDp;
            this.NomerKontDpCl = buffer[offset++];
            if (this.NomerKontDpCl > NoDp)
                this.NomerKontDpCl = NoDp;
            this.NomerKont = buffer[offset++];
            if (this.NomerKont > NoRegOut)
                this.NomerKont = NoRegOut;
            b = buffer[offset++];
            // Any polarity byte above 2 becomes NO_SENS, so 5 is stored as NO_SENS, while 0 and 1
            // pass through unchanged; the same check repeats for the Z and S contacts.
            if (b < 0 || b > (byte)TKontType.NO_SENS)
                b = (byte)TKontType.NO_SENS;
            this.DpNZ_O = (TKontType)b;
            b = buffer[offset++];
            if (b < 0 || b > (byte)TKontType.NO_SENS)
                b = (byte)TKontType.NO_SENS;
            this.DpNZ_Z = (TKontType)b;
            b = buffer[offset++];
            if (b < 0 || b > (byte)TKontType.NO_SENS)
                b = (byte)TKontType.NO_SENS;
            this.DpNZ_S = (TKontType)b;
            // InvLogic and GraphikSwitch are stored as read, with no range check, so values other
            // than 0 and 1 are kept.
            this.InvLogic = buffer[offset++];
            this.GraphikSwitch = buffer[offset++];
            b = buffer[offset++];
            // Accepts 0..7; for example, 9 becomes SizeRegNameW (7), which is the same value as
            // NO_REG.
            if (b < 0 || b > (byte)TTypeReg.SizeRegNameW)
                b = (byte)TTypeReg.SizeRegNameW;
            this.Reg = (TTypeReg)b;
            // NomerReg and SostReg are copied without any check.
            this.NomerReg = buffer[offset++];
            this.SostReg = buffer[offset++];
            // The helper receives offset by value and cannot move it, so the 2-byte advance after
            // each call keeps the later fields aligned; dropping it would shift every following
            // field.
            this.Tout = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            this.ToutTz = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            // Seven floats of four bytes each, 28 bytes in all, filling Nastr[0..6] in
            // TSizeRegNastr order.
            for (i = 0; i < Nastr.GetLength(0); i++)
            {
                Nastr[i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }
            // Disbalans advances the shared offset itself, so DpS is read right after whatever
            // length that block consumes.
            Disbalans.GetFromBuffer(buffer, ref offset);
            this.NomerKontDpS = buffer[offset++];
            // Same clamp as DpOp and DpCl: any value above 32 becomes 32.
            if (NomerKontDpS > NoDp)
                NomerKontDpS = NoDp;

            _IsUnknown = false;
        }
    }
    // ====================================================
    class REGArray
    {
        public IServices _Services = null;

        /// <summary>
        /// Fifty REG records are created up front and reused. Clear resets them in place rather
        /// than replacing them, so references to elements remain the same objects.
        /// </summary>
        public REG[] _Regs = new REG[50];

        /// <summary>
        /// Reset to 0 by Clear; no member of this class raises it.
        /// </summary>
        public int _UsedParamsCnt = 0;
        // ====================================================
        public REGArray(IServices Services)
        {
            this._Services = Services;

            // The elements must exist before the Clear call below, because that Clear calls Clear
            // on each of them.
            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                _Regs[i] = new REG(_Services);
            }

            this.Clear();
        }
        // ====================================================
        public void Clear()
        {
            _UsedParamsCnt = 0;
            for (int i = 0; i < _Regs.GetLength(0); i++)
            {
                _Regs[i].Clear();
            }
        }
    }
    // ====================================================
    class AnalogValuesArray
    {
        // SizeOf = 4
        public IServices _Services = null;

        /// <summary>
        /// One float per analog parameter slot, indexed 0..SizeWork-1, the range REG.NameParam
        /// takes whenever it is not SizeWork.
        /// </summary>
        public float[] _Vals = new float[(int)MbAnalogParams.TLongType.SizeWork];

        public bool _IsUnknown = true;

        public AnalogValuesArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            this.Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }
        /// <summary>
        /// Fills ValCnt consecutive slots starting at StartVal, each from a four-byte float. For
        /// example, StartVal 2 and ValCnt 3 write _Vals[2], [3] and [4] and advance offset by 12.
        /// If StartVal + ValCnt exceeds the array length, the call throws partway, after the
        /// earlier slots have been written.
        /// </summary>
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // The element size reported for this INFO_MODBUS block must be 4, one float; any other
            // size aborts before anything is read or offset moves.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 4)
                throw new UserException("Недопустимый размер структуры аналоговых величин! (AnalogValuesArray::GetFromBuffer)", _Services);

            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }

            // Set only after the loop finishes; a ValCnt of 0 still marks the array known without
            // reading anything.
            _IsUnknown = false;
        }
    }

    class UstavkiArray
    {
        // SizeOf = 16
        public IServices _Services = null;

        /// <summary>
        /// 52 floats, filled in groups of four per structure, so 13 whole groups fit.
        /// </summary>
        public float[] _Vals = new float[52];

        public bool _IsUnknown = true;

        public UstavkiArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            this.Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // Each structure must be 16 bytes, that is, four floats.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 16)
                throw new UserException("Недопустимый размер структуры Уставок! (AnalogValuesArray::GetFromBuffer)", _Services);

            // ValCnt counts structures but StartVal counts floats. StartVal 4 with ValCnt 2 reads
            // 8 floats into _Vals[4..11] and advances offset by 32.
            for (int i = 0; i < ValCnt * 4; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
                offset += 4;
            }

            _IsUnknown = false;
        }
    }

    // ====================================================
    class BazaConstArray
    {
        // SizeOf = 2
        public IServices _Services = null;

        /// <summary>
        /// Display names in BazaC order. The 15 entries line up with StrBazaCTypes and with the
        /// BazaC member of the same index, and several slots hold empty strings.
        /// </summary>
        public string[] StrBazaC =
            {	"t АВР Н хв", "t АВР Н св", "",
			    "t АВР Н ГВ", "",
			    "t вкВ", "", "", "",
  		        "t гр.", "tож.изм.сост",
                "tож.реакции",
	            "tуст ГТК",
	            "t прс.", "t уст. вк."};

        public string[] StrBazaCTypes =
            {	"tNasosXw", "tNasosSw", "tNasosRc",
			    "tNasosGWS", "Res1",
			    "twkW", "Res4", "Rez2", "Rez3",
  		        "tWgr", "tWgrWeit",
	            "tWeitR", "tAwHw",
		        "tPrs", "tUstWk"};

        public enum BazaC
        {
            tNasosXw, tNasosSw, tNasosRc,
            tNasosGWS, Res1,
            twkW, Res4, Rez2, Rez3,
            tWgr, tWgrWeit,
            tWeitR, tAwHw,
            tPrs, tUstWk, SizeBasaC
        }

        /// <summary>
        /// One 16-bit value per BazaC member, 15 in all.
        /// </summary>
        public ushort[] _Vals = new ushort[(int)BazaC.SizeBasaC];

        public bool _IsUnknown = true;

        public BazaConstArray()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
            this.Clear();
        }

        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = 0;
            }
        }
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, int StartVal, int ValCnt, bool IsStandartModbus)
        {
            // Elements must be 2 bytes wide; each read fills one ushort and advances offset by 2.
            // For example, StartVal 9 with ValCnt 2 fills tWgr and tWgrWeit.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 2)
                throw new UserException("Недопустимый размер структуры Базы констант!", _Services);

            for (int i = 0; i < ValCnt; i++)
            {
                _Vals[StartVal + i] = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
                offset += 2;
            }

            _IsUnknown = false;
        }
    }
    // ====================================================
    class TChrono
    {
        // SizeOf = 8
        public IServices _Services = null;

        public ushort _Year = 0;
        public byte _Month = 0;
        public byte _Day = 0;
        public byte _Hour = 0;
        public byte _Minute = 0;
        public byte _Second = 0;
        public bool _IsUnknown = true;

        // ====================================================
        public TChrono(IServices Services)
        {
            _Services = Services;
            this.Clear();
        }
        // ====================================================
        public void Clear()
        {
            _Year = 0;
            _Month = 0;
            _Day = 0;
            _Hour = 0;
            _Minute = 0;
            _Second = 0;
        }
        // ====================================================
        public void GetFromBuffer(byte[] buffer, ref int offset)
        {
            // Reads 7 bytes: a two-byte year, then month, day, hour, minute and second as single
            // bytes, all stored without range checks.
            _Year = Service.GetAndReverseUshortFromArray(buffer, offset, _Services);
            offset += 2;
            _Month = buffer[offset++];
            _Day = buffer[offset++];
            _Hour = buffer[offset++];
            _Minute = buffer[offset++];
            _Second = buffer[offset++];
            _IsUnknown = false;
        }
    }
    // ====================================================
    class WorkAlles
    {
        public IServices _Services = null;

        /// <summary>
        /// Every m_ member is created in the constructor, so none of them is null once a WorkAlles
        /// exists.
        /// </summary>
        public TChrono m_Chrono = null; // 8
        public AnalogValuesArray m_AnalogValues = null; // 14 Параметры
        public ByteValuesArrayWithBitEnable m_AvarPredSitsArray = null; // 29 АвПСит + сит.water+ дискр.параметры
        // Регуляторы
        public ByteValuesArray m_OnnNasos = null; // 8 Насосы
        public ByteValuesArray m_SostInpReg = null; // 32 Дискр.входы рег + Сост.входов.реле
        public ByteValuesArray m_NsReg = null; // 24 Нс контактов регуляторов
        public ByteValuesArray m_SostIm = null; // 12	Дискр.входы Сост.импульсов
        // Входа/Выхода
        public ByteValuesArray m_SystemSost = null; // 4 System
        public ByteValuesArray m_NomerBlockZ = null; // 1 NomerReg
        public ByteValuesArray m_SostK = null; // 32 Состоянние контактов
        public ByteValuesArray m_OnnK = null; // 4 Array[0..3] Разрешение отображения реле
        public ByteValuesArray m_SostOut = null; // 24 Сост выходов регуляторов
        public ByteValuesArray m_SostInpS = null; // 32 SostKontS  -- состояние входов реле (по 2 на выходное)
        public ByteValuesArray m_SostReg = null; // 8 Regul   Array[0..15]=StepReg_1  --состояние регуляторов

        // Event
        public DisplayModified m_Display = null;

        // ====================================================
        public WorkAlles(IServices Services)
        {
            _Services = Services;

            // Only m_Chrono and m_Display receive the shared services; the value arrays are
            // constructed without them.
            this.m_Chrono = new TChrono(_Services);
            this.m_AnalogValues = new AnalogValuesArray();
            this.m_AvarPredSitsArray = new ByteValuesArrayWithBitEnable();

            this.m_OnnNasos = new ByteValuesArray();
            this.m_SostInpReg = new ByteValuesArray();
            this.m_NsReg = new ByteValuesArray();
            this.m_SostIm = new ByteValuesArray();

            this.m_SystemSost = new ByteValuesArray();
            this.m_NomerBlockZ = new ByteValuesArray();
            this.m_SostK = new ByteValuesArray();
            this.m_OnnK = new ByteValuesArray();
            this.m_SostOut = new ByteValuesArray();
            this.m_SostInpS = new ByteValuesArray();

            this.m_Display = new DisplayModified(_Services);
            this.m_SostReg = new ByteValuesArray();
        }
    }
    // ====================================================
    class AvarPredSit
    {
        /// <summary>
        /// Display names in Avar_PredSit order. This list, _strTypes and the enum each have 113
        /// entries, so one enum value indexes both string arrays; empty strings mark entries
        /// without a display name.
        /// </summary>
        public string[] _strNames =
            {	"Насос х.воды", "Насос с.воды", "Насос подп",
		        "Насос ГВ",	"CH4а",	"CO2а",	"Пожар", "0,4кВ",
		        "неиспр.ГТК","Рг ав.ниж.","Рг ав.верх.",
                "Рхв ав.ниж.", "Росв ав.ниж.",
                "Тпсв>ав.в", "Тпсв<ав.н", "Тоcв>ав.в", "Тоcв<ав.н", "Тпгв>ав.в",
                "Тпгв<ав.н", "Твк>ав.в", "Твк<ав.н", "Тнвз>ав.в", "Тнвз<ав.н",
                "Рпcв>ав.в", "Рпcв<ав.н", "Роcв>ав.в", "Роcв<ав.н", "Рпгв>ав.в", "Рпгв<ав.н",
                "Рпод>ав.в", "Рпод<ав.н", "CH4 20%", "", "CO 2п", "", "Q1>ав.в", "Q1<ав.н",
                "Q2>ав.в", "Q2<ав.н", "Н.с.по пит.", "Сбой АЦП", "Датчик Т1", "Датчик Т2",
                "Датчик Т3", "Датчик Т4", "Датчик Т5", "Датчик Т6", "Датчик Т7", "Датчик Т8",
                "Датчик Р1", "Датчик Р2", "Датчик Р3", "Датчик Р4", "Датчик Р5", "Датчик Р6",
                "Датчик Р7", "Датчик Р8", "Датчик Р9", "Датчик Р10", "Датчик Р11", "Датчик Р12",
                "Датчик Р13", "Датчик P14", "Датчик Р15", "Датчик Р16", "Тпсв>пр.в", "Тпсв<пр.н",
                "Товс>пр.в", "Товс<пр.н", "Тпгв>пр.в", "Тпгв<пр.н", "Твк>пр.в",
                "Твк<пр.н", "Тнвз>пр.в","Тнвз<пр.н", "Рпcв>пр.в", "Рпcв<пр.н", "Роcв>пр.в",
                "Роcв<пр.н", "Рпгв>пр.в", "Рпгв<пр.н", "Рпод>пр.в", "Рпод<пр.н", "CH4 10%",
                "", "CO 1п", "", "Q1>пр.в", "Q1<пр.н", "Q2>пр.в", "Q2<пр.н", "Насос1 х.в.",
                "Насос2 х.в.", "Насос1 с.в.", "Насос2 с.в.", "Насос1 пдп", "Насос2 пдп", "Насос1 ГВ", "Насос2 ГВ",
                "CH4п", "CO2п", "Откр дв", "Вент не вкл", "Сбой часов", "Сбой в архиве",
                "Питание 220в", "Сбой АЦП", "Котел1", "Котел2", "Котел3", "Котел4", "Сб калибр", "Сб настр"
            };

        /// <summary>
        /// Tag strings that repeat the Avar_PredSit member names one for one, in the same order.
        /// </summary>
        public string[] _strTypes =
            {   
            "NasosXw_A", "NasosSw_A", "NasosRc_A",
            "NasosGWS_A", "PCH4_aD_A", "PCO2_aD_A",
            "PogarK_A", "Sens0_4_A","GTK_A","PgasLow_A","PgasHigh_A",
            "PxwLow_A", "PoswLow_A",
                "TpWs_aW_A", "TpWs_aN_A",
            "ToWs_aW_A", "ToWs_aN_A",
            "TpgW_aW_A", "TpgW_aN_A",
            "TzgW_aW_A", "TzgW_aN_A",
            "TnWz_aW_A", "TnWz_aN_A",
            "PpWs_aW_A", "PpWs_aN_A",
            "PoWs_aW_A", "PoWs_aN_A",
            "PpgW_aW_A", "PpgW_aN_A",
            "PzgW_aW_A", "PzgW_aN_A",
            "PCH4_aW", "PCH4_aN", "PCO2_aW", "PCO2_aN",
            "Q1_aW", "Q1_aN", "Q2_aW", "Q2_aN",
            "NsPpit_A", "NsACP_A",
            "T1_NsA", "T2_NsA", "T3_NsA", "T4_NsA", "T5_NsA","T6_NsA", "T7_NsA", "T8_NsA",
            "P1_NsA","P2_NsA","P3_NsA","P4_NsA","P5_NsA","P6_NsA","P7_NsA","P8_NsA",
            "P9_NsA","P10_NsA","P11_NsA","P12_NsA","P13_NsA","P14_NsA","P15_NsA","P16_NsA",
            "TpWs_pW_P", "TpWs_pN_P",
            "ToWs_pW_P", "ToWs_pN_P",
            "TpgW_pW_P", "TpgW_pN_P",
            "TzgW_pW_P", "TzgW_pN_P",
            "TnWz_pW_P", "TnWz_pN_P",
            "PpWs_pW_P", "PpWs_pN_P",
            "PoWs_pW_P", "PoWs_pN_P",
            "PpgW_pW_P", "PpgW_pN_P",
            "PzgW_pW_P", "PzgW_pN_P",
            "PCH4_pW", "PCH4_pN", "PCO2_pW", "PCO2_pN",
            "Q1_pW", "Q1_pN", "Q2_pW", "Q2_pN",
            "NasosXw_P1","NasosXw_P2", "NasosSw_P1","NasosSw_P2",
            "NasosRc_P1","NasosRc_P2", "NasosGWS_P1","NasosGWS_P2",
            "PCH4_pD_P","PCO2_pD_P",
            "OnnDoor_P", "WWOnn_P", "NsHour_P", "NsFlash_P",
            "NsPit_P", "NsACP_P", "Kotel1_P", "Kotel2_P","Kotel3_P","Kotel4_P",
            "NsKsKalibr", "NsKsNastr"};

        /// <summary>
        /// SizeAwar_PredSit equals 113, the number of members before it.
        /// </summary>
        public enum Avar_PredSit
        {
            NasosXw_A, NasosSw_A, NasosRc_A, NasosGWS_A,
            PCH4_aD_A, PCO2_aD_A, PogarK_A, Sens0_4_A, GTK_A, PgasLow_A, PgasHigh_A, PxwLow_A,
            PoswLow_A,
            TpWs_aW_A, TpWs_aN_A,
            ToWs_aW_A, ToWs_aN_A,
            TpgW_aW_A, TpgW_aN_A,
            TzgW_aW_A, TzgW_aN_A,
            TnWz_aW_A, TnWz_aN_A,
            PpWs_aW_A, PpWs_aN_A,
            PoWs_aW_A, PoWs_aN_A,
            PpgW_aW_A, PpgW_aN_A,
            PzgW_aW_A, PzgW_aN_A,
            PCH4_aW, PCH4_aN, PCO2_aW, PCO2_aN,
            Q1_aW, Q1_aN, Q2_aW, Q2_aN,
            NsPpit_A, NsACP_A,
            T1_NsA, T2_NsA, T3_NsA, T4_NsA, T5_NsA, T6_NsA, T7_NsA, T8_NsA,
            P1_NsA, P2_NsA, P3_NsA, P4_NsA, P5_NsA, P6_NsA, P7_NsA, P8_NsA,
            P9_NsA, P10_NsA, P11_NsA, P12_NsA, P13_NsA, P14_NsA, P15_NsA, P16_NsA,
            TpWs_pW_P, TpWs_pN_P,
            ToWs_pW_P, ToWs_pN_P,
            TpgW_pW_P, TpgW_pN_P,
            TzgW_pW_P, TzgW_pN_P,
            TnWz_pW_P, TnWz_pN_P,
            PpWs_pW_P, PpWs_pN_P,
            PoWs_pW_P, PoWs_pN_P,
            PpgW_pW_P, PpgW_pN_P,
            PzgW_pW_P, PzgW_pN_P,
            PCH4_pW, PCH4_pN, PCO2_pW, PCO2_pN, Q1_pW, Q1_pN, Q2_pW, Q2_pN,
            NasosXw_P1, NasosXw_P2, NasosSw_P1, NasosSw_P2,
            NasosRc_P1, NasosRc_P2, NasosGWS_P1, NasosGWS_P2,
            PCH4_pD_P, PCO2_pD_P,
            OnnDoor_P, WWOnn_P, NsHour_P, NsFlash_P,
            NsPit_P, NsACP_P, Kotel1_P, Kotel2_P, Kotel3_P, Kotel4_P,
            NsKsKalibr, NsKsNastr, SizeAwar_PredSit
        };}
    // ====================================================
    class ByteValuesArrayWithBitEnable
    {
        public ByteValuesArray _ByteArray = new ByteValuesArray();
        public ByteValuesArray _BitsEnable = new ByteValuesArray();
    }
    // ====================================================
    class SensorDpStandart
    {
        // SizeOf = 7
        public const int _SizeOf = 7;
        public const int _ModbusSizeOf = 8;

        private IServices _Services = null;
        /// <summary>
        /// 17 tag strings, one per SensorType member from K1_Sens to WWOnn; StrSensorNames holds
        /// the display name at the same index.
        /// </summary>
        public string[] StrSensorTypes =
        {
            "K1_Sens", "K2_Sens", "K3_Sens", "K4_Sens", "PCH4_pD", "PCH4_aD",
            "PCO2_pD", "PCO2_aD", "PogarK", "Sens0_4", "OnnDoor", "GTK_Open",
            "PgasLow", "PgasHigh", "PxwLow", "PoswLow", "WWOnn"
        };

        public string[] StrSensorNames =
            {"Котел N1", "Котел N2", "Котел N3", "Котел N4", "CH4п", "CH4а",
            "CO2п", "CO2а", "Пожар", "0,4кВ", "Откр дв", "ГТК ОТКР", "Рг ав.н", "Рг ав.в",
            "Рхв ав.н", "Росв ав.н", "Вент.вкл"};

        public enum SensorType
        {
            /// <summary>
            /// KotlSens and K1_Sens are both 0, so either name addresses the first entry;
            /// SizeLSensKotl is 17, matching the two string arrays.
            /// </summary>
            KotlSens = 0, K1_Sens = 0, K2_Sens, K3_Sens, K4_Sens, PCH4_pD, PCH4_aD,
            PCO2_pD, PCO2_aD, PogarK, Sens0_4, OnnDoor, GTK_Open,
            PgasLow, PgasHigh, PxwLow, PoswLow, WWOnn, SizeLSensKotl
        }

        public enum SensDpTune { NomerKont, DpNZ, tSensorDp, Size };

        public REG.TKontType _DpNZ = REG.TKontType.NORM_RAZOMKN;
        public byte _NomerKont = 0;
        /// <summary>
        /// Stored as read, with no clamp, unlike _NomerKont.
        /// </summary>
        public byte _NomerKontR = 0;
        public float _tSensorDp = 0;

        public bool _IsUnknown = true;
        // ====================================================
        public SensorDpStandart(IServices Services)
        {
            _Services = Services;
            this.Clear();
        }
        // ====================================================
        public void Clear()
        {
            _DpNZ = REG.TKontType.NORM_RAZOMKN;
            _NomerKont = 0;
            _NomerKontR = 0;
            _tSensorDp = 0;
        }
        // ====================================================
        public void GetFromBuffer(byte[] buffer, ref int offset, INFO_MODBUS InfoModbus, bool IsStandartModbus)
        {
            // The block's element size must be 7, which matches the 1 + 1 + 1 + 4 bytes read
            // below; the check runs before the buffer is touched.
            if (MitetroService.GetStructSize(InfoModbus, IsStandartModbus) != 7)
                throw new UserException("Недопустимый размер структуры двухпозиционных датчиков!", _Services);

            byte b = 0;

            b = buffer[offset++];
            // A polarity byte above 2 becomes NO_SENS; for example, 3 is read as NO_SENS.
            _DpNZ = b >= 0 && b <= (byte)REG.TKontType.NO_SENS ? (REG.TKontType)b : REG.TKontType.NO_SENS;
            b = buffer[offset++];
            // Contact numbers above 32 are clamped to 32; for example, 45 becomes 32.
            _NomerKont = b < 0 || b > 32 ? (byte)32 : b;
            _NomerKontR = buffer[offset++];
            // A four-byte float; offset is advanced by hand because the helper does not move it.
            _tSensorDp = Service.GetAndReverseSingleFromArray(buffer, offset, _Services);
            offset += 4;

            _IsUnknown = false;
        }
    }
    // ====================================================
    class SensorDpStandartArray
    {
        public IServices _Services = null;

        /// <summary>
        /// Fifty sensors are preallocated in the constructor, and Clear resets each one in place;
        /// no member of this class changes the array's own _IsUnknown.
        /// </summary>
        public SensorDpStandart[] _Vals = new SensorDpStandart[50];

        public bool _IsUnknown = true;

        // ====================================================
        public SensorDpStandartArray(IServices Services)
        {
            _Services = Services;
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i] = new SensorDpStandart(_Services);
            }
        }
        // ====================================================
        public void Clear()
        {
            for (int i = 0; i < _Vals.GetLength(0); i++)
            {
                _Vals[i].Clear();
            }
        }
    }
}
