/*
 * Drives one SK-3-21 controller over Modbus for an OPC server. It maps OPC item names to parsed
 * attributes, reads the controller's tables into memory, and turns the cached bytes into OPC
 * values with a quality. GetConnect runs first: the version read decides byte order and descriptor
 * size, the descriptor read fills m_InfoModbus, and the tune tables are read last, because later
 * reads look their table up by name in those descriptors. WorkLoop then handles client commands,
 * queued writes, the subscription read and queued direct reads, in that order. Queries are built
 * in CreateQuery and replies parsed in AnalizeAnswer; both depend on the shared fields
 * m_MbWorkInd, m_MbWorkCount, m_CurrInfoModbusNo and _CurrentCommand, which callers set before
 * each Transmit.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using CTorleriaCommon;
using System.Threading;
using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;

namespace Torleria.OPC.Server.Mitetro.SK323
{  
	/// <summary>
	/// Fields used here but not declared in this class come from the MitetroDevice base chain.
	/// These include _inBuffer, _outBuffer, m_InfoModbus, m_MbWorkInd, m_MbWorkCount, _Status and
	/// _connectionStatus. This class holds the SK-3-21 tables, the parsed current record and the
	/// item queues.
	/// </summary>
	class SK323Device : MitetroDevice
	{
        /// <summary>
        /// Model label of the controller served here; the same label appears in the version error
        /// raised by AnalizeReadDeviceVersion.
        /// </summary>
        public const string _DriverName = "СК-3-21";

        /// <summary>
        /// Analog sensor settings, indexed by sensor number minus one. Filled at connect by
        /// ReadAnalogParams. GetEnableBit4AnalogParam, GetOpcValueByItem4AnalogValues and the
        /// sensor-tune items treat an entry whose _ShortType is NO_PARAM as not in use.
        /// </summary>
        public MbAnalogParamsArray m_MbAnalogParams;
        /// <summary>
        /// Regulator settings filled by AnalizeReadRegulators, which adds one to _UsedParamsCnt per
        /// entry. That count bounds the scans in GetEnableBit4SensPoloj and FingRegByParamName. The
        /// contact numbers stored here decide which input bits the SostInpReg items read.
        /// </summary>
        public REGArray m_Regs;
        /// <summary>
        /// System tune block, parsed in one piece by AnalizeReadSystem; its _KBP backs the
        /// Tunes.System.KBP item.
        /// </summary>
        public SystemStandart m_System;
        /// <summary>
        /// IM entries read at connect; ParseIM limits items to IM.1 and IM.2, so only indices 0 and
        /// 1 are looked up.
        /// </summary>
        public IMArray m_IM;
        /// <summary>
        /// Flat value list read by ReadUstavki. GetOpcValueByItem4AnalogSensors reads four
        /// consecutive entries per sensor, at sensor index times four plus 0, 1, 2 or 3 for AvV,
        /// AvN, PrV and PrN.
        /// </summary>
        public UstavkiArray m_Ustavki;
        /// <summary>
        /// Filled at connect by ReadBazaConst through CommonRead, chunk by chunk, at the positions
        /// given by m_MbWorkInd.
        /// </summary>
        public BazaConstArray m_BazaConst;
        /// <summary>
        /// Entries behind the TempGraphiks.N items (N is 1..9 in GetKindOfItem);
        /// AnalizeReadTempGraphiks fills them chunk by chunk.
        /// </summary>
        public TempGraphikArray m_TempGraphiks;

        /// <summary>
        /// Most recent full record read from the controller: clock, analog values, alarm bytes and
        /// their enable mask, input, output and regulator states, a switching counter and the
        /// display. AnalizeReadFullRecordWithExtParams overwrites it. WriteKeyCodeValue checks and
        /// updates its display, and every Current.* item is served from it.
        /// </summary>
        private TEntry _CurrentRecord;       

        /// <summary>
        /// Command last handed to CreateQuery. While it is READ_FULL_RECORD, MakeCommonReadQuery
        /// skips its 255-byte limit and AnalizeReadFullRecordWithExtParams skips its length check.
        /// It starts as EMPTY.
        /// </summary>
        private ModbusCommand.CommandEnum _CurrentCommand = ModbusCommand.CommandEnum.EMPTY;

        /// <summary>
        /// Every item parsed by ParseItemAttributes, in creation order. ExecuteClientCommand walks
        /// it for pending client commands. ChangeSubscribeInterval updates intervals in it, and
        /// CheckBeforeModemConnect searches it for required kinds.
        /// </summary>
        public ItemAttributesSk323Array _attributesArrayAll = new ItemAttributesSk323Array();
        /// <summary>
        /// Items under AllVariables.Current.*, the ones a full-record read refreshes.
        /// ChangeSubscribeInterval takes the smallest non-zero _Interval among them as the polling
        /// interval for _SubscribeMdsCmdArray.
        /// </summary>
        public ItemAttributesSk323Array _attributesArraySubscribe = new ItemAttributesSk323Array();
        /// <summary>
        /// Queue of one-shot reads. Read adds to it under a lock on this array.
        /// ReadNotSubscribeNotArchValues drains it on the next WorkLoop, answers every queued item
        /// and clears it.
        /// </summary>
        public ItemAttributesSk323Array _attributesArrayDirectRead = new ItemAttributesSk323Array();
        /// <summary>
        /// Queue of pending writes. Write and ExecuteClientCommand add to it under a lock on this
        /// array, and WriteValues uses the same lock to copy and later remove entries. The _value
        /// field on each entry holds the value to send.
        /// </summary>
        public ItemAttributesSk323Array _attributesArrayWrite = new ItemAttributesSk323Array();

        private DateTime _RegTime = DateTime.Now;
        /// <summary>
        /// Starts unsignalled. GetConnect signals it once the version, descriptors and tunes have
        /// all been read, and Clear resets it.
        /// </summary>
        public System.Threading.ManualResetEvent _deviceConnected = new System.Threading.ManualResetEvent(false);

        /// <summary>
        /// Time of the last successful GetConnect; DateTime(0) until then.
        /// </summary>
        private DateTime _ConnectedTime = new DateTime(0);

        /// <summary>
        /// Commands for the subscription read, passed to ReadAllCurrentValues by
        /// ReadSubscribeValues. The constructor fills it with one READ_FULL_RECORD command, and
        /// ChangeSubscribeInterval writes the polling interval into each command.
        /// </summary>
        private ModbusCommandArray _SubscribeMdsCmdArray = new ModbusCommandArray();

        /// <summary>
        /// Sets up the device with empty tables. Nothing is sent here; descriptors and tables stay
        /// empty until GetConnect runs.
        /// </summary>
        public SK323Device(IElementOptions options, MainDriver driver, IItemCallback callback, IServices Services, MainDriver.ProgTypes DriverType)
            : base(options, driver, callback, Services, DriverType)
        {
            int i = 0;
            // Address 0 until a Connection item is parsed; ParseItemAttributes then takes it from
            // the NetAddress property. CreateQuery passes it to MakeCommonReadQuery as the first
            // query byte.
            _NetAddress = 0;

            // Gives every descriptor slot its own INFO_MODBUS object, so ReadAllStructsDescript
            // can call Clear on every slot before a connect.
            for (i = 0; i < m_InfoModbus.GetLength(0); i++)
            {
                m_InfoModbus[i] = new INFO_MODBUS(_Services);
            }            

            _SubscribeMdsCmdArray = new ModbusCommandArray();            
            // Zero interval. ReadAllCurrentValues returns without I/O for an array whose commands
            // all have zero intervals. So no subscription polling happens until
            // ChangeSubscribeInterval sets a non-zero interval.
            _SubscribeMdsCmdArray.Add(new ModbusCommand(ModbusCommand.CommandEnum.READ_FULL_RECORD, new TimeSpan(0, 0, 0)));
            
            // Tables start empty. Each Read* method calls Clear on its table before refilling it
            // through CommonRead.
            m_MbAnalogParams = new MbAnalogParamsArray(_Services);
            m_Regs = new REGArray(_Services);
            m_System = new SystemStandart(_Services);
            m_IM = new IMArray(_Services);
            m_Ustavki = new UstavkiArray();
            m_BazaConst = new BazaConstArray();
            m_TempGraphiks = new TempGraphikArray(_Services);            
            // Fresh record. Its parts are filled only by AnalizeReadFullRecordWithExtParams, and
            // the GetOpcValueByItem4* readers check their _IsUnknown flags before using them.
            _CurrentRecord = new TEntry(_Services);            
        }        

        ~SK323Device()
        {
        }  
                
		/// <summary>
		/// Builds the child element for an OPC tree node. GetKindOfItem classifies the node's Kind:
		/// listed leaf names become DriverItem_Mitetro, listed group paths become Group, and
		/// anything else throws. A Kind must therefore appear in that list before it can be
		/// created.
		/// </summary>
		public override IDriverElement CreateVariableItem(IElementOptions options, IItemCallback callback)
		{
            IDriverElement newDriverElement = null;

            KindOfItem kind = GetKindOfItem(options);
            switch (kind)
            {
                case KindOfItem.UNKNOWN:
                    throw new UserException(string.Format("Несоответствие категорий! Неизвестное kind=={0}", options.Kind), _Services);                    
                case KindOfItem.ITEM:
                    // The device kind is in GetKindOfItem's leaf list, but it may not be created
                    // as a child element, so it is refused here.
                    if (options.Kind == "SK323Device")
                    {
                        throw new UserException(string.Format("Несоответствие категорий! Недопустимо создание переменной 'Устройство' не на верхнем уровне!"), _Services);
                    }
                    // Leaf items get the Mitetro driver item type and share _driver, _device and
                    // _Services with this device.
                    newDriverElement = new DriverItem_Mitetro(options, _driver, callback, _device, this._Services);
                    break;
                case KindOfItem.GROUP:
                    newDriverElement = new Group(options, _driver, callback, _device, this._Services);
                    break;
                default:
                    throw new UserException(string.Format("Неизвестное kind=={0}", options.Kind), _Services);
            }

            return newDriverElement;
		}

        /// <summary>
        /// Classifies a Kind string by exact, case-sensitive match. Leaf names return ITEM and
        /// container paths return GROUP. Any unlisted string returns UNKNOWN, including a misspelt
        /// leaf or an index beyond the listed ranges. Each leaf prefix here must also be handled by
        /// the prefix chain in ParseItemAttributes.
        /// </summary>
        public KindOfItem GetKindOfItem(IElementOptions options)
        {
            switch (options.Kind)
            {
                // Device and link kinds. ParseItemAttributes gives them bare attributes
                // (Connection also sets the network address), and Read answers them at once
                // without querying the controller.
                case "SK323Device":
                case "Connection":
                case "ModemConnected":
                case "Ready4Disconnect":
                case "CanDisconnect":                

                // Clock of the current record; ParseDateTime accepts only the DateTime suffix.
                case "AllVariables.Current.DateTime.DateTime":

                // Analog values 1..18; ParseAnalogValues turns the number into an index into
                // _CurrentRecord.m_AnalogValues and m_MbAnalogParams.
                case "AllVariables.Current.Params.1":
                case "AllVariables.Current.Params.2":
                case "AllVariables.Current.Params.3":
                case "AllVariables.Current.Params.4":
                case "AllVariables.Current.Params.5":
                case "AllVariables.Current.Params.6":
                case "AllVariables.Current.Params.7":
                case "AllVariables.Current.Params.8":
                case "AllVariables.Current.Params.9":
                case "AllVariables.Current.Params.10":
                case "AllVariables.Current.Params.11":
                case "AllVariables.Current.Params.12":
                case "AllVariables.Current.Params.13":
                case "AllVariables.Current.Params.14":
                case "AllVariables.Current.Params.15":
                case "AllVariables.Current.Params.16":
                case "AllVariables.Current.Params.17":
                case "AllVariables.Current.Params.18":
                

                // Four alarm flags per sensor. ParseAvarPredSit matches the suffix against
                // AvarPredSit._strTypes to get the flag's bit number in the alarm byte array.
                case "AllVariables.Current.AvarPredSit.Analog1_aW":
                case "AllVariables.Current.AvarPredSit.Analog1_aN":
                case "AllVariables.Current.AvarPredSit.Analog1_pW":
                case "AllVariables.Current.AvarPredSit.Analog1_pN":
                case "AllVariables.Current.AvarPredSit.Analog2_aW":
                case "AllVariables.Current.AvarPredSit.Analog2_aN":
                case "AllVariables.Current.AvarPredSit.Analog2_pW":
                case "AllVariables.Current.AvarPredSit.Analog2_pN":
                case "AllVariables.Current.AvarPredSit.Analog3_aW":
                case "AllVariables.Current.AvarPredSit.Analog3_aN":
                case "AllVariables.Current.AvarPredSit.Analog3_pW":
                case "AllVariables.Current.AvarPredSit.Analog3_pN":
                case "AllVariables.Current.AvarPredSit.Analog4_aW":
                case "AllVariables.Current.AvarPredSit.Analog4_aN":
                case "AllVariables.Current.AvarPredSit.Analog4_pW":
                case "AllVariables.Current.AvarPredSit.Analog4_pN":
                case "AllVariables.Current.AvarPredSit.Analog5_aW":
                case "AllVariables.Current.AvarPredSit.Analog5_aN":
                case "AllVariables.Current.AvarPredSit.Analog5_pW":
                case "AllVariables.Current.AvarPredSit.Analog5_pN":
                case "AllVariables.Current.AvarPredSit.Analog6_aW":
                case "AllVariables.Current.AvarPredSit.Analog6_aN":
                case "AllVariables.Current.AvarPredSit.Analog6_pW":
                case "AllVariables.Current.AvarPredSit.Analog6_pN":
                case "AllVariables.Current.AvarPredSit.Analog7_aW":
                case "AllVariables.Current.AvarPredSit.Analog7_aN":
                case "AllVariables.Current.AvarPredSit.Analog7_pW":
                case "AllVariables.Current.AvarPredSit.Analog7_pN":
                case "AllVariables.Current.AvarPredSit.Analog8_aW":
                case "AllVariables.Current.AvarPredSit.Analog8_aN":
                case "AllVariables.Current.AvarPredSit.Analog8_pW":
                case "AllVariables.Current.AvarPredSit.Analog8_pN":
                case "AllVariables.Current.AvarPredSit.Analog9_aW":
                case "AllVariables.Current.AvarPredSit.Analog9_aN":
                case "AllVariables.Current.AvarPredSit.Analog9_pW":
                case "AllVariables.Current.AvarPredSit.Analog9_pN":
                case "AllVariables.Current.AvarPredSit.Analog10_aW":
                case "AllVariables.Current.AvarPredSit.Analog10_aN":
                case "AllVariables.Current.AvarPredSit.Analog10_pW":
                case "AllVariables.Current.AvarPredSit.Analog10_pN":
                case "AllVariables.Current.AvarPredSit.Analog11_aW":
                case "AllVariables.Current.AvarPredSit.Analog11_aN":
                case "AllVariables.Current.AvarPredSit.Analog11_pW":
                case "AllVariables.Current.AvarPredSit.Analog11_pN":
                case "AllVariables.Current.AvarPredSit.Analog12_aW":
                case "AllVariables.Current.AvarPredSit.Analog12_aN":
                case "AllVariables.Current.AvarPredSit.Analog12_pW":
                case "AllVariables.Current.AvarPredSit.Analog12_pN":
                case "AllVariables.Current.AvarPredSit.Analog13_aW":
                case "AllVariables.Current.AvarPredSit.Analog13_aN":
                case "AllVariables.Current.AvarPredSit.Analog13_pW":
                case "AllVariables.Current.AvarPredSit.Analog13_pN":
                case "AllVariables.Current.AvarPredSit.Analog14_aW":
                case "AllVariables.Current.AvarPredSit.Analog14_aN":
                case "AllVariables.Current.AvarPredSit.Analog14_pW":
                case "AllVariables.Current.AvarPredSit.Analog14_pN":
                case "AllVariables.Current.AvarPredSit.Analog15_aW":
                case "AllVariables.Current.AvarPredSit.Analog15_aN":
                case "AllVariables.Current.AvarPredSit.Analog15_pW":
                case "AllVariables.Current.AvarPredSit.Analog15_pN":
                case "AllVariables.Current.AvarPredSit.Analog16_aW":
                case "AllVariables.Current.AvarPredSit.Analog16_aN":
                case "AllVariables.Current.AvarPredSit.Analog16_pW":
                case "AllVariables.Current.AvarPredSit.Analog16_pN":
                case "AllVariables.Current.AvarPredSit.Analog17_aW":
                case "AllVariables.Current.AvarPredSit.Analog17_aN":
                case "AllVariables.Current.AvarPredSit.Analog17_pW":
                case "AllVariables.Current.AvarPredSit.Analog17_pN":
                case "AllVariables.Current.AvarPredSit.Analog18_aW":
                case "AllVariables.Current.AvarPredSit.Analog18_aN":
                case "AllVariables.Current.AvarPredSit.Analog18_pW":
                case "AllVariables.Current.AvarPredSit.Analog18_pN":

                // Flags D1_Ns..D16_Ns; GetEnableBit4AvarPredSit enables each one from the analog
                // sensor with the same 0-based index.
                case "AllVariables.Current.AvarPredSit.D1_Ns":
                case "AllVariables.Current.AvarPredSit.D2_Ns":
                case "AllVariables.Current.AvarPredSit.D3_Ns":
                case "AllVariables.Current.AvarPredSit.D4_Ns":
                case "AllVariables.Current.AvarPredSit.D5_Ns":
                case "AllVariables.Current.AvarPredSit.D6_Ns":
                case "AllVariables.Current.AvarPredSit.D7_Ns":
                case "AllVariables.Current.AvarPredSit.D8_Ns":
                case "AllVariables.Current.AvarPredSit.D9_Ns":
                case "AllVariables.Current.AvarPredSit.D10_Ns":
                case "AllVariables.Current.AvarPredSit.D11_Ns":
                case "AllVariables.Current.AvarPredSit.D12_Ns":
                case "AllVariables.Current.AvarPredSit.D13_Ns":
                case "AllVariables.Current.AvarPredSit.D14_Ns":
                case "AllVariables.Current.AvarPredSit.D15_Ns":
                case "AllVariables.Current.AvarPredSit.D16_Ns":

                // Flags D1_RP..D32_RP; each is enabled only while some used regulator lists that
                // contact number (GetEnableBit4SensPoloj).
                case "AllVariables.Current.AvarPredSit.D1_RP":
                case "AllVariables.Current.AvarPredSit.D2_RP":
                case "AllVariables.Current.AvarPredSit.D3_RP":
                case "AllVariables.Current.AvarPredSit.D4_RP":
                case "AllVariables.Current.AvarPredSit.D5_RP":
                case "AllVariables.Current.AvarPredSit.D6_RP":
                case "AllVariables.Current.AvarPredSit.D7_RP":
                case "AllVariables.Current.AvarPredSit.D8_RP":
                case "AllVariables.Current.AvarPredSit.D9_RP":
                case "AllVariables.Current.AvarPredSit.D10_RP":
                case "AllVariables.Current.AvarPredSit.D11_RP":
                case "AllVariables.Current.AvarPredSit.D12_RP":
                case "AllVariables.Current.AvarPredSit.D13_RP":
                case "AllVariables.Current.AvarPredSit.D14_RP":
                case "AllVariables.Current.AvarPredSit.D15_RP":
                case "AllVariables.Current.AvarPredSit.D16_RP":
                case "AllVariables.Current.AvarPredSit.D17_RP":
                case "AllVariables.Current.AvarPredSit.D18_RP":
                case "AllVariables.Current.AvarPredSit.D19_RP":
                case "AllVariables.Current.AvarPredSit.D20_RP":
                case "AllVariables.Current.AvarPredSit.D21_RP":
                case "AllVariables.Current.AvarPredSit.D22_RP":
                case "AllVariables.Current.AvarPredSit.D23_RP":
                case "AllVariables.Current.AvarPredSit.D24_RP":
                case "AllVariables.Current.AvarPredSit.D25_RP":
                case "AllVariables.Current.AvarPredSit.D26_RP":
                case "AllVariables.Current.AvarPredSit.D27_RP":
                case "AllVariables.Current.AvarPredSit.D28_RP":
                case "AllVariables.Current.AvarPredSit.D29_RP":
                case "AllVariables.Current.AvarPredSit.D30_RP":
                case "AllVariables.Current.AvarPredSit.D31_RP":
                case "AllVariables.Current.AvarPredSit.D32_RP":                

                // Device-wide flags. GetEnableBit4AvarPredSit enables NSpit through NsPit_P
                // unconditionally, while NsKsKalibr and NsKsNastr depend on the software version.
                case "AllVariables.Current.AvarPredSit.NSpit":
                case "AllVariables.Current.AvarPredSit.NsACP_A":
                case "AllVariables.Current.AvarPredSit.NsHour":
                case "AllVariables.Current.AvarPredSit.NsFlash":
                case "AllVariables.Current.AvarPredSit.NsPit_P":
                case "AllVariables.Current.AvarPredSit.NsKsKalibr":
                case "AllVariables.Current.AvarPredSit.NsKsNastr":

                // R1Arm..R4Arm, enabled unconditionally by GetEnableBit4AvarPredSit.
                case "AllVariables.Current.AvarPredSit.R1Arm":
                case "AllVariables.Current.AvarPredSit.R2Arm":
                case "AllVariables.Current.AvarPredSit.R3Arm":
                case "AllVariables.Current.AvarPredSit.R4Arm":

                // Packed views: BitArray_N returns four bytes of the alarm byte array, starting at
                // byte (N-1)*4, as one Int32.
                case "AllVariables.Current.AvarPredSit.BitArray_1":
                case "AllVariables.Current.AvarPredSit.BitArray_2":
                case "AllVariables.Current.AvarPredSit.BitArray_3":
                case "AllVariables.Current.AvarPredSit.BitArray_4":
                case "AllVariables.Current.AvarPredSit.BitArray_5":
                case "AllVariables.Current.AvarPredSit.BitArray_6":
                case "AllVariables.Current.AvarPredSit.BitArray_7":
                case "AllVariables.Current.AvarPredSit.BitArray_8":                

                // Regulator input contacts. N.o, N.c, N.a and N.m select REG.SensorType OPEN,
                // CLOSE, AVAR or MANUAL of regulator N. The bit at that contact's number is then
                // read from the input state bytes.
                case "AllVariables.Current.SostInpReg.1.o":
                case "AllVariables.Current.SostInpReg.1.c":
                case "AllVariables.Current.SostInpReg.1.a":
                case "AllVariables.Current.SostInpReg.1.m":
                case "AllVariables.Current.SostInpReg.2.o":
                case "AllVariables.Current.SostInpReg.2.c":
                case "AllVariables.Current.SostInpReg.2.a":
                case "AllVariables.Current.SostInpReg.2.m":
                case "AllVariables.Current.SostInpReg.3.o":
                case "AllVariables.Current.SostInpReg.3.c":
                case "AllVariables.Current.SostInpReg.3.a":
                case "AllVariables.Current.SostInpReg.3.m":
                case "AllVariables.Current.SostInpReg.4.o":
                case "AllVariables.Current.SostInpReg.4.c":
                case "AllVariables.Current.SostInpReg.4.a":
                case "AllVariables.Current.SostInpReg.4.m":

                // Controller state as a number (val) or as text (str); both come from byte 0 of
                // m_SystemSost.
                case "AllVariables.Current.SystemSost.val":
                case "AllVariables.Current.SystemSost.str":

                // Output bits 1..24. ParseSostOut maps N to bit N-1, and bits of the first byte
                // are counted from its least significant end.
                case "AllVariables.Current.SostOut.1":
                case "AllVariables.Current.SostOut.2":
                case "AllVariables.Current.SostOut.3":
                case "AllVariables.Current.SostOut.4":
                case "AllVariables.Current.SostOut.5":
                case "AllVariables.Current.SostOut.6":
                case "AllVariables.Current.SostOut.7":
                case "AllVariables.Current.SostOut.8":
                case "AllVariables.Current.SostOut.9":
                case "AllVariables.Current.SostOut.10":
                case "AllVariables.Current.SostOut.11":
                case "AllVariables.Current.SostOut.12":
                case "AllVariables.Current.SostOut.13":
                case "AllVariables.Current.SostOut.14":
                case "AllVariables.Current.SostOut.15":
                case "AllVariables.Current.SostOut.16":
                case "AllVariables.Current.SostOut.17":
                case "AllVariables.Current.SostOut.18":
                case "AllVariables.Current.SostOut.19":
                case "AllVariables.Current.SostOut.20":
                case "AllVariables.Current.SostOut.21":
                case "AllVariables.Current.SostOut.22":
                case "AllVariables.Current.SostOut.23":
                case "AllVariables.Current.SostOut.24":

                // All outputs packed as an Int32; ParseSostOut marks this with _NsRegInd 24.
                case "AllVariables.Current.SostOut.BitArray_1":

                // Regulator state items; ParseSostReg turns N into byte index N-1 of m_SostReg.
                case "AllVariables.Current.SostReg.1":
                case "AllVariables.Current.SostReg.2":
                case "AllVariables.Current.SostReg.3":
                case "AllVariables.Current.SostReg.4":
                case "AllVariables.Current.SostReg.5":
                case "AllVariables.Current.SostReg.6":
                case "AllVariables.Current.SostReg.7":
                case "AllVariables.Current.SostReg.8":
                case "AllVariables.Current.SostReg.9":
                case "AllVariables.Current.SostReg.10":
                case "AllVariables.Current.SostReg.11":
                case "AllVariables.Current.SostReg.12":

                // Regulator states packed as an Int32; ParseSostReg marks this with _RegPurpose 4.
                case "AllVariables.Current.SostReg.BitArray_1":

                // Input bits 1..32, read from m_SostInputs, which
                // AnalizeReadFullRecordWithExtParams copies from the regulator-input bytes.
                case "AllVariables.Current.SostInputs.1":
                case "AllVariables.Current.SostInputs.2":
                case "AllVariables.Current.SostInputs.3":
                case "AllVariables.Current.SostInputs.4":
                case "AllVariables.Current.SostInputs.5":
                case "AllVariables.Current.SostInputs.6":
                case "AllVariables.Current.SostInputs.7":
                case "AllVariables.Current.SostInputs.8":
                case "AllVariables.Current.SostInputs.9":
                case "AllVariables.Current.SostInputs.10":
                case "AllVariables.Current.SostInputs.11":
                case "AllVariables.Current.SostInputs.12":
                case "AllVariables.Current.SostInputs.13":
                case "AllVariables.Current.SostInputs.14":
                case "AllVariables.Current.SostInputs.15":
                case "AllVariables.Current.SostInputs.16":
                case "AllVariables.Current.SostInputs.17":
                case "AllVariables.Current.SostInputs.18":
                case "AllVariables.Current.SostInputs.19":
                case "AllVariables.Current.SostInputs.20":
                case "AllVariables.Current.SostInputs.21":
                case "AllVariables.Current.SostInputs.22":
                case "AllVariables.Current.SostInputs.23":
                case "AllVariables.Current.SostInputs.24":
                case "AllVariables.Current.SostInputs.25":
                case "AllVariables.Current.SostInputs.26":
                case "AllVariables.Current.SostInputs.27":
                case "AllVariables.Current.SostInputs.28":
                case "AllVariables.Current.SostInputs.29":
                case "AllVariables.Current.SostInputs.30":
                case "AllVariables.Current.SostInputs.31":
                case "AllVariables.Current.SostInputs.32":

                // All inputs packed as an Int32; ParseSostInputs marks this with _NsRegInd 32.
                case "AllVariables.Current.SostInputs.BitArray_1":

                // Sensor tunes named N_tune. ParseAnalogSensors splits them at the first
                // underscore into sensor N and the tune name. ParseItemAttributes leaves these and
                // the other Tunes.* items out of the subscription list.
                case "AllVariables.Tunes.AnalogSensors.1_LongType":
                case "AllVariables.Tunes.AnalogSensors.1_Type":
                case "AllVariables.Tunes.AnalogSensors.1_tn":
                case "AllVariables.Tunes.AnalogSensors.1_tv":
                case "AllVariables.Tunes.AnalogSensors.1_Hv":
                case "AllVariables.Tunes.AnalogSensors.1_WesImp":
                case "AllVariables.Tunes.AnalogSensors.1_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.1_MinVal":
                case "AllVariables.Tunes.AnalogSensors.1_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.1_AvV":
                case "AllVariables.Tunes.AnalogSensors.1_AvN":
                case "AllVariables.Tunes.AnalogSensors.1_PrV":
                case "AllVariables.Tunes.AnalogSensors.1_PrN":
                case "AllVariables.Tunes.AnalogSensors.2_LongType":
                case "AllVariables.Tunes.AnalogSensors.2_Type":
                case "AllVariables.Tunes.AnalogSensors.2_tn":
                case "AllVariables.Tunes.AnalogSensors.2_tv":
                case "AllVariables.Tunes.AnalogSensors.2_Hv":
                case "AllVariables.Tunes.AnalogSensors.2_WesImp":
                case "AllVariables.Tunes.AnalogSensors.2_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.2_MinVal":
                case "AllVariables.Tunes.AnalogSensors.2_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.2_AvV":
                case "AllVariables.Tunes.AnalogSensors.2_AvN":
                case "AllVariables.Tunes.AnalogSensors.2_PrV":
                case "AllVariables.Tunes.AnalogSensors.2_PrN":
                case "AllVariables.Tunes.AnalogSensors.3_LongType":
                case "AllVariables.Tunes.AnalogSensors.3_Type":
                case "AllVariables.Tunes.AnalogSensors.3_tn":
                case "AllVariables.Tunes.AnalogSensors.3_tv":
                case "AllVariables.Tunes.AnalogSensors.3_Hv":
                case "AllVariables.Tunes.AnalogSensors.3_WesImp":
                case "AllVariables.Tunes.AnalogSensors.3_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.3_MinVal":
                case "AllVariables.Tunes.AnalogSensors.3_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.3_AvV":
                case "AllVariables.Tunes.AnalogSensors.3_AvN":
                case "AllVariables.Tunes.AnalogSensors.3_PrV":
                case "AllVariables.Tunes.AnalogSensors.3_PrN":
                case "AllVariables.Tunes.AnalogSensors.4_LongType":
                case "AllVariables.Tunes.AnalogSensors.4_Type":
                case "AllVariables.Tunes.AnalogSensors.4_tn":
                case "AllVariables.Tunes.AnalogSensors.4_tv":
                case "AllVariables.Tunes.AnalogSensors.4_Hv":
                case "AllVariables.Tunes.AnalogSensors.4_WesImp":
                case "AllVariables.Tunes.AnalogSensors.4_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.4_MinVal":
                case "AllVariables.Tunes.AnalogSensors.4_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.4_AvV":
                case "AllVariables.Tunes.AnalogSensors.4_AvN":
                case "AllVariables.Tunes.AnalogSensors.4_PrV":
                case "AllVariables.Tunes.AnalogSensors.4_PrN":
                case "AllVariables.Tunes.AnalogSensors.5_LongType":
                case "AllVariables.Tunes.AnalogSensors.5_Type":
                case "AllVariables.Tunes.AnalogSensors.5_tn":
                case "AllVariables.Tunes.AnalogSensors.5_tv":
                case "AllVariables.Tunes.AnalogSensors.5_Hv":
                case "AllVariables.Tunes.AnalogSensors.5_WesImp":
                case "AllVariables.Tunes.AnalogSensors.5_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.5_MinVal":
                case "AllVariables.Tunes.AnalogSensors.5_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.5_AvV":
                case "AllVariables.Tunes.AnalogSensors.5_AvN":
                case "AllVariables.Tunes.AnalogSensors.5_PrV":
                case "AllVariables.Tunes.AnalogSensors.5_PrN":
                case "AllVariables.Tunes.AnalogSensors.6_LongType":
                case "AllVariables.Tunes.AnalogSensors.6_Type":
                case "AllVariables.Tunes.AnalogSensors.6_tn":
                case "AllVariables.Tunes.AnalogSensors.6_tv":
                case "AllVariables.Tunes.AnalogSensors.6_Hv":
                case "AllVariables.Tunes.AnalogSensors.6_WesImp":
                case "AllVariables.Tunes.AnalogSensors.6_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.6_MinVal":
                case "AllVariables.Tunes.AnalogSensors.6_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.6_AvV":
                case "AllVariables.Tunes.AnalogSensors.6_AvN":
                case "AllVariables.Tunes.AnalogSensors.6_PrV":
                case "AllVariables.Tunes.AnalogSensors.6_PrN":
                case "AllVariables.Tunes.AnalogSensors.7_LongType":
                case "AllVariables.Tunes.AnalogSensors.7_Type":
                case "AllVariables.Tunes.AnalogSensors.7_tn":
                case "AllVariables.Tunes.AnalogSensors.7_tv":
                case "AllVariables.Tunes.AnalogSensors.7_Hv":
                case "AllVariables.Tunes.AnalogSensors.7_WesImp":
                case "AllVariables.Tunes.AnalogSensors.7_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.7_MinVal":
                case "AllVariables.Tunes.AnalogSensors.7_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.7_AvV":
                case "AllVariables.Tunes.AnalogSensors.7_AvN":
                case "AllVariables.Tunes.AnalogSensors.7_PrV":
                case "AllVariables.Tunes.AnalogSensors.7_PrN":
                case "AllVariables.Tunes.AnalogSensors.8_LongType":
                case "AllVariables.Tunes.AnalogSensors.8_Type":
                case "AllVariables.Tunes.AnalogSensors.8_tn":
                case "AllVariables.Tunes.AnalogSensors.8_tv":
                case "AllVariables.Tunes.AnalogSensors.8_Hv":
                case "AllVariables.Tunes.AnalogSensors.8_WesImp":
                case "AllVariables.Tunes.AnalogSensors.8_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.8_MinVal":
                case "AllVariables.Tunes.AnalogSensors.8_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.8_AvV":
                case "AllVariables.Tunes.AnalogSensors.8_AvN":
                case "AllVariables.Tunes.AnalogSensors.8_PrV":
                case "AllVariables.Tunes.AnalogSensors.8_PrN":
                case "AllVariables.Tunes.AnalogSensors.9_LongType":
                case "AllVariables.Tunes.AnalogSensors.9_Type":
                case "AllVariables.Tunes.AnalogSensors.9_tn":
                case "AllVariables.Tunes.AnalogSensors.9_tv":
                case "AllVariables.Tunes.AnalogSensors.9_Hv":
                case "AllVariables.Tunes.AnalogSensors.9_WesImp":
                case "AllVariables.Tunes.AnalogSensors.9_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.9_MinVal":
                case "AllVariables.Tunes.AnalogSensors.9_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.9_AvV":
                case "AllVariables.Tunes.AnalogSensors.9_AvN":
                case "AllVariables.Tunes.AnalogSensors.9_PrV":
                case "AllVariables.Tunes.AnalogSensors.9_PrN":
                case "AllVariables.Tunes.AnalogSensors.10_LongType":
                case "AllVariables.Tunes.AnalogSensors.10_Type":
                case "AllVariables.Tunes.AnalogSensors.10_tn":
                case "AllVariables.Tunes.AnalogSensors.10_tv":
                case "AllVariables.Tunes.AnalogSensors.10_Hv":
                case "AllVariables.Tunes.AnalogSensors.10_WesImp":
                case "AllVariables.Tunes.AnalogSensors.10_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.10_MinVal":
                case "AllVariables.Tunes.AnalogSensors.10_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.10_AvV":
                case "AllVariables.Tunes.AnalogSensors.10_AvN":
                case "AllVariables.Tunes.AnalogSensors.10_PrV":
                case "AllVariables.Tunes.AnalogSensors.10_PrN":
                case "AllVariables.Tunes.AnalogSensors.11_LongType":
                case "AllVariables.Tunes.AnalogSensors.11_Type":
                case "AllVariables.Tunes.AnalogSensors.11_tn":
                case "AllVariables.Tunes.AnalogSensors.11_tv":
                case "AllVariables.Tunes.AnalogSensors.11_Hv":
                case "AllVariables.Tunes.AnalogSensors.11_WesImp":
                case "AllVariables.Tunes.AnalogSensors.11_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.11_MinVal":
                case "AllVariables.Tunes.AnalogSensors.11_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.11_AvV":
                case "AllVariables.Tunes.AnalogSensors.11_AvN":
                case "AllVariables.Tunes.AnalogSensors.11_PrV":
                case "AllVariables.Tunes.AnalogSensors.11_PrN":
                case "AllVariables.Tunes.AnalogSensors.12_LongType":
                case "AllVariables.Tunes.AnalogSensors.12_Type":
                case "AllVariables.Tunes.AnalogSensors.12_tn":
                case "AllVariables.Tunes.AnalogSensors.12_tv":
                case "AllVariables.Tunes.AnalogSensors.12_Hv":
                case "AllVariables.Tunes.AnalogSensors.12_WesImp":
                case "AllVariables.Tunes.AnalogSensors.12_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.12_MinVal":
                case "AllVariables.Tunes.AnalogSensors.12_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.12_AvV":
                case "AllVariables.Tunes.AnalogSensors.12_AvN":
                case "AllVariables.Tunes.AnalogSensors.12_PrV":
                case "AllVariables.Tunes.AnalogSensors.12_PrN":
                case "AllVariables.Tunes.AnalogSensors.13_LongType":
                case "AllVariables.Tunes.AnalogSensors.13_Type":
                case "AllVariables.Tunes.AnalogSensors.13_tn":
                case "AllVariables.Tunes.AnalogSensors.13_tv":
                case "AllVariables.Tunes.AnalogSensors.13_Hv":
                case "AllVariables.Tunes.AnalogSensors.13_WesImp":
                case "AllVariables.Tunes.AnalogSensors.13_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.13_MinVal":
                case "AllVariables.Tunes.AnalogSensors.13_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.13_AvV":
                case "AllVariables.Tunes.AnalogSensors.13_AvN":
                case "AllVariables.Tunes.AnalogSensors.13_PrV":
                case "AllVariables.Tunes.AnalogSensors.13_PrN":
                case "AllVariables.Tunes.AnalogSensors.14_LongType":
                case "AllVariables.Tunes.AnalogSensors.14_Type":
                case "AllVariables.Tunes.AnalogSensors.14_tn":
                case "AllVariables.Tunes.AnalogSensors.14_tv":
                case "AllVariables.Tunes.AnalogSensors.14_Hv":
                case "AllVariables.Tunes.AnalogSensors.14_WesImp":
                case "AllVariables.Tunes.AnalogSensors.14_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.14_MinVal":
                case "AllVariables.Tunes.AnalogSensors.14_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.14_AvV":
                case "AllVariables.Tunes.AnalogSensors.14_AvN":
                case "AllVariables.Tunes.AnalogSensors.14_PrV":
                case "AllVariables.Tunes.AnalogSensors.14_PrN":
                case "AllVariables.Tunes.AnalogSensors.15_LongType":
                case "AllVariables.Tunes.AnalogSensors.15_Type":
                case "AllVariables.Tunes.AnalogSensors.15_tn":
                case "AllVariables.Tunes.AnalogSensors.15_tv":
                case "AllVariables.Tunes.AnalogSensors.15_Hv":
                case "AllVariables.Tunes.AnalogSensors.15_WesImp":
                case "AllVariables.Tunes.AnalogSensors.15_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.15_MinVal":
                case "AllVariables.Tunes.AnalogSensors.15_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.15_AvV":
                case "AllVariables.Tunes.AnalogSensors.15_AvN":
                case "AllVariables.Tunes.AnalogSensors.15_PrV":
                case "AllVariables.Tunes.AnalogSensors.15_PrN":
                case "AllVariables.Tunes.AnalogSensors.16_LongType":
                case "AllVariables.Tunes.AnalogSensors.16_Type":
                case "AllVariables.Tunes.AnalogSensors.16_tn":
                case "AllVariables.Tunes.AnalogSensors.16_tv":
                case "AllVariables.Tunes.AnalogSensors.16_Hv":
                case "AllVariables.Tunes.AnalogSensors.16_WesImp":
                case "AllVariables.Tunes.AnalogSensors.16_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.16_MinVal":
                case "AllVariables.Tunes.AnalogSensors.16_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.16_AvV":
                case "AllVariables.Tunes.AnalogSensors.16_AvN":
                case "AllVariables.Tunes.AnalogSensors.16_PrV":
                case "AllVariables.Tunes.AnalogSensors.16_PrN":
                case "AllVariables.Tunes.AnalogSensors.17_LongType":
                case "AllVariables.Tunes.AnalogSensors.17_Type":
                case "AllVariables.Tunes.AnalogSensors.17_tn":
                case "AllVariables.Tunes.AnalogSensors.17_tv":
                case "AllVariables.Tunes.AnalogSensors.17_Hv":
                case "AllVariables.Tunes.AnalogSensors.17_WesImp":
                case "AllVariables.Tunes.AnalogSensors.17_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.17_MinVal":
                case "AllVariables.Tunes.AnalogSensors.17_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.17_AvV":
                case "AllVariables.Tunes.AnalogSensors.17_AvN":
                case "AllVariables.Tunes.AnalogSensors.17_PrV":
                case "AllVariables.Tunes.AnalogSensors.17_PrN":
                case "AllVariables.Tunes.AnalogSensors.18_LongType":
                case "AllVariables.Tunes.AnalogSensors.18_Type":
                case "AllVariables.Tunes.AnalogSensors.18_tn":
                case "AllVariables.Tunes.AnalogSensors.18_tv":
                case "AllVariables.Tunes.AnalogSensors.18_Hv":
                case "AllVariables.Tunes.AnalogSensors.18_WesImp":
                case "AllVariables.Tunes.AnalogSensors.18_MaxVal":
                case "AllVariables.Tunes.AnalogSensors.18_MinVal":
                case "AllVariables.Tunes.AnalogSensors.18_TFiltr":
                case "AllVariables.Tunes.AnalogSensors.18_AvV":
                case "AllVariables.Tunes.AnalogSensors.18_AvN":
                case "AllVariables.Tunes.AnalogSensors.18_PrV":
                case "AllVariables.Tunes.AnalogSensors.18_PrN":

                // Regulator tunes for regulators 1..4. ParseRegulators splits at the first dot,
                // and ExtTune1..7 become ExtTune with a 0-based index into REG.Nastr.
                case "AllVariables.Tunes.Regulators.1.Type":
                case "AllVariables.Tunes.Regulators.1.Param":
                case "AllVariables.Tunes.Regulators.1.NomerKont":
                case "AllVariables.Tunes.Regulators.1.NomerKontDp":
                case "AllVariables.Tunes.Regulators.1.DpNZ":
                case "AllVariables.Tunes.Regulators.1.InvLogic":
                case "AllVariables.Tunes.Regulators.1.GraphikSwitch":
                case "AllVariables.Tunes.Regulators.1.Tout":
                case "AllVariables.Tunes.Regulators.1.ExtTune1":
                case "AllVariables.Tunes.Regulators.1.ExtTune2":
                case "AllVariables.Tunes.Regulators.1.ExtTune3":
                case "AllVariables.Tunes.Regulators.1.ExtTune4":
                case "AllVariables.Tunes.Regulators.1.ExtTune5":
                case "AllVariables.Tunes.Regulators.1.ExtTune6":
                case "AllVariables.Tunes.Regulators.1.ExtTune7":
                case "AllVariables.Tunes.Regulators.1.SostAO_First_First":
                case "AllVariables.Tunes.Regulators.1.SostAO_First_AO":
                case "AllVariables.Tunes.Regulators.1.QuestArm":

                case "AllVariables.Tunes.Regulators.2.Type":
                case "AllVariables.Tunes.Regulators.2.Param":
                case "AllVariables.Tunes.Regulators.2.NomerKont":
                case "AllVariables.Tunes.Regulators.2.NomerKontDp":
                case "AllVariables.Tunes.Regulators.2.DpNZ":
                case "AllVariables.Tunes.Regulators.2.InvLogic":
                case "AllVariables.Tunes.Regulators.2.GraphikSwitch":
                case "AllVariables.Tunes.Regulators.2.Tout":
                case "AllVariables.Tunes.Regulators.2.ExtTune1":
                case "AllVariables.Tunes.Regulators.2.ExtTune2":
                case "AllVariables.Tunes.Regulators.2.ExtTune3":
                case "AllVariables.Tunes.Regulators.2.ExtTune4":
                case "AllVariables.Tunes.Regulators.2.ExtTune5":
                case "AllVariables.Tunes.Regulators.2.ExtTune6":
                case "AllVariables.Tunes.Regulators.2.ExtTune7":
                case "AllVariables.Tunes.Regulators.2.SostAO_First_First":
                case "AllVariables.Tunes.Regulators.2.SostAO_First_AO":
                case "AllVariables.Tunes.Regulators.2.QuestArm":

                case "AllVariables.Tunes.Regulators.3.Type":
                case "AllVariables.Tunes.Regulators.3.Param":
                case "AllVariables.Tunes.Regulators.3.NomerKont":
                case "AllVariables.Tunes.Regulators.3.NomerKontDp":
                case "AllVariables.Tunes.Regulators.3.DpNZ":
                case "AllVariables.Tunes.Regulators.3.InvLogic":
                case "AllVariables.Tunes.Regulators.3.GraphikSwitch":
                case "AllVariables.Tunes.Regulators.3.Tout":
                case "AllVariables.Tunes.Regulators.3.ExtTune1":
                case "AllVariables.Tunes.Regulators.3.ExtTune2":
                case "AllVariables.Tunes.Regulators.3.ExtTune3":
                case "AllVariables.Tunes.Regulators.3.ExtTune4":
                case "AllVariables.Tunes.Regulators.3.ExtTune5":
                case "AllVariables.Tunes.Regulators.3.ExtTune6":
                case "AllVariables.Tunes.Regulators.3.ExtTune7":
                case "AllVariables.Tunes.Regulators.3.SostAO_First_First":
                case "AllVariables.Tunes.Regulators.3.SostAO_First_AO":
                case "AllVariables.Tunes.Regulators.3.QuestArm":

                case "AllVariables.Tunes.Regulators.4.Type":
                case "AllVariables.Tunes.Regulators.4.Param":
                case "AllVariables.Tunes.Regulators.4.NomerKont":
                case "AllVariables.Tunes.Regulators.4.NomerKontDp":
                case "AllVariables.Tunes.Regulators.4.DpNZ":
                case "AllVariables.Tunes.Regulators.4.InvLogic":
                case "AllVariables.Tunes.Regulators.4.GraphikSwitch":
                case "AllVariables.Tunes.Regulators.4.Tout":
                case "AllVariables.Tunes.Regulators.4.ExtTune1":
                case "AllVariables.Tunes.Regulators.4.ExtTune2":
                case "AllVariables.Tunes.Regulators.4.ExtTune3":
                case "AllVariables.Tunes.Regulators.4.ExtTune4":
                case "AllVariables.Tunes.Regulators.4.ExtTune5":
                case "AllVariables.Tunes.Regulators.4.ExtTune6":
                case "AllVariables.Tunes.Regulators.4.ExtTune7":
                case "AllVariables.Tunes.Regulators.4.SostAO_First_First":
                case "AllVariables.Tunes.Regulators.4.SostAO_First_AO":
                case "AllVariables.Tunes.Regulators.4.QuestArm":

                // The system group holds the single KBP item.
                case "AllVariables.Tunes.System.KBP":

                // IM.1 and IM.2, each shown as the IM's contact number.
                case "AllVariables.Tunes.IM.1":
                case "AllVariables.Tunes.IM.2":

                // N.Param names the graph's parameter and N.1..N.8 are its points.
                // ParseTempGraphiks stores Param as marker 8 in _NsRegInd.
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.Param":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1.8":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.Param":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2.8":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.Param":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3.8":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.Param":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4.8":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.Param":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5.8":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.Param":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6.8":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.Param":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7.8":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.Param":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8.8":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.Param":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9.8":

                // Display items; ParseDisplay marks only KeyCode as writable.
                case "AllVariables.Current.Display.Content":
                case "AllVariables.Current.Display.Cursor":
                case "AllVariables.Current.Display.Mode":
                case "AllVariables.Current.Display.KeyCode":
                    return (KindOfItem.ITEM);
                // Container paths. Returned as GROUP so CreateVariableItem builds a Group;
                // SetItemAttributese refuses them.
                case "AllVariables":
                case "AllVariables.Current":
                case "AllVariables.Current.Params":
                case "AllVariables.Current.AvarPredSit":
                case "AllVariables.Current.SystemSost":
                case "AllVariables.Current.SostOut":
                case "AllVariables.Current.SostReg":
                case "AllVariables.Current.SostZadv":
                case "AllVariables.Current.Display":
                case "AllVariables.Current.SostInpReg":
                case "AllVariables.Current.SostInpReg.1":
                case "AllVariables.Current.SostInpReg.2":
                case "AllVariables.Current.SostInpReg.3":
                case "AllVariables.Current.SostInpReg.4":
                case "AllVariables.Current.SostInpReg.5":
                case "AllVariables.Current.SostInpReg.6":
                case "AllVariables.Current.SostInpReg.7":
                case "AllVariables.Current.SostInpReg.8":
                case "AllVariables.Current.SostInpReg.9":
                case "AllVariables.Current.SostInpReg.10":
                case "AllVariables.Current.SostInpReg.11":
                case "AllVariables.Current.SostInpReg.12":
                case "AllVariables.Current.SostInputs":

                case "AllVariables.Tunes":
                case "AllVariables.Tunes.AnalogSensors":
                case "AllVariables.Tunes.AnalogSensors.1":
                case "AllVariables.Tunes.AnalogSensors.2":
                case "AllVariables.Tunes.AnalogSensors.3":
                case "AllVariables.Tunes.AnalogSensors.4":
                case "AllVariables.Tunes.AnalogSensors.5":
                case "AllVariables.Tunes.AnalogSensors.6":
                case "AllVariables.Tunes.AnalogSensors.7":
                case "AllVariables.Tunes.AnalogSensors.8":
                case "AllVariables.Tunes.AnalogSensors.9":
                case "AllVariables.Tunes.AnalogSensors.10":
                case "AllVariables.Tunes.AnalogSensors.11":
                case "AllVariables.Tunes.AnalogSensors.12":
                case "AllVariables.Tunes.AnalogSensors.13":
                case "AllVariables.Tunes.AnalogSensors.14":
                case "AllVariables.Tunes.AnalogSensors.15":
                case "AllVariables.Tunes.AnalogSensors.16":
                case "AllVariables.Tunes.AnalogSensors.17":
                case "AllVariables.Tunes.AnalogSensors.18":
                case "AllVariables.Tunes.Regulators":
                case "AllVariables.Tunes.Regulators.1":
                case "AllVariables.Tunes.Regulators.2":
                case "AllVariables.Tunes.Regulators.3":
                case "AllVariables.Tunes.Regulators.4":
                case "AllVariables.Tunes.Regulators.5":
                case "AllVariables.Tunes.Regulators.6":
                case "AllVariables.Tunes.Regulators.7":
                case "AllVariables.Tunes.Regulators.8":
                case "AllVariables.Tunes.Regulators.9":
                case "AllVariables.Tunes.Regulators.10":
                case "AllVariables.Tunes.Regulators.11":
                case "AllVariables.Tunes.Regulators.12":
                case "AllVariables.Tunes.System":
                case "AllVariables.Tunes.IM":

                case "AllVariables.Tunes.Ustavki":

                case "AllVariables.Tunes.TempGraphiks.TempGraphiks":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.1":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.2":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.3":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.4":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.5":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.6":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.7":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.8":
                case "AllVariables.Tunes.TempGraphiks.TempGraphiks.9":
                   return (KindOfItem.GROUP);
                // An unlisted Kind makes both CreateVariableItem and SetItemAttributese throw.
                default:
                    return (KindOfItem.UNKNOWN);
            }
        }

        /// <summary>
        /// Builds the ItemAttributesSk323 for a leaf item through ParseItemAttributes, after
        /// classifying its Kind again. Null items, groups and unknown kinds throw instead of
        /// yielding attributes.
        /// </summary>
        public override ItemAttributes SetItemAttributese(DriverItem item)
        {
            if (item == null)
            {
                throw new UserException("Недопустимый аргумент в SetItemAttributesSk323e", _Services);
            }

            KindOfItem kind = GetKindOfItem(item._options);
            switch (kind)
            {
                case KindOfItem.UNKNOWN:
                    throw new UserException(string.Format("Несоответствие категорий! Неизвестное kind=={0}", item._options.Kind), _Services);                    
                case KindOfItem.GROUP:
                    throw new UserException(string.Format("Недопустимый kind элемента {0}", item._options.Kind), _Services);
                case KindOfItem.ITEM:
                    return (ParseItemAttributes(item));                    
                default:
                    throw new UserException(string.Format("Неизвестное kind=={0}", item._options.Kind), _Services);
            }
        }        

        /// <summary>
        /// Sends each command of CmdArray in order through SendSingleQuery and stops at the first
        /// one that yields fewer than one byte. It sets _connectionStatus (1 after a success, 0
        /// after a failure) and _Status (WORK or COMM_ERR), and returns the byte count of the last
        /// command sent. An empty array sends nothing, leaves numbytes at 0, reports COMM_ERR and
        /// returns 0. An exception is logged and 0 is returned, with both status fields left as the
        /// last completed step set them.
        /// </summary>
        public int Transmit(ModbusCommandArray CmdArray)
        {
            try
            {
                int numbytes = 0;

                for (int i = 0; i < CmdArray.GetCount(); i++)
                {
                    ModbusCommand command = CmdArray.GetAt(i);
                    numbytes = SendSingleQuery(command);
                    _connectionStatus = 1;
                    if (numbytes < 1)
                    {
                        _connectionStatus = 0;
                        break;
                    }
                }
                // Only the last attempted command decides the status: after a break it is the
                // failed command, otherwise the array's final one.
                _Status = numbytes < 1 ? Status.COMM_ERR : Status.WORK;
                return (numbytes);
            }
            catch (Exception e)
            {
                _Services.Logger.AddMessage("*** " + e.Message);
                return 0;
            }
        }

        /// <summary>
        /// Fills _outBuffer for one command and records it in _CurrentCommand. CommonRead and
        /// ReadAllCurrentValues set m_CurrInfoModbusNo, m_MbWorkInd and m_MbWorkCount before
        /// Transmit. Those fields therefore describe the structure, starting entry and entry count
        /// of the query being built. Unknown commands throw.
        /// </summary>
        public override int CreateQuery(ModbusCommandParent command_parent)
        {
            ModbusCommand command = (ModbusCommand)command_parent;
            _CurrentCommand = command._Command;
            switch (command._Command)
            {
                // Version query. The versions and the standard-Modbus flag are cleared first, so
                // this query always goes out in non-standard byte order; the flag is only set from
                // its reply. Address 14, structure size 14 and count 1 request 7 registers, whose
                // 14 data bytes occupy _inBuffer[3..16].
                case ModbusCommand.CommandEnum.READ_DEVICE_VERSION:
                    _SoftwareVersion = 0;
                    _HardwareVersion = 0;
                    _IsStandartModbus = false;
                    MakeCommonReadQuery((byte)_NetAddress, 14, 14, 1);
                    break;
                // Descriptor query. Descriptor 0 is read from InfoModbusStructM. Later descriptors
                // are located by GetAddress from descriptor 0 and the start index m_MbWorkInd.
                // Each descriptor is 18 bytes in standard mode and 12 otherwise, with
                // m_MbWorkCount of them per query.
                case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT:
                    ushort Address = 0;
                    Address = (m_MbWorkInd == 0) ? (ushort)InfoModbusStructM : GetAddress(m_InfoModbus[0], m_MbWorkInd);
                    MakeCommonReadQuery((byte)this._NetAddress, Address, this._IsStandartModbus ? 18 : 12, m_MbWorkCount);
                    break;
                // All table reads share MakeCommonReadQueryByName(-1); which table is read follows
                // from the fields CommonRead set.
                case ModbusCommand.CommandEnum.READ_ANALOG_SENSORS:
                case ModbusCommand.CommandEnum.READ_REGULATORS:
                case ModbusCommand.CommandEnum.READ_SYSTEM:
                case ModbusCommand.CommandEnum.READ_IM:
                case ModbusCommand.CommandEnum.READ_USTAVKI:
                case ModbusCommand.CommandEnum.READ_BAZA_CONST:
                case ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS:
                case ModbusCommand.CommandEnum.READ_FULL_RECORD:
                    MakeCommonReadQueryByName(-1);
                    break;
                // The write query is built from the byte buffer WriteKeyCode placed in the
                // command.
                case ModbusCommand.CommandEnum.WRITE_KEY_CODE:
                    MakeCommonWriteQueryByName(4, command._Val4Write);
                    break;
                default:
                    throw new UserException("Попытка создания недопустимой команды", _Services);
            }

            return 1;
        }

        /// <summary>
        /// Checks one reply in _inBuffer and hands it to the parser for the command that was sent.
        /// A parser that returns 0 makes this return 0. WRITE_KEY_CODE replies are accepted without
        /// parsing.
        /// </summary>
        public override int AnalizeAnswer(ModbusCommandParent command_parent)
        {
            ModbusCommand command = (ModbusCommand)command_parent;
            // Bit 0x80 of the function-code byte marks a Modbus exception reply. Any such reply
            // returns 0, whatever error code byte 2 carries.
            if ((_inBuffer[1] & 0x80) != 0)
            {
                string[] Texts = 
                {
                    "Устройство вернуло код ошибки 0!",  //  Код 0 не бывает
                    "Архив в контроллере пуст!",  //  Код ошибки 1  
                    "В архиве больше нет записей",  //  2  Больше нет записей
                    "Архив НС пуст",  //  3  Архив НС пуст
                    "Ошибка команды modbus",  //  4 Ошибка команды modbus
                    "Неправильный номер записи",  //  5  Неправильный номер записи
                    "Недопустимый размер секции данных при чтении/записи"  //  6
                };
                if (_inBuffer[2] < Texts.GetLength(0))
                {
                    return 0;
                }
                else
                {
                    return 0;
                }
            }
            switch (command._Command)
            {
                case ModbusCommand.CommandEnum.READ_DEVICE_VERSION:
                    if (this.AnalizeReadDeviceVersion() < 1)
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT:
                    if (this.AnalizeReadAllStructDescr() < 1)
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.READ_ANALOG_SENSORS:
                    if (this.AnalizeReadMbAnalogParams() < 1)
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.READ_REGULATORS:
                    if (this.AnalizeReadRegulators() < 1)
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.READ_SYSTEM:
                    if (this.AnalizeReadSystem() < 1)
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.READ_IM:
                    if (this.AnalizeReadIM() < 1)
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.READ_USTAVKI:
                    if (this.AnalizeReadUstavki() < 1)
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.READ_BAZA_CONST:
                    if (this.AnalizeReadBazaConst() < 1)
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS:
                    if (this.AnalizeReadTempGraphiks() < 1)
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.READ_FULL_RECORD:
                    if (this.AnalizeReadFullRecordWithExtParams() < 1) 
                    {
                        return 0;
                    }
                    break;
                case ModbusCommand.CommandEnum.WRITE_KEY_CODE:
                    break;
                default:
                    throw new UserException("Попытка анализа недопустимой команды", _Services);
            }
            return 1;
        }

        /// <summary>
        /// Connect sequence; its order matters. The version read sets _IsStandartModbus, which
        /// fixes byte order and descriptor size for everything after it. The descriptor read fills
        /// m_InfoModbus, which CommonRead searches by name; only then can GetDeviceTunes read the
        /// tables. Any failure sets _Status to SKIP and returns 0, and WorkLoop does nothing while
        /// _Status is not WORK.
        /// </summary>
        public override int GetConnect()
        {
            if (this.ReadDeviceVersion() < 1)
            {
                _Status = Status.SKIP;
                return 0;
            }

            if (this.ReadAllStructsDescript() < 1)
            {
                _Status = Status.SKIP;
                return 0;
            }            

            if (this.GetDeviceTunes() < 1) 
            {
                _Status = Status.SKIP;
                return 0;
            }

            _Status = Status.WORK;
            // Set only after all three steps succeed, so anything waiting on _deviceConnected is
            // released once the tables are filled.
            _deviceConnected.Set();
            _ConnectedTime = System.DateTime.Now;

            return 1;
        }        
        
        /// <summary>
        /// Sends the single version query. AnalizeAnswer picks AnalizeReadDeviceVersion for its
        /// reply. Returns Transmit's byte count, so 0 means failure.
        /// </summary>
        public int ReadDeviceVersion()
        {
            ModbusCommand cmdParams = new ModbusCommand(ModbusCommand.CommandEnum.READ_DEVICE_VERSION, TimeSpan.Zero);
            ModbusCommandArray CmdArray = new ModbusCommandArray();
            CmdArray.Add(cmdParams);

            int id = this.Transmit(CmdArray);
            return (id);
        }

        public int AnalizeReadDeviceVersion()
        {
            // _inBuffer[3] is the first data byte of the reply. Any value other than 24 raises
            // UserException instead of returning 0.
            if (_inBuffer[3] != 24) 
            {
                throw new UserException("Подсоединенное устройство не является контроллером СК-323!", _Services);
            }

            // Indexes 15 and 16 are the last two data bytes. By default byte 15 is the software
            // version and byte 16 the hardware version. When byte 16 is 0x30 or more, the roles
            // swap. Examples: bytes 0x35, 0x02 give software 0x35 (non-standard, accepted); bytes
            // 0x10, 0x41 give software 0x41 (standard mode).
            _SoftwareVersion = _inBuffer[15];
            _HardwareVersion = _inBuffer[16];
            _IsStandartModbus = false;
            if (_inBuffer[16] >= 0x30)
            {
                _HardwareVersion = _inBuffer[15];
                _SoftwareVersion = _inBuffer[16];
            }
            // Software 0x40 or higher switches to standard Modbus byte order and 18-byte
            // descriptors.
            if (_SoftwareVersion >= 0x40)
            {
                _IsStandartModbus = true;
            }

            // Software below 0x31 is refused with the exception whose message states the minimum
            // version; bytes 0x20, 0x10 would be refused.
            if (_SoftwareVersion < 0x31)  
            {
                throw new UserException("Для работы с ОРС сервером требуется контроллер СК-3-21 с версией ПО не менее 3.1!", _Services);
            }

            return 1;
        }

        /// <summary>
        /// Reads the tune tables one after another and stops at the first failure. All are read
        /// before WorkLoop polls. This matters because full-record parsing builds the alarm enable
        /// mask from m_MbAnalogParams and m_Regs. Without m_Ustavki the sensor limit items report
        /// only 0.0.
        /// </summary>
        public int GetDeviceTunes()
        {
            if (this.ReadAnalogParams() < 1)
            {
                return 0;
            }
            if (this.ReadRegulators() < 1)
            {
                return 0;
            }
            if (this.ReadSystem() < 1) 
            {
                return 0;
            }
            if (this.ReadIM() < 1)
            {
                return 0;
            }
            if (this.ReadUstavki() < 1)
            {
                return 0;
            }
            if (this.ReadBazaConst() < 1)
            {
                return 0;
            }
            if (this.ReadTempGraphiks() < 1)
            {
                return 0;
            }
            
            return 1;
        }       

        /// <summary>
        /// Reads every structure descriptor into m_InfoModbus. The first query reads descriptor 0
        /// alone (index 0, count 1), and GetMaxStructCnt of it gives the total. The rest are read
        /// in chunks that keep each reply within 255 data bytes. CmdArray is reused for every chunk
        /// because CreateQuery takes the position from m_MbWorkInd and m_MbWorkCount, which the
        /// loop changes between calls. Returns the first reply's byte count, or 0 on any failure.
        /// </summary>
        public int ReadAllStructsDescript()
        {
            int i = 0;
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;
            // m_InfoModbusCnt is set again from descriptor 0 once it has been read.
            m_InfoModbusCnt = 0;

            ModbusCommandArray CmdArray = new ModbusCommandArray();
            ModbusCommand cmdParams = new ModbusCommand(ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT, TimeSpan.Zero);
            CmdArray.Add(cmdParams);

            // Clears every slot, so descriptors from a previous connect do not survive this one.
            for (i = 0; i < m_InfoModbus.GetLength(0); i++)
            {
                m_InfoModbus[i].Clear();
            }
            int id = this.Transmit(CmdArray);            
            if (id < 1)
            {
                return 0;
            }

            // Index 1 is next, since descriptor 0 has just been read.
            m_MbWorkInd++;
            // The total is cast to byte, so a count above 255 would wrap (300 becomes 44).
            int residue = m_InfoModbusCnt = (byte)GetMaxStructCnt(this.m_InfoModbus[0]);
            // Descriptors per chunk: 255 / 18 = 14 in standard mode, 255 / 12 = 21 otherwise.
            int MaxMbWorkCount = 255 / (this._IsStandartModbus ? 18 : 12);
            int IterNum = 1;
            // Example in standard mode with 30 descriptors: after descriptor 0, chunks of 14
            // (indices 1..14), 14 (15..28) and 1 (29) are read, four queries in all.
            while (IterNum < residue)
            {
                if ((IterNum + MaxMbWorkCount) > residue)
                {
                    m_MbWorkCount = (byte)(residue - IterNum);
                }
                else
                {
                    m_MbWorkCount = (byte)MaxMbWorkCount;
                }

                if (this.Transmit(CmdArray) < 1)
                {
                    return 0;
                }

                // Both counters advance by the chunk just read, so the next query starts at the
                // first unread descriptor.
                m_MbWorkInd += m_MbWorkCount;
                IterNum += m_MbWorkCount;
            }

            return (id);
        }  
        
        /// <summary>
        /// Builds a Modbus read query (function 3) in _outBuffer: network address, function code,
        /// start address, register count and CRC. Standard mode writes the start address high byte
        /// first, as Modbus does; non-standard mode writes the low byte first. Address 0x0102
        /// therefore goes out as 01 02 or as 02 01.
        /// </summary>
        public override void MakeCommonReadQuery(byte NetNum, ushort Address, int struct_size, int Count)
        {
            ushort wStructSize = (ushort)struct_size;
            _outBuffer[0] = NetNum;
            _outBuffer[1] = (byte)3;
            if (!_IsStandartModbus)
            {
                _outBuffer[2] = (byte)(Address & 255);
                _outBuffer[3] = (byte)((Address >> 8) & 255);
            }
            else
            {
                _outBuffer[2] = (byte)((Address >> 8) & 255);
                _outBuffer[3] = (byte)(Address & 255);
            }
            // The register count is Count times half the structure size in bytes. For Count 3 and
            // size 18, byte 5 is 27 and byte 4 is 0.
            _outBuffer[4] = (byte)(Count * ((wStructSize / 2) >> 8) & 255);
            _outBuffer[5] = (byte)(Count * (wStructSize / 2) & 255);

            // Apart from full-record reads, a query may not ask for more than 255 data bytes; the
            // chunk sizes in ReadAllStructsDescript and CommonRead are derived from this limit.
            // For example, 14 descriptors of 18 bytes give 252 and pass.
            if (_CurrentCommand != ModbusCommand.CommandEnum.READ_FULL_RECORD &&
                wStructSize * Count > 255)
            {
                throw new UserException("Попытка чтения недопустимого числа байт данных!", _Services);
            }

            // Six header bytes, then the CRC16 over them appended low byte first, giving an 8-byte
            // packet.
            _poketLength = 6;
            ushort Crc16 = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
            _outBuffer[this._poketLength] = (byte)(Crc16 & 255);
            _outBuffer[this._poketLength + 1] = (byte)((Crc16 >> 8) & 255);
            _poketLength += 2;
        }

        /// <summary>
        /// Reads every entry of the structure named name, in chunks. It finds the descriptor,
        /// checks its size against modbus_struct_size, and sends MdsCmdArray repeatedly (a single
        /// mds_command when it is null). After each send m_MbWorkInd advances by m_MbWorkCount, and
        /// the matching Analize* parser stores each chunk from entry m_MbWorkInd onward. Returns 0
        /// at the first failed Transmit; chunks already parsed stay stored.
        /// </summary>
        public int CommonRead(TModbusNames name, int modbus_struct_size, ModbusCommand.CommandEnum mds_command, ModbusCommandArray MdsCmdArray)
        {
            m_MbWorkInd = 0;
            // m_CurrInfoModbusNo tells the Analize* parsers which descriptor supplies the
            // structure size for their reply check.
            int TunesStructNo = m_CurrInfoModbusNo = FindStructNoByName((int)name);
            if (TunesStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)name), _Services);
            }

            // The expected size is the caller's constant (30, 54, 2, 16 or 66 in this file); a
            // descriptor that disagrees makes the read throw instead of misparsing.
            if (MitetroService.GetModbusStructSize(m_InfoModbus[TunesStructNo], _IsStandartModbus) != modbus_struct_size)
            {
                throw new UserException(string.Format("Несоответствие размера структуры (CommonRead)"), _Services);
            }
            
            // Entry count taken from the descriptor, cast to byte as in ReadAllStructsDescript.
            byte residue = (byte)GetMaxStructCnt(m_InfoModbus[TunesStructNo]);
            // Entries per query, for example 255 / 30 = 8 analog entries, 255 / 54 = 4 regulators,
            // 255 / 66 = 3 graph entries and 255 / 2 = 127 for 2-byte tables.
            byte MaxMbWorkCount = (byte)(255 / modbus_struct_size);
            // The current-record structure is read one entry per query whatever its size.
            // MakeCommonReadQuery's 255-byte check exempts READ_FULL_RECORD.
            if (name == TModbusNames.CodeWorkAllesNew)
            {
                MaxMbWorkCount = 1; // Чтение одной записи
            }
            // Capping at the entry count keeps a small table to a single query.
            if (MaxMbWorkCount > residue)
            {
                MaxMbWorkCount = residue;
            }

            if (MdsCmdArray == null)
            {
                MdsCmdArray = new ModbusCommandArray();
                ModbusCommand cmdParams = new ModbusCommand(mds_command, TimeSpan.Zero);
                MdsCmdArray.Add(cmdParams);
            }

            // Example: 18 analog entries at 8 per query are read as entries 0..7, 8..15 and
            // 16..17. An entry count of 0 sends nothing and returns 1.
            while (m_MbWorkInd < residue)
            {
                if ((m_MbWorkInd + MaxMbWorkCount) <= residue)
                {
                    m_MbWorkCount = MaxMbWorkCount;
                }
                else
                {
                    m_MbWorkCount = (byte)(residue - m_MbWorkInd);
                }

                if (this.Transmit(MdsCmdArray) < 1)
                {
                    return 0;
                }

                m_MbWorkInd += m_MbWorkCount;
            }

            return (1);
        }

        /// <summary>
        /// Parses one chunk of analog parameter entries into m_MbAnalogParams._Params, starting at
        /// entry m_MbWorkInd.
        /// </summary>
        public int AnalizeReadMbAnalogParams()
        {
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            // Byte 2 of a read reply is its data byte count. It must equal the entry size times
            // the entries requested, or _BadWaitLength is set and 0 returned. Example: 8 entries
            // of 30 bytes need 240.
            if (_inBuffer[2] != (struct_size * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            for (int j = 0; j < m_MbWorkCount; j++)
            {
                // Each entry parses from its own copy of the offset. Entry j thus starts at 3 + j
                // * struct_size, whatever GetFromBuffer does to temp.
                int temp = offset;
                // Example: the second chunk, with m_MbWorkInd 8 and count 8, fills entries 8..15.
                m_MbAnalogParams._Params[m_MbWorkInd + j].GetFromBuffer(_inBuffer, ref temp);
                offset += struct_size;
            }

            return 1;
        }

        /// <summary>
        /// Clears the regulator table, which CommonRead then refills in 54-byte entries.
        /// </summary>
        public int ReadRegulators() 
        {
            m_Regs.Clear();
            if (this.CommonRead(TModbusNames.CodeRegulM, 54, ModbusCommand.CommandEnum.READ_REGULATORS, null) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Same length check and per-entry offsets as AnalizeReadMbAnalogParams, for regulators.
        /// </summary>
        public int AnalizeReadRegulators()
        {
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            if (_inBuffer[2] != (struct_size * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            for (int j = 0; j < m_MbWorkCount; j++)
            {
                int temp = offset;
                m_Regs._Regs[m_MbWorkInd + j].GetFromBuffer(_inBuffer, ref temp);
                offset += struct_size;
                // _UsedParamsCnt grows by one per parsed entry; later scans over regulators use it
                // as their bound.
                m_Regs._UsedParamsCnt++;                  
            }

            return 1;
        }

        /// <summary>
        /// System table, read through CommonRead with 2-byte entries.
        /// </summary>
        public int ReadSystem() 
        {
            m_System.Clear();
            if (this.CommonRead(TModbusNames.CodeSysCloseGWS, 2, ModbusCommand.CommandEnum.READ_SYSTEM, null) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Checks the length, then passes the whole reply to m_System at once instead of parsing
        /// entry by entry.
        /// </summary>
        public int AnalizeReadSystem()
        {
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            if (_inBuffer[2] != (struct_size * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            // The descriptor and protocol flag go along so m_System can lay out its fields for the
            // current mode.
            m_System.GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            
            return 1;
        }

        /// <summary>
        /// IM table, read through CommonRead with 2-byte entries.
        /// </summary>
        public int ReadIM()
        {
            m_IM.Clear();
            if (this.CommonRead(TModbusNames.CodeImM, 2, ModbusCommand.CommandEnum.READ_IM, null) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Per-entry parse like the analog table; each IM entry also receives the descriptor and
        /// protocol flag.
        /// </summary>
        public int AnalizeReadIM()
        {
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            if (_inBuffer[2] != (struct_size * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            for (int j = 0; j < m_MbWorkCount; j++)
            {
                int temp = offset;
                m_IM._Vals[m_MbWorkInd + j].GetFromBuffer(_inBuffer, ref temp, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
                offset += struct_size;
            }

            return 1;
        }

        /// <summary>
        /// Ustavki table, read through CommonRead with 16-byte entries.
        /// </summary>
        public int ReadUstavki()
        {
            m_Ustavki.Clear();
            if (this.CommonRead(TModbusNames.CodeNastrVal, 16, ModbusCommand.CommandEnum.READ_USTAVKI, null) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Checks the length, then hands the chunk to m_Ustavki together with its start index and
        /// entry count.
        /// </summary>
        public int AnalizeReadUstavki()
        {
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            if (_inBuffer[2] != (struct_size * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            // m_MbWorkInd and m_MbWorkCount tell m_Ustavki where in its list this chunk belongs.
            this.m_Ustavki.GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], m_MbWorkInd, m_MbWorkCount, _IsStandartModbus);
            
            return 1;
        }

        /// <summary>
        /// BazaConst table, read through CommonRead with 2-byte entries.
        /// </summary>
        public int ReadBazaConst()
        {
            m_BazaConst.Clear();
            if (this.CommonRead(TModbusNames.CodeBasaC, 2, ModbusCommand.CommandEnum.READ_BAZA_CONST, null) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Same scheme as AnalizeReadUstavki, storing into m_BazaConst.
        /// </summary>
        public int AnalizeReadBazaConst()
        {
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            if (_inBuffer[2] != (struct_size * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            this.m_BazaConst.GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], m_MbWorkInd, m_MbWorkCount, _IsStandartModbus);
            
            return 1;
        }

        /// <summary>
        /// Graph table, read through CommonRead with 66-byte entries.
        /// </summary>
        public int ReadTempGraphiks()
        {
            m_TempGraphiks.Clear();
            if (this.CommonRead(TModbusNames.CodeTabl, 66, ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS, null) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Checks the length, then parses each graph entry of the chunk into m_TempGraphiks._Vals.
        /// </summary>
        public int AnalizeReadTempGraphiks()
        {
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

            if (_inBuffer[2] != (struct_size * m_MbWorkCount))
            {
                _BadWaitLength = true;
                return 0;
            }

            int offset = 3;
            // Here offset is passed by ref without a per-entry copy. Each entry therefore starts
            // where the previous GetFromBuffer left offset.
            for (int i = 0; i < m_MbWorkCount; i++)
            { 
                m_TempGraphiks._Vals[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref offset, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            }
            
            return 1;
        }        

        /// <summary>
        /// One polling pass, which does nothing unless _Status is WORK. Client commands run first
        /// because they can add to the write and direct-read queues. Writes come before the reads,
        /// so a key press is sent before the record is fetched. The subscription read comes next,
        /// then queued direct reads.
        /// </summary>
        public override int WorkLoop()
        {           
            if (_Status != Status.WORK)
            {
                return 1;
            }

            ExecuteClientCommand();    
            WriteValues();  
            ReadSubscribeValues();
            ReadNotSubscribeNotArchValues();
            return 1;
        }

        /// <summary>
        /// Subscription read of the full record, using the shared command array;
        /// ReadAllCurrentValues skips it while that array's interval is zero.
        /// </summary>
        public int ReadSubscribeValues()
        {
            if (_Status != Status.WORK)
            {
                return 1;
            }

            if (this.ReadAllCurrentValues(_SubscribeMdsCmdArray) < 1)
            {
                return 0;
            }
            
            return 1;
        }

        /// <summary>
        /// Не подписочные и не архивные значения
        /// </summary>
        /// <returns></returns>
        public int ReadNotSubscribeNotArchValues()
        {
            // Serves the direct-read queue. It first reduces the queue to one item per data
            // source, so several items backed by the full record or by one tune table cost a
            // single read. It then performs those reads and finally answers every queued item. A
            // failed read only moves on to the next source.
            int i = 0;
            if (_Status != Status.WORK)
            {
                return 1;
            }

            // An empty queue returns without any I/O.
            if (_attributesArrayDirectRead.GetCount() < 1)
            {
                return 1;   // пустой список
            }

            ItemAttributesSk323Array ExcludedIAttrArray = new ItemAttributesSk323Array();
            // Example: a queue of Params.1, SostOut.3, AnalogSensors.2_tn and Params.5 reduces to
            // Params.1 and AnalogSensors.2_tn, so one full-record read and one ReadAnalogParams
            // follow.
            this.CreateExcludedItemAttributeArray(_attributesArrayDirectRead, ExcludedIAttrArray);

            for (i = 0; i < ExcludedIAttrArray.GetCount(); i++)
            {                
                ItemAttributesSk323 iAttr = ExcludedIAttrArray.GetAt(i);
                switch (iAttr._bigSourceName)
                {
                    // Every current-record source is refreshed by the same full-record read.
                    case ItemAttributesSk323.BIG_SOURCE_NAME.DATE_TIME:
                    case ItemAttributesSk323.BIG_SOURCE_NAME.ANALOG_VALUE:
                    case ItemAttributesSk323.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                    case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INP_REG:
                    case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INPUTS:
                    case ItemAttributesSk323.BIG_SOURCE_NAME.SYSTEM_SOST:
                    case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_OUT:
                    case ItemAttributesSk323.BIG_SOURCE_NAME.DISPLAY:
                    case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_REG:
                        if(ReadAllCurrentValues(null) < 1)
                        {
                            // Inside the switch, continue moves to the next source in the for
                            // loop.
                            continue;
                        }
                        break;
                    case ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                        if(ReadAnalogParams() < 1)
                        {
                            continue;
                        }
                        break;
                    case ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_REGULATORS:
                        if(ReadRegulators() < 1)
                        {
                            continue;
                        }
                        break;
                    case ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_SYSTEM:
                        if(ReadSystem() < 1)
                        {
                            continue;
                        }
                        break;
                    case ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_IM:
                        if(ReadIM() < 1)
                        {
                            continue;
                        }
                        break;
                    case ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                        if(ReadTempGraphiks() < 1)
                        {
                            continue;
                        }
                        break;
                    // Sources with no reader here are skipped; their items are still answered
                    // below.
                    default:
                        continue;
                }
            }
                        
            // Each queued item is answered through UpdateSimpleRead(null) whether or not its
            // source read succeeded; the queue is then emptied.
            for (i = 0; i < _attributesArrayDirectRead.GetCount(); i++)
            {
                _attributesArrayDirectRead.GetAt(i)._DriverItem.UpdateSimpleRead(null);
            }
            _attributesArrayDirectRead.Clear();

            return 1;
        }

        /// <summary>
        /// Sends queued writes. The queue is copied under the lock and processed outside it, so
        /// Write callers are not held up by device I/O. Afterwards the processed entries are
        /// removed under the lock again, and entries added in the meantime stay queued for the next
        /// pass.
        /// </summary>
        public int WriteValues()
        {
            int i = 0;
            if (_Status != Status.WORK)
            {
                return 1;
            }

            if (_attributesArrayWrite.GetCount() < 1)
            {
                return 1;   // пустой список
            }

            ItemAttributesSk323Array tempIAttrArray = new ItemAttributesSk323Array();

            // Snapshot of the queue taken under the same lock that Write and ExecuteClientCommand
            // use.
            lock (_attributesArrayWrite)
            {
                for (i = 0; i < _attributesArrayWrite.GetCount(); i++)
                {
                    tempIAttrArray.Add(_attributesArrayWrite.GetAt(i));
                }
            }

            for (i = 0; i < tempIAttrArray.GetCount(); i++)            
            {                
                ItemAttributesSk323 iAttr = tempIAttrArray.GetAt(i);
                // Only the display key code is sent to the controller. Any other queued item gets
                // the bad-rights code named in the comment, and its _writing is cleared.
                switch (iAttr._bigSourceName)
                {
                    case ItemAttributesSk323.BIG_SOURCE_NAME.DISPLAY:
                        if (iAttr._DisplayPart == ItemAttributesSk323.DisplayPart.KEY_CODE)
                        {
                            this.WriteKeyCodeValue(iAttr);
                        }
                        else
                        {
                            // Display parts other than KeyCode are answered with the bad-rights
                            // code.
                            iAttr._DriverItem._writing.OnWrite(-1073479674); //_OPC_E_BADRIGHTS
                            iAttr._DriverItem._writing = null;
                        }
                        break;                    
                    default:
                        iAttr._DriverItem._writing.OnWrite(-1073479674); //_OPC_E_BADRIGHTS
                        iAttr._DriverItem._writing = null;
                        break;
                }
            }

            // Removal also happens under the lock, after all writes in the snapshot are handled.
            lock (_attributesArrayWrite)
            {
                for (i = 0; i < tempIAttrArray.GetCount(); i++)
                {
                    _attributesArrayWrite.Remove(tempIAttrArray.GetAt(i));
                }
            }
            tempIAttrArray.Clear();

            return 1;
        }

        /// <summary>
        /// Validates and sends one key code, then answers the pending write. Codes 0..10 are
        /// accepted, except that 4 is refused while the display text contains "Терминал"; other
        /// codes are refused. After a successful send the current record is read again. Every
        /// return path gives 1; the outcome reaches the client only through _writing.OnWrite.
        /// </summary>
        public int WriteKeyCodeValue(ItemAttributesSk323 iAttr)
        {
            if (_Status != Status.WORK)
            {
                return 1;
            }

            ushort KeyCode = 0;
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;

            try
            {
                // A value that cannot be converted to int lands in the catch. The client gets the
                // bad-rights code, and the error is logged.
                int Code = (int)iAttr._value;
                // Code came from an unboxing cast, which accepts only a boxed Int32; a boxed short
                // or a double such as 4.0 throws before this line. The ushort copy is exact for
                // codes 0..10, the only codes sent.
                KeyCode = (ushort)Code;

                switch (Code)
                {
                    case 4: //  KEY_ENTER
                        // Code 4 is refused while the display text contains "Терминал"; IndexOf
                        // with a string argument compares culture-sensitively from position 0.
                        if (_CurrentRecord.m_Display._Content.IndexOf("Терминал", 0) != -1)
                        {
                            iAttr._DriverItem._writing.OnWrite(-1073479674); //_OPC_E_BADRIGHTS
                            iAttr._DriverItem._writing = null;
                            return (1);
                        }
                        else
                        {
                            // _KeyCode is set before the send and is not rolled back if the send
                            // fails.
                            _CurrentRecord.m_Display._KeyCode = Code;
                            if (this.WriteKeyCode(KeyCode) < 1)
                            {
                                iAttr._DriverItem._writing.OnWrite(-1073479674); //_OPC_E_BADRIGHTS
                                iAttr._DriverItem._writing = null;
                                return (1);
                            }

                            // Success is reported before the refresh read, so a failing refresh
                            // does not turn the write into an error.
                            iAttr._DriverItem._writing.OnWrite(0);
                            iAttr._DriverItem._writing = null;

                            // Reads the full record again, display included, right after the key
                            // is sent.
                            this.ReadAllCurrentValues(null);
                        }
                        break;
                    case 0: //KEY_RESTART
                    case 1: //KEY_STOP
                    case 2: //KEY_ESC
                    case 3: //KEY_PRINT
                    case 5: //KEY_DOWN
                    case 6: //KEY_UP                    
                    case 7: //KEY_C
                    case 8: //KEY_MINUS
                    case 9: //KEY_AR_PN
                    case 10: //KEY_AR_VZ
                        _CurrentRecord.m_Display._KeyCode = Code;
                        if (this.WriteKeyCode(KeyCode) < 1)
                        {
                            iAttr._DriverItem._writing.OnWrite(-1073479674); //_OPC_E_BADRIGHTS
                            iAttr._DriverItem._writing = null;
                            return (1);
                        }

                        iAttr._DriverItem._writing.OnWrite(0);
                        iAttr._DriverItem._writing = null;

                        this.ReadAllCurrentValues(null);
                        break;
                    default:
                        // Codes outside 0..10 are answered with the bad-rights code and nothing is
                        // sent.
                        iAttr._DriverItem._writing.OnWrite(-1073479674); //_OPC_E_BADRIGHTS
                        iAttr._DriverItem._writing = null;
                        return (1);
                }
            }
            catch (Exception e)
            {
                // The catch answers only if no answer was given yet; each answering branch above
                // clears _writing right after OnWrite.
                if (iAttr._DriverItem._writing != null)
                {
                    iAttr._DriverItem._writing.OnWrite(-1073479674); //_OPC_E_BADRIGHTS
                    iAttr._DriverItem._writing = null;
                }
                _Services.Logger.AddMessage(e.Message);
            }

            return (1);
        }

        /// <summary>
        /// Sends one key code as a 2-byte buffer in a WRITE_KEY_CODE command; returns 0 if Transmit
        /// fails.
        /// </summary>
        public int WriteKeyCode(ushort KeyCode)
        {
            
            // BitConverter yields the machine's byte order; on a little-endian machine key 5 gives
            // {5, 0}.
            byte[] keyCodeBuffer = BitConverter.GetBytes(KeyCode);  

            // In non-standard mode the two bytes pass through Service.ReverseBytes before sending.
            if (!_IsStandartModbus)
            {
                Service.ReverseBytes(keyCodeBuffer, 0, keyCodeBuffer.GetLength(0), _Services);
            }

            ModbusCommandArray CmdArray = new ModbusCommandArray();
            ModbusCommand cmdParams = new ModbusCommand(ModbusCommand.CommandEnum.WRITE_KEY_CODE, TimeSpan.Zero, keyCodeBuffer);
            CmdArray.Add(cmdParams);

            if (this.Transmit(CmdArray) < 1)
            {
                return 0;
            }

            return (1);
        }

        /// <summary>
        /// Appends to excludedIAttrArray each item of iAttrArray whose data source is not already
        /// represented there. The nine current-record sources count as one source, since one
        /// full-record read refreshes them together; each tune table is its own source. The output
        /// keeps the first item seen per source, in queue order. An output entry whose source name
        /// is not listed here throws when a later item is compared with it.
        /// </summary>
        public void CreateExcludedItemAttributeArray(ItemAttributesSk323Array iAttrArray, ItemAttributesSk323Array excludedIAttrArray)
        {  
            int i = 0;
            for (i = 0; i < iAttrArray.GetCount(); i++)
            {
                bool match = false;
                ItemAttributesSk323 iAttr = iAttrArray.GetAt(i);

                for (int j = 0; j < excludedIAttrArray.GetCount(); j++)
                {                  
                    ItemAttributesSk323 iAttrTemp = excludedIAttrArray.GetAt(j);

                    // The outer switch looks at the entry already kept; the inner test decides
                    // whether the new item shares its source.
                    switch (iAttrTemp._bigSourceName)
                    {
                        case ItemAttributesSk323.BIG_SOURCE_NAME.DATE_TIME:
                        case ItemAttributesSk323.BIG_SOURCE_NAME.ANALOG_VALUE:
                        case ItemAttributesSk323.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                        case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INP_REG:
                        case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INPUTS:
                        case ItemAttributesSk323.BIG_SOURCE_NAME.SYSTEM_SOST:
                        case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_OUT:
                        case ItemAttributesSk323.BIG_SOURCE_NAME.DISPLAY:
                        case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_REG:
                            switch (iAttr._bigSourceName)
                            {
                                case ItemAttributesSk323.BIG_SOURCE_NAME.DATE_TIME:
                                case ItemAttributesSk323.BIG_SOURCE_NAME.ANALOG_VALUE:
                                case ItemAttributesSk323.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                                case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INP_REG:
                                case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INPUTS:
                                case ItemAttributesSk323.BIG_SOURCE_NAME.SYSTEM_SOST:
                                case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_OUT:
                                case ItemAttributesSk323.BIG_SOURCE_NAME.DISPLAY:
                                case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_REG:
                                    match = true;
                                   break;
                            }
                            break;
                        case ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                            if (iAttr._bigSourceName == ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS) 
                            {
                                match = true;
                            }
                            break;
                        case ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_REGULATORS:
                            if (iAttr._bigSourceName == ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_REGULATORS)
                            {
                                match = true;
                            }
                            break;
                        case ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_SYSTEM:
                            if (iAttr._bigSourceName == ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_SYSTEM)
                            {
                                match = true;
                            }
                            break;
                        case ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_IM:
                            if (iAttr._bigSourceName == ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_IM)
                            {
                                match = true;
                            }
                            break;
                        case ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                            if (iAttr._bigSourceName == ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK)
                            {
                                match = true;
                            }
                            break;
                        default:
                            throw new UserException(string.Format("Необрабатываемый тип при прямом чтении {0}", iAttrTemp._DriverItem._options.Kind), _Services);
                    }
                }
                // No kept entry shares the item's source, so this item stands for that source.
                if (!match)
                {
                    excludedIAttrArray.Add(iAttrArray.GetAt(i));
                }
            }
        }

        /// <summary>
        /// Reads the full current record. With cmdArray null it goes through CommonRead using the
        /// record's own descriptor size, one entry per query. With a command array, the
        /// subscription case, it sends that array once, but only if some command has a non-zero
        /// interval; otherwise it returns 1 without I/O. For the READ_FULL_RECORD commands used in
        /// this file, AnalizeReadFullRecordWithExtParams parses the reply.
        /// </summary>
        public int ReadAllCurrentValues(ModbusCommandArray cmdArray)
        {
            // Single-entry position for the query built from the command array.
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;

            if (cmdArray != null)
            {
                bool fReadEmpty = false;
                for (int iTemp = 0; iTemp < cmdArray.GetCount(); iTemp++)
                {
                    // Only zero versus non-zero matters here; the interval's length is not used in
                    // this method.
                    if (cmdArray.GetAt(iTemp)._interval != TimeSpan.Zero)
                    {
                        fReadEmpty = true;
                        break;
                    }
                }
                if (!fReadEmpty)
                {
                    return 1;
                }
            }

            int WorkAllesPos = FindStructNoByName((int)TModbusNames.CodeWorkAllesNew);
            if (WorkAllesPos == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeWorkAllesNew), _Services);
            }
            if (cmdArray == null)
            {
                // The size passed is the descriptor's own, so CommonRead's size check cannot fail
                // here.
                if (this.CommonRead(TModbusNames.CodeWorkAllesNew, MitetroService.GetModbusStructSize(m_InfoModbus[WorkAllesPos], _IsStandartModbus), ModbusCommand.CommandEnum.READ_FULL_RECORD, cmdArray) < 1)
                {
                    return 0;
                }
            }
            else
            {
                // Transmit bypasses CommonRead, so the descriptor index the parser needs is set
                // directly.
                m_CurrInfoModbusNo = WorkAllesPos;
                if (this.Transmit(cmdArray) < 1)
                {
                    return 0;
                }
            }            

            return 1;
        }

        /// <summary>
        /// Reads the record's clock; offset moves past it.
        /// </summary>
        private int GetFromBuffer_Chrono(byte[] inBuffer, ref int offset)
        {
            _CurrentRecord.m_Chrono.GetFromBuffer(inBuffer, ref offset);
            return 1;
        }

        /// <summary>
        /// Parses every analog value of the record. The count comes from the CodeWorkValM
        /// descriptor, and values are stored from index 0 upward.
        /// </summary>
        private int GetFromBuffer_AnalogValues(byte[] inBuffer, ref int offset)
        {
            int AnalogValuesStructNo = FindStructNoByName((int)TModbusNames.CodeWorkValM);
            int residue = 0;
            if (AnalogValuesStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeWorkValM), _Services);
            }
            residue = GetMaxStructCnt(this.m_InfoModbus[AnalogValuesStructNo]);

            _CurrentRecord.m_AnalogValues.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[AnalogValuesStructNo], 0, residue, _IsStandartModbus);

            return 1;
        }

        /// <summary>
        /// Parses the alarm byte array and rebuilds its enable mask. Both arrays take their used
        /// count from the descriptor's structure size. The mask then gets one bit per alarm index
        /// 0..135 from GetEnableBit4AvarPredSit, based on the tune tables read at connect. A flag
        /// whose sensor or contact is not configured therefore reads as UNCERTAIN instead of GOOD.
        /// </summary>
        private int GetFromBuffer_AvarPredSits(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int AvarPredsitsStructNo = FindStructNoByName((int)TModbusNames.CodeWorkAwarPredSit);
            if (AvarPredsitsStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeWorkAwarPredSit), _Services);
            }
            int residue = GetMaxStructCnt(m_InfoModbus[AvarPredsitsStructNo]);

            _CurrentRecord.m_AvarPredSitsArray._ByteArray.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[AvarPredsitsStructNo], IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_AvarPredSitsArray._ByteArray._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[AvarPredsitsStructNo], _IsStandartModbus);
            _CurrentRecord.m_AvarPredSitsArray._BitsEnable._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[AvarPredsitsStructNo], _IsStandartModbus);
            _CurrentRecord.m_AvarPredSitsArray._BitsEnable._IsUnknown = false;
            // 136 bits fill 17 bytes. Every index 0..135 must have a case in
            // GetEnableBit4AvarPredSit, or it throws and the rest of the record is not parsed.
            for(int i = 0; i < 136; i++)
            {
                PutBit(_CurrentRecord.m_AvarPredSitsArray._BitsEnable._Vals, (byte)i, GetEnableBit4AvarPredSit(i), false);
            }
            
            return 1;
        }

        /// <summary>
        /// Parses the display part; its used count comes from the CodeDisplay descriptor.
        /// </summary>
        private int GetFromBuffer_Display(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
        {
            int DisplayPredsitsStructNo = FindStructNoByName((int)TModbusNames.CodeDisplay);
            if (DisplayPredsitsStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeWorkAwarPredSit), _Services);
            }

            int residue = GetMaxStructCnt(m_InfoModbus[DisplayPredsitsStructNo]);

            _CurrentRecord.m_Display.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[DisplayPredsitsStructNo], IsMemberOfStruct, _IsStandartModbus);
            _CurrentRecord.m_Display._Display._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[DisplayPredsitsStructNo], _IsStandartModbus);

            return 1;
        }

        /// <summary>
        /// Shared parser for the byte-array parts of the record. It finds the named descriptor,
        /// parses into array and sets the used count from the descriptor's structure size.
        /// </summary>
        private int GetFromBuffer_ByteArray(byte[] inBuffer, ref int offset, bool IsMemberOfStruct, ByteValuesArray array, TModbusNames name)
        {
            int SomeStructPart = FindStructNoByName((int)name);
            if (SomeStructPart == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)name), _Services);
            }

            int wResidue = GetMaxStructCnt(m_InfoModbus[SomeStructPart]);

            array.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[SomeStructPart], IsMemberOfStruct, _IsStandartModbus);
            array._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[SomeStructPart], _IsStandartModbus);

            return 1;
        }

        /// <summary>
        /// Splits one full-record reply into _CurrentRecord. The byte-count check is made only for
        /// commands other than READ_FULL_RECORD.
        /// </summary>
        public int AnalizeReadFullRecordWithExtParams()
        {
            int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
            if (_CurrentCommand != ModbusCommand.CommandEnum.READ_FULL_RECORD && _inBuffer[2] != (this.m_MbWorkCount * struct_size))
            {
                _BadWaitLength = true;
                return 0;
            }

            // Parts follow one another from offset 3 in this fixed order. Each helper advances
            // offset past its part, so inserting or reordering a call shifts every later part.
            int offset = 3;
            GetFromBuffer_Chrono(_inBuffer, ref offset);
            GetFromBuffer_AnalogValues(_inBuffer, ref offset);
            GetFromBuffer_AvarPredSits(_inBuffer, ref offset, true);
            GetFromBuffer_ByteArray(_inBuffer, ref offset, true, _CurrentRecord.m_SostInpReg, TModbusNames.CodeSostInpReg);
            GetFromBuffer_ByteArray(_inBuffer, ref offset, true, _CurrentRecord.m_SystemSost, TModbusNames.CodeSost);

            // A 2-byte counter sits between the system state and the output bytes; it is read with
            // GetAndReverseUshortFromArray and skipped here by hand.
            _CurrentRecord.m_SwitchingCounter = Service.GetAndReverseUshortFromArray(_inBuffer, offset, _Services);
            offset += 2;

            GetFromBuffer_ByteArray(_inBuffer, ref offset, true, _CurrentRecord.m_SostOut, TModbusNames.CodeSostOut);
            GetFromBuffer_ByteArray(_inBuffer, ref offset, true, _CurrentRecord.m_SostReg, TModbusNames.CodeSostReg);

            int DiskretStructNo = FindStructNoByName((int)TModbusNames.CodeWorkAlles);
            if (DiskretStructNo == -1)
            {
                throw new UserException(string.Format("Не найдено описание для элемента {0}", (int)TModbusNames.CodeWorkAwarPredSit), _Services);
            }
            // The display is not placed by the running offset. It starts at 3 plus the
            // CodeWorkAlles structure size, right after that block, wherever the earlier parts
            // ended.
            offset = 3 + MitetroService.GetStructSize(m_InfoModbus[DiskretStructNo], _IsStandartModbus);
            GetFromBuffer_Display(_inBuffer, ref offset, true);

            // SostInputs items read the same bytes as the regulator-input state. The bytes are
            // copied here up to the used count, and the copy is marked known.
            for (int i = 0; i < _CurrentRecord.m_SostInpReg._UsedParamsCnt; i++)
            {
                _CurrentRecord.m_SostInputs._Vals[i] = _CurrentRecord.m_SostInpReg._Vals[i];
            }
            _CurrentRecord.m_SostInputs._UsedParamsCnt = (int)_CurrentRecord.m_SostInpReg._UsedParamsCnt;
            _CurrentRecord.m_SostInputs._IsUnknown = false;

            return 1;
        }

        /// <summary>
        /// Turns an item's Kind into attributes. Connection items set the network address.
        /// ModemConnected, Ready4Disconnect and CanDisconnect get bare attributes. Every other Kind
        /// must start with one of the AllVariables prefixes below; the prefix is stripped and the
        /// matching Parse* method reads the rest. Current.* items also go into the subscription
        /// list, Tunes.* items do not, and every parsed item joins _attributesArrayAll.
        /// </summary>
        public ItemAttributesSk323 ParseItemAttributes(DriverItem item)
        {
            string kindTemp = item._options.Kind;

            ItemAttributesSk323 iAttr = new ItemAttributesSk323(item);
            iAttr._Interval = new TimeSpan(0);  // По умолчанию не будут подписочными

            bool fSubscribed = false;
            if (item._options.Kind == "Connection")
            {
                IProperty UniqueIDProperty = item._options.Properties.Find("NetAddress");
                if (UniqueIDProperty == null)
                {
                    new UserException(string.Format("Некорректное значение свойства 'Сетевой адрес' переменной 'Канал связи'!"), _Services);
                }
                else
                {
                    // The property value is unboxed to int, so a value boxed as another type
                    // throws InvalidCastException.
                    _NetAddress = (int)UniqueIDProperty.Value;
                }
            }
            else if (item._options.Kind != "ModemConnected" && item._options.Kind != "Ready4Disconnect" && item._options.Kind != "CanDisconnect")
            {
                if (kindTemp.StartsWith("AllVariables.Current.DateTime."))
                {
                    fSubscribed = true;
                    // Example: AllVariables.Current.DateTime.DateTime leaves DateTime for
                    // ParseDateTime.
                    kindTemp = kindTemp.Replace("AllVariables.Current.DateTime.", "");
                    ParseDateTime(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Current.Params."))
                {
                    fSubscribed = true;
                    // Example: AllVariables.Current.Params.7 leaves 7, which ParseAnalogValues
                    // turns into index 6.
                    kindTemp = kindTemp.Replace("AllVariables.Current.Params.", "");
                    ParseAnalogValues(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Current.AvarPredSit."))
                {
                    fSubscribed = true;
                    kindTemp = kindTemp.Replace("AllVariables.Current.AvarPredSit.", "");
                    ParseAvarPredSit(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Current.SostInpReg."))
                {
                    fSubscribed = true;
                    kindTemp = kindTemp.Replace("AllVariables.Current.SostInpReg.", "");
                    ParseSostInpReg(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Current.SostInputs."))
                {
                    fSubscribed = true;
                    kindTemp = kindTemp.Replace("AllVariables.Current.SostInputs.", "");
                    ParseSostInputs(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Current.SystemSost."))
                {
                    fSubscribed = true;
                    kindTemp = kindTemp.Replace("AllVariables.Current.SystemSost.", "");
                    ParseSystemSost(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Current.SostOut."))
                {
                    fSubscribed = true;
                    kindTemp = kindTemp.Replace("AllVariables.Current.SostOut.", "");
                    ParseSostOut(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Current.SostReg."))
                {
                    fSubscribed = true;
                    kindTemp = kindTemp.Replace("AllVariables.Current.SostReg.", "");
                    ParseSostReg(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Current.Display."))
                {
                    fSubscribed = true;
                    kindTemp = kindTemp.Replace("AllVariables.Current.Display.", "");
                    ParseDisplay(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Tunes.AnalogSensors."))
                {
                    // Tunes.* branches leave fSubscribed false, so these items are refreshed only
                    // by direct reads or a reconnect.
                    kindTemp = kindTemp.Replace("AllVariables.Tunes.AnalogSensors.", "");
                    ParseAnalogSensors(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Tunes.Regulators."))
                {
                    kindTemp = kindTemp.Replace("AllVariables.Tunes.Regulators.", "");
                    ParseRegulators(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Tunes.System."))
                {
                    kindTemp = kindTemp.Replace("AllVariables.Tunes.System.", "");
                    ParseSystem(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Tunes.IM."))
                {
                    kindTemp = kindTemp.Replace("AllVariables.Tunes.IM.", "");
                    ParseIM(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else if (kindTemp.StartsWith("AllVariables.Tunes.TempGraphiks.TempGraphiks."))
                {
                    // The prefix repeats TempGraphiks, matching the group paths in GetKindOfItem;
                    // an item such as 3.Param is left for ParseTempGraphiks.
                    kindTemp = kindTemp.Replace("AllVariables.Tunes.TempGraphiks.TempGraphiks.", "");
                    ParseTempGraphiks(item, iAttr, kindTemp, ItemAttributesSk323.ARCHIVE_TYPE.CURRENT);
                }
                else
                {
                    // Any other Kind reaching here throws, so GetKindOfItem and this chain must
                    // list the same leaf prefixes.
                    throw new UserException(string.Format("Создание типа, не относящегося в узлу 'Все переменные' ({0})", item._options.Kind), _Services);
                }
            }

            _attributesArrayAll.Add(iAttr);
            // _all_items_cnt follows the list's count after each addition.
            _all_items_cnt = _attributesArrayAll.GetCount();

            if (fSubscribed)
            {
                _attributesArraySubscribe.Add(iAttr);
            }           
            
            return (iAttr);
        }

        /// <summary>
        /// Produces the OPC value for an item. Link kinds are answered first by
        /// GetOpcValueByItem4Connection, and a non-null result ends the call. Other items need
        /// attributes from ParseItemAttributes and are dispatched on _bigSourceName to a reader of
        /// the cached tables. Each reader returns NOT_AVAILABLE with a placeholder of the item's
        /// type while its data is unknown or _connectionStatus is 0.
        /// </summary>
        public override OpcValue GetOpcValueByItem(DriverItem item)
        {
            if (item == null)
            {
                throw new UserException("Недопустимое значение параметра!", _Services);
            }
            ItemAttributesSk323 iAttr = null;

            OpcValue ovl = GetOpcValueByItem4Connection(item);
            if (ovl != null)
            {
                return ovl;
            }

            // The attributes must be the SK-3-21 type; the cast throws for any other kind of
            // attributes.
            iAttr = (ItemAttributesSk323)item._iAttr;
            if (iAttr == null)
            {
                throw new UserException(string.Format("Не найдены атрибуты для элемента {0}", item._options.Kind), _Services);
            }

            switch (iAttr._bigSourceName)
            {
                case ItemAttributesSk323.BIG_SOURCE_NAME.DATE_TIME:                
                    return (GetOpcValueByItem4DateTime(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.ANALOG_VALUE:
                    return (GetOpcValueByItem4AnalogValues(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                    return (GetOpcValueByItem4AvarPredSit(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INP_REG:
                    return (GetOpcValueByItem4SostInpReg(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INPUTS:
                    return (GetOpcValueByItem4SostInputs(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.SYSTEM_SOST:
                    return (GetOpcValueByItem4SystemSost(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_OUT:
                    return (GetOpcValueByItem4SostOut(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.SOST_REG:
                    return (GetOpcValueByItem4SostReg(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.DISPLAY:
                    return (GetOpcValueByItem4Display(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                    return (GetOpcValueByItem4AnalogSensors(iAttr));                
                case ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_REGULATORS:
                    return (GetOpcValueByItem4Regulators(iAttr));

                case ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_SYSTEM:
                    return (GetOpcValueByItem4System(iAttr));

                case ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_IM:
                    return (GetOpcValueByItem4IM(iAttr));

                case ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK:
                    return (GetOpcValueByItem4TempGraphik(iAttr));

                default:
                    throw new UserException(string.Format("Необрабатываемый тип данных (элемент {0})", item._options.Kind), _Services);
            }
        }

        // Parse Section
         
        public void ParseAnalogValues(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {   
            // Current analog value item. N becomes index N-1 into the record's values and the
            // sensor table. An Interval property, when present, replaces the zero default.
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.ANALOG_VALUE;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }            
            // int.Parse throws FormatException when the suffix is not a number.
            iAttr._RegPurpose = int.Parse(kind) - 1;
            // Params.19 gives index 18 and is refused.
            if (iAttr._RegPurpose >= 18) 
            {
                throw new UserException(string.Format("Необрабатываемый тип данных ({0})", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Reads one analog value from the current record. A sensor marked NO_PARAM gives 0.0 with
        /// UNCERTAIN quality.
        /// </summary>
        public OpcValue GetOpcValueByItem4AnalogValues(ItemAttributesSk323 iAttr)
        {
            AnalogValuesArray array = null;
            OpcValue ovl;
            DateTime stamp = DateTime.Now;

            switch(iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    array = _CurrentRecord.m_AnalogValues;
                    break;                
                default:
                    throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            
            // The 0.0 placeholder keeps the double type while the record is unknown or the link is
            // down.
            if (array._IsUnknown || _connectionStatus == 0)
            {
                return (new OpcValue(0.0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
            }

            try
            {
                if (m_MbAnalogParams._Params[iAttr._RegPurpose]._ShortType == MbAnalogParams.TShortType.NO_PARAM)
                {
                    ovl = new OpcValue(0.0, OpcQuality.UNCERTAIN, stamp);        // Если параметр не используется, то VALUE_EQUAL_NOSTATUS = 0 для NAN            
                    return ovl;                    
                }

                // The same index selects the value here and, above, the sensor settings that
                // decide whether it is in use.
                ovl = new OpcValue(array._Vals[iAttr._RegPurpose], OpcQuality.GOOD, stamp);

                return ovl;
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Reads an alarm flag or a packed group. BitArray items (type SizeAwar_PredSit) return
        /// four bytes of the alarm array, from byte _NsRegInd * 4, as an Int32 in BitConverter's
        /// machine order. A flag item returns the bit at its type number, with GOOD quality only
        /// when the matching enable bit is set.
        /// </summary>
        public OpcValue GetOpcValueByItem4AvarPredSit(ItemAttributesSk323 iAttr)
        {
            ByteValuesArray array = null;
            ByteValuesArray bitsEnable = null;
            OpcValue ovl;
            DateTime stamp = DateTime.Now;            

            switch(iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    array = _CurrentRecord.m_AvarPredSitsArray._ByteArray;
                    bitsEnable = _CurrentRecord.m_AvarPredSitsArray._BitsEnable;
                    break;                
                default:
                    throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }

            if (array._IsUnknown || _connectionStatus == 0)
            {
                // Packed items get an int placeholder and flags a bool one, so the item type stays
                // stable while data is missing.
                if (iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit)
                {
                    return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
                else
                {
                    return (new OpcValue(false, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
            }

            try
            {
                if (iAttr._AvarPredSitType == AvarPredSit.Avar_PredSit.SizeAwar_PredSit)
                {
                    ovl = new OpcValue(BitConverter.ToInt32(array._Vals, iAttr._NsRegInd * 4), OpcQuality.GOOD, System.DateTime.Now);
                    return ovl;
                }

                // Example: type 10 is byte 1, mask 0x80 >> 2 = 0x20.
                bool bValue = GetBit(array._Vals, (int)iAttr._AvarPredSitType, false);
                OpcQuality OVQuality;
                // The enable bit comes from GetFromBuffer_AvarPredSits, set when the flag's sensor
                // or contact is configured.
                if (GetBit(bitsEnable._Vals, (int)iAttr._AvarPredSitType, false))
                {
                    OVQuality = OpcQuality.GOOD;
                }
                else
                {
                    OVQuality = OpcQuality.UNCERTAIN;
                }
                ovl = new OpcValue(bValue, OVQuality, System.DateTime.Now);
                return ovl;
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Reads bit NomerBit of a packed buffer, counting from the most significant bit of byte 0:
        /// bit 0 is 0x80 of byte 0 and bit 9 is 0x40 of byte 1. With IsSostOut, bits 0..7 are
        /// mirrored within byte 0 (7 - n), so bit 0 becomes 0x01 of byte 0. Later bytes keep the
        /// high-bit-first order. An index past the buffer throws IndexOutOfRangeException.
        /// </summary>
        public bool GetBit(byte[] buffer, int NomerBit, bool IsSostOut)
        {
            byte i;
            byte j;

            if (IsSostOut)
            {
                NomerBit = NomerBit < 8 ? 7 - NomerBit : NomerBit;
            }

            i = (byte)(0x80 >> (NomerBit % 8));
            j = (byte)(buffer[NomerBit / 8]);
            if((j & i) != 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Sets or clears a bit using the same numbering as GetBit; any non-zero Var sets it.
        /// </summary>
        private void PutBit(byte[] buffer, int NomerBit, byte Var, bool IsSostOut)
        {
            byte i;
            if (IsSostOut)
            {
                NomerBit = NomerBit < 8 ? 7 - NomerBit : NomerBit;
            }

            i = (byte)(0x80 >> (NomerBit % 8));
            if (Var > 0) 
            {
                buffer[NomerBit / 8] |= i;
            } 
            else 
            {
                // ~(~b | m) equals b & ~m. For b 0xFF and m 0x20 the result is 0xDF, clearing only
                // that bit.
                buffer[NomerBit / 8] = (byte)~(~buffer[NomerBit / 8] | i);
            }
        }

        /// <summary>
        /// Decides whether an alarm index has a configured source. 1 lets the flag report GOOD; 0
        /// leaves it UNCERTAIN. Values outside the listed cases throw.
        /// </summary>
        public byte GetEnableBit4AvarPredSit(int type)
        {
            switch((AvarPredSit.Avar_PredSit)type)
            {
                case AvarPredSit.Avar_PredSit.Analog1_aW:
                case AvarPredSit.Avar_PredSit.Analog1_aN:
                case AvarPredSit.Avar_PredSit.Analog1_pW:
                case AvarPredSit.Avar_PredSit.Analog1_pN:
                case AvarPredSit.Avar_PredSit.Analog2_aW:
                case AvarPredSit.Avar_PredSit.Analog2_aN:
                case AvarPredSit.Avar_PredSit.Analog2_pW:
                case AvarPredSit.Avar_PredSit.Analog2_pN:
                case AvarPredSit.Avar_PredSit.Analog3_aW:
                case AvarPredSit.Avar_PredSit.Analog3_aN:
                case AvarPredSit.Avar_PredSit.Analog3_pW:
                case AvarPredSit.Avar_PredSit.Analog3_pN:
                case AvarPredSit.Avar_PredSit.Analog4_aW:
                case AvarPredSit.Avar_PredSit.Analog4_aN:
                case AvarPredSit.Avar_PredSit.Analog4_pW:
                case AvarPredSit.Avar_PredSit.Analog4_pN:
                case AvarPredSit.Avar_PredSit.Analog5_aW:
                case AvarPredSit.Avar_PredSit.Analog5_aN:
                case AvarPredSit.Avar_PredSit.Analog5_pW:
                case AvarPredSit.Avar_PredSit.Analog5_pN:
                case AvarPredSit.Avar_PredSit.Analog6_aW:
                case AvarPredSit.Avar_PredSit.Analog6_aN:
                case AvarPredSit.Avar_PredSit.Analog6_pW:
                case AvarPredSit.Avar_PredSit.Analog6_pN:
                case AvarPredSit.Avar_PredSit.Analog7_aW:
                case AvarPredSit.Avar_PredSit.Analog7_aN:
                case AvarPredSit.Avar_PredSit.Analog7_pW:
                case AvarPredSit.Avar_PredSit.Analog7_pN:
                case AvarPredSit.Avar_PredSit.Analog8_aW:
                case AvarPredSit.Avar_PredSit.Analog8_aN:
                case AvarPredSit.Avar_PredSit.Analog8_pW:
                case AvarPredSit.Avar_PredSit.Analog8_pN:
                case AvarPredSit.Avar_PredSit.Analog9_aW:
                case AvarPredSit.Avar_PredSit.Analog9_aN:
                case AvarPredSit.Avar_PredSit.Analog9_pW:
                case AvarPredSit.Avar_PredSit.Analog9_pN:
                case AvarPredSit.Avar_PredSit.Analog10_aW:
                case AvarPredSit.Avar_PredSit.Analog10_aN:
                case AvarPredSit.Avar_PredSit.Analog10_pW:
                case AvarPredSit.Avar_PredSit.Analog10_pN:
                case AvarPredSit.Avar_PredSit.Analog11_aW:
                case AvarPredSit.Avar_PredSit.Analog11_aN:
                case AvarPredSit.Avar_PredSit.Analog11_pW:
                case AvarPredSit.Avar_PredSit.Analog11_pN:
                case AvarPredSit.Avar_PredSit.Analog12_aW:
                case AvarPredSit.Avar_PredSit.Analog12_aN:
                case AvarPredSit.Avar_PredSit.Analog12_pW:
                case AvarPredSit.Avar_PredSit.Analog12_pN:
                case AvarPredSit.Avar_PredSit.Analog13_aW:
                case AvarPredSit.Avar_PredSit.Analog13_aN:
                case AvarPredSit.Avar_PredSit.Analog13_pW:
                case AvarPredSit.Avar_PredSit.Analog13_pN:
                case AvarPredSit.Avar_PredSit.Analog14_aW:
                case AvarPredSit.Avar_PredSit.Analog14_aN:
                case AvarPredSit.Avar_PredSit.Analog14_pW:
                case AvarPredSit.Avar_PredSit.Analog14_pN:
                case AvarPredSit.Avar_PredSit.Analog15_aW:
                case AvarPredSit.Avar_PredSit.Analog15_aN:
                case AvarPredSit.Avar_PredSit.Analog15_pW:
                case AvarPredSit.Avar_PredSit.Analog15_pN:
                case AvarPredSit.Avar_PredSit.Analog16_aW:
                case AvarPredSit.Avar_PredSit.Analog16_aN:
                case AvarPredSit.Avar_PredSit.Analog16_pW:
                case AvarPredSit.Avar_PredSit.Analog16_pN:
                case AvarPredSit.Avar_PredSit.Analog17_aW:
                case AvarPredSit.Avar_PredSit.Analog17_aN:
                case AvarPredSit.Avar_PredSit.Analog17_pW:
                case AvarPredSit.Avar_PredSit.Analog17_pN:
                case AvarPredSit.Avar_PredSit.Analog18_aW:
                case AvarPredSit.Avar_PredSit.Analog18_aN:
                case AvarPredSit.Avar_PredSit.Analog18_pW:
                case AvarPredSit.Avar_PredSit.Analog18_pN:
                    // Four flags per sensor: type / 4 gives the sensor index, so types 8..11 map
                    // to sensor index 2.
                    return GetEnableBit4AnalogParam((int)(type / 4));

                case AvarPredSit.Avar_PredSit.SizePredNastr:
                case AvarPredSit.Avar_PredSit.D2_Ns:
                case AvarPredSit.Avar_PredSit.D3_Ns:
                case AvarPredSit.Avar_PredSit.D4_Ns:
                case AvarPredSit.Avar_PredSit.D5_Ns:
                case AvarPredSit.Avar_PredSit.D6_Ns:
                case AvarPredSit.Avar_PredSit.D7_Ns:
                case AvarPredSit.Avar_PredSit.D8_Ns:
                case AvarPredSit.Avar_PredSit.D9_Ns:
                case AvarPredSit.Avar_PredSit.D10_Ns:
                case AvarPredSit.Avar_PredSit.D11_Ns:
                case AvarPredSit.Avar_PredSit.D12_Ns:
                case AvarPredSit.Avar_PredSit.D13_Ns:
                case AvarPredSit.Avar_PredSit.D14_Ns:
                case AvarPredSit.Avar_PredSit.D15_Ns:
                case AvarPredSit.Avar_PredSit.D16_Ns:
                    // The offset from D1_Ns gives the 0-based analog sensor index.
                    return GetEnableBit4AnalogParam(type - (int)AvarPredSit.Avar_PredSit.D1_Ns);

                case AvarPredSit.Avar_PredSit.SizeSizeAwar_PredSit_NoReg:
                case AvarPredSit.Avar_PredSit.D2_RP:
                case AvarPredSit.Avar_PredSit.D3_RP:
                case AvarPredSit.Avar_PredSit.D4_RP:
                case AvarPredSit.Avar_PredSit.D5_RP:
                case AvarPredSit.Avar_PredSit.D6_RP:
                case AvarPredSit.Avar_PredSit.D7_RP:
                case AvarPredSit.Avar_PredSit.D8_RP:
                case AvarPredSit.Avar_PredSit.D9_RP:
                case AvarPredSit.Avar_PredSit.D10_RP:
                case AvarPredSit.Avar_PredSit.D11_RP:
                case AvarPredSit.Avar_PredSit.D12_RP:
                case AvarPredSit.Avar_PredSit.D13_RP:
                case AvarPredSit.Avar_PredSit.D14_RP:
                case AvarPredSit.Avar_PredSit.D15_RP:
                case AvarPredSit.Avar_PredSit.D16_RP:
                case AvarPredSit.Avar_PredSit.D17_RP:
                case AvarPredSit.Avar_PredSit.D18_RP:
                case AvarPredSit.Avar_PredSit.D19_RP:
                case AvarPredSit.Avar_PredSit.D20_RP:
                case AvarPredSit.Avar_PredSit.D21_RP:
                case AvarPredSit.Avar_PredSit.D22_RP:
                case AvarPredSit.Avar_PredSit.D23_RP:
                case AvarPredSit.Avar_PredSit.D24_RP:
                case AvarPredSit.Avar_PredSit.D25_RP:
                case AvarPredSit.Avar_PredSit.D26_RP:
                case AvarPredSit.Avar_PredSit.D27_RP:
                case AvarPredSit.Avar_PredSit.D28_RP:
                case AvarPredSit.Avar_PredSit.D29_RP:
                case AvarPredSit.Avar_PredSit.D30_RP:
                case AvarPredSit.Avar_PredSit.D31_RP:
                case AvarPredSit.Avar_PredSit.D32_RP:                    
                    // The offset from D1_RP gives a 0-based contact number, which is enabled while
                    // some regulator uses it.
                    return GetEnableBit4SensPoloj(type - (int)AvarPredSit.Avar_PredSit.D1_RP);        

                case AvarPredSit.Avar_PredSit.NSpit:
                case AvarPredSit.Avar_PredSit.NsACP_A:
                case AvarPredSit.Avar_PredSit.NsHour:
                case AvarPredSit.Avar_PredSit.NsFlash:
                case AvarPredSit.Avar_PredSit.NsPit_P:
                    return 1;                    

                case AvarPredSit.Avar_PredSit.NsKsKalibr:
                case AvarPredSit.Avar_PredSit.NsKsNastr:
                    // Enabled only from software version 80 upward; 0x41 (65) disables these flags
                    // and 0x50 (80) enables them.
                    return (byte)((_SoftwareVersion < 80) ? 0 : 1);

                // Rez and Rez5..Rez8 return 0 unconditionally.
                case AvarPredSit.Avar_PredSit.Rez:
                    return 0;

                case AvarPredSit.Avar_PredSit.R1Arm:
                case AvarPredSit.Avar_PredSit.R2Arm:
                case AvarPredSit.Avar_PredSit.R3Arm:
                case AvarPredSit.Avar_PredSit.R4Arm:
                    return (1);

                case AvarPredSit.Avar_PredSit.Rez5:
                case AvarPredSit.Avar_PredSit.Rez6:
                case AvarPredSit.Avar_PredSit.Rez7:
                case AvarPredSit.Avar_PredSit.Rez8:
                    return (0);

                default:
                    throw new UserException(string.Format("Необрабатываемый тип авар./пред. ситуации (тип {0})", type), _Services);
            }
        }

        /// <summary>
        /// 1 unless the sensor's _ShortType is NO_PARAM.
        /// </summary>
        public byte GetEnableBit4AnalogParam(int InputNo)
        {
            if (m_MbAnalogParams._Params[InputNo]._ShortType == MbAnalogParams.TShortType.NO_PARAM)
            {
                return (0);
            }

            return (1);
        }

        /// <summary>
        /// Returns 1 if any used regulator lists SensPoloj as its open, close, AVAR or manual
        /// contact. A field holding 32 is skipped, matching the regulator reader, which shows 32 as
        /// "нет".
        /// </summary>
        public byte GetEnableBit4SensPoloj(int SensPoloj)
        {
            for (int i = 0; i < m_Regs._UsedParamsCnt; i++)
            {
                if (m_Regs._Regs[i].NomerKontDpOp != 32 && m_Regs._Regs[i].NomerKontDpOp == SensPoloj)
                {
                    return (1);
                }
                if (m_Regs._Regs[i].NomerKontDpCl != 32 && m_Regs._Regs[i].NomerKontDpCl == SensPoloj)
                {
                    return (1);
                }
                if (m_Regs._Regs[i].NomerKontDpAvar != 32 && m_Regs._Regs[i].NomerKontDpAvar == SensPoloj)
                {
                    return (1);
                }
                if (m_Regs._Regs[i].NomerKontDpArm != 32 && m_Regs._Regs[i].NomerKontDpArm == SensPoloj)
                {
                    return (1);
                }
            }
            return (0);
        }

        /// <summary>
        /// Alarm item attributes. BitArray_N stores the SizeAwar_PredSit marker and word index N-1.
        /// Other names are looked up by exact match in AvarPredSit._strTypes, and the index found
        /// becomes the flag's bit number. An unknown name throws.
        /// </summary>
        public void ParseAvarPredSit(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            AvarPredSit avarPredSit = new AvarPredSit();
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.AVAR_PRED_SIT;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }

            int k = -1;
            if(kind.StartsWith("BitArray"))
            {
                iAttr._AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
                kind = kind.Replace("BitArray_", "");
                iAttr._NsRegInd = int.Parse(kind) - 1;
                return;
            }

            // Linear search over the names below SizeAwar_PredSit; the first exact match wins.
            for (int i = 0; i < (int)AvarPredSit.Avar_PredSit.SizeAwar_PredSit; i++)
            {
                if (kind == avarPredSit._strTypes[i])
                {
                    k = i;
                    break;
                }
            }

            if(k == -1)
            {
                throw new UserException(string.Format("Недопустимый тип данных для элемента НС {0}", item._options.Kind), _Services);
            }

            iAttr._AvarPredSitType = (AvarPredSit.Avar_PredSit)k;
        }

        /// <summary>
        /// Regulator input item N.x: for example "2.c" gives regulator index 1 and CLOSE. The text
        /// before the first dot must parse as an integer, and the suffix must be o, c, a or m.
        /// </summary>
        public void ParseSostInpReg(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            AvarPredSit avarPredSit = new AvarPredSit();
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INP_REG;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }            
            int i = kind.IndexOf('.', 0);  //  ищем разделитель
            if (i == -1)
            {
                throw new UserException(string.Format("Недопустимый тип данных для элемента Состояние входов регулятора {0}", item._options.Kind), _Services);
            }
            
            string strTemp1 = kind.Substring(0, i);
            string strTemp2 = kind.Substring(i + 1);

            iAttr._RegPurpose = int.Parse(strTemp1) - 1;
            switch (strTemp2)
            {
                case "o":
                    iAttr._SensorType = REG.SensorType.OPEN;
                    break;
                case "c":
                    iAttr._SensorType = REG.SensorType.CLOSE;
                    break;
                case "a":
                    iAttr._SensorType = REG.SensorType.AVAR;
                    break;
                case "m":
                    iAttr._SensorType = REG.SensorType.MANUAL;
                    break;
                default:
                    throw new UserException(string.Format("Недопустимый тип Регулятора (о/с/з) {0}", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Reads the input bit for one contact of a regulator. The contact number selected by
        /// _SensorType is used as the bit index into the input state bytes.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostInpReg(ItemAttributesSk323 iAttr)
        {
            ByteValuesArray array = null;
            DateTime stamp = DateTime.Now;

            switch(iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    array = _CurrentRecord.m_SostInpReg;
                    break;                
                default:
                    throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            
            if (array._IsUnknown || _connectionStatus == 0)
            {
                return (new OpcValue(false, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
            }

            try
            {
                // A regulator whose NomerKont is 24 is reported as not in use: false with
                // UNCERTAIN quality.
                if (m_Regs._Regs[iAttr._RegPurpose].NomerKont == 24)
                {
                    return new OpcValue(false, OpcQuality.UNCERTAIN, System.DateTime.Now);
                }

                int i = 0;
                switch (iAttr._SensorType)
                {
                    case REG.SensorType.OPEN:
                        i = m_Regs._Regs[iAttr._RegPurpose].NomerKontDpOp;
                        break;
                    case REG.SensorType.CLOSE:
                        i = m_Regs._Regs[iAttr._RegPurpose].NomerKontDpCl;
                        break;
                    case REG.SensorType.AVAR:
                        i = m_Regs._Regs[iAttr._RegPurpose].NomerKontDpAvar;
                        break;
                    case REG.SensorType.MANUAL:
                        i = m_Regs._Regs[iAttr._RegPurpose].NomerKontDpArm;
                        break;
                    default:
                        throw new UserException(string.Format("Недопустимый тип контакта Регулятора (о/с/з) {0}", iAttr._DriverItem._options.Kind), _Services);
                }

                // Contact number 32 means no contact is assigned, reported as false with UNCERTAIN
                // quality.
                if (i == 32)
                {
                    return new OpcValue(false, OpcQuality.UNCERTAIN, System.DateTime.Now);
                }
                // Example: contact number 9 reads byte 1, mask 0x40.
                return new OpcValue(GetBit(array._Vals, i, false), OpcQuality.GOOD, System.DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Clock item; only the name DateTime is accepted.
        /// </summary>
        public void ParseDateTime(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.DATE_TIME;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }
            int i = kind.IndexOf('.', 0);  //  ищем разделитель
            if (kind != "DateTime")
            {
                throw new UserException(string.Format("Недопустимый тип данных для элемента Состояние входов регулятора {0}", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Builds a DateTime from the record's clock fields. An invalid combination such as month 0
        /// throws ArgumentOutOfRangeException, which is rethrown as UserException.
        /// </summary>
        public OpcValue GetOpcValueByItem4DateTime(ItemAttributesSk323 iAttr)
        {
            TChrono chrono = null;

            switch(iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    chrono = _CurrentRecord.m_Chrono;
                    break;
                default:
                    throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            
            if (chrono._IsUnknown || _connectionStatus == 0)
            {
                return (new OpcValue(new DateTime(0), OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
            }

            try
            {
                return new OpcValue(new DateTime(chrono._Year, chrono._Month, chrono._Day, chrono._Hour, chrono._Minute, chrono._Second), OpcQuality.GOOD, System.DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// val selects the number and str the text from SystemStandart.StrSostEnum.
        /// </summary>
        public void ParseSystemSost(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.SYSTEM_SOST;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }
            switch (kind)
            {
                case "val":
                    iAttr._SystemSostIsVal = true;
                    break;
                case "str":
                    iAttr._SystemSostIsVal = false;
                    break;
                default:
                    throw new UserException(string.Format("Неизвестный тип для элемента Состояние системы {0}", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Byte 0 of the state bytes is the controller state. Values above 9 give BAD quality with
        /// 0 or a fixed text. Values 0..9 are returned as the number or index StrSostEnum of a
        /// newly built SystemStandart.
        /// </summary>
        public OpcValue GetOpcValueByItem4SystemSost(ItemAttributesSk323 iAttr) 
        {
            ByteValuesArray array = null;
            SystemStandart systemSost;
            DateTime stamp = DateTime.Now;

            switch(iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    array = _CurrentRecord.m_SystemSost;
                    break;                
                default:
                    throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            
            if (array._IsUnknown || _connectionStatus == 0)
            {
                if (iAttr._SystemSostIsVal)
                {
                    return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
                else
                {
                    return (new OpcValue("", OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
            }

            try
            {
                if (iAttr._SystemSostIsVal)
                {
                    if (array._Vals[0] > 9)
                    {
                        return (new OpcValue(0, OpcQuality.BAD, System.DateTime.Now));
                    }

                    return new OpcValue((int)array._Vals[0], OpcQuality.GOOD, System.DateTime.Now);
                }
                systemSost = new SystemStandart(_Services);
                if (array._Vals[0] > 9)
                {
                    return (new OpcValue("Неизвестное состояние!", OpcQuality.BAD, System.DateTime.Now));
                }
                return new OpcValue(systemSost.StrSostEnum[(int)array._Vals[0]], OpcQuality.GOOD, System.DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Output item. BitArray_N stores marker 24 in _NsRegInd and word index N-1 in _RegPurpose.
        /// A plain N must be 1..24 and becomes bit index N-1.
        /// </summary>
        public void ParseSostOut(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.SOST_OUT;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }

            if (kind.StartsWith("BitArray"))
            {
                iAttr._NsRegInd = 24;
                kind = kind.Replace("BitArray_", "");
                iAttr._RegPurpose = int.Parse(kind) - 1;
                return;
            }

            iAttr._NsRegInd = int.Parse(kind) - 1;
            if ( iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 24) 
            {
                throw new UserException(string.Format("Необрабатываемое значение номера выхода (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Reads one output bit or a packed group of outputs.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostOut(ItemAttributesSk323 iAttr)
        {
            ByteValuesArray array = null;
            DateTime stamp = DateTime.Now;
            
            switch(iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    array = _CurrentRecord.m_SostOut;
                    break;                
                default:
                    throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            
            if (array._IsUnknown || _connectionStatus == 0)
            {
                if (iAttr._NsRegInd == 24)
                {
                    return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
                else
                {
                    return (new OpcValue(false, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
            }

            try
            {
                // The packed read works on a copy with byte 0 bit-reversed, so byte 0's outputs
                // are high-bit-first like the other bytes. The four bytes from _RegPurpose * 4 are
                // then read as an Int32.
                if (iAttr._NsRegInd == 24)
                {
                    byte[] buffer = new byte[array._Vals.Length];
                    Array.Copy(array._Vals, 0, buffer, 0, buffer.Length);
                    buffer[0] = ReverseBitsOfByte(buffer[0]);
                    return new OpcValue(BitConverter.ToInt32(buffer, iAttr._RegPurpose * 4), OpcQuality.GOOD, System.DateTime.Now);
                }

                // Single outputs use IsSostOut, so SostOut.1 is 0x01 of byte 0 and SostOut.9 is
                // 0x80 of byte 1.
                return new OpcValue(GetBit(array._Vals, iAttr._NsRegInd, true), OpcQuality.GOOD, System.DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Mirrors the bit order of one byte using GetBit and PutBit: 0x01 becomes 0x80 and 0x06
        /// becomes 0x60.
        /// </summary>
        public byte ReverseBitsOfByte(byte src_b)
        {
            byte[] src = new byte[1];
            byte[] dst = new byte[1];
            src[0] = src_b;
            for (int i = 0; i < 8; i++)
            {
                byte temp = GetBit(src, i, false) ? (byte)(1): (byte)0;
                PutBit(dst, 7 - i, temp, false);
            }
            return dst[0];
        }

        /// <summary>
        /// Regulator state item. BitArray_N stores marker 4 in _RegPurpose and word index N-1 in
        /// _NsRegInd. A plain N becomes byte index N-1, and N above 4 throws.
        /// </summary>
        public void ParseSostReg(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.SOST_REG;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }
            if (kind.StartsWith("BitArray"))
            {
                iAttr._RegPurpose = 4;
                kind = kind.Replace("BitArray_", "");
                iAttr._NsRegInd = int.Parse(kind) - 1;
                return;
            }
            
            iAttr._RegPurpose = int.Parse(kind) - 1;
            if (iAttr._RegPurpose >= 4)
            {
                throw new UserException(string.Format("Недопустимый тип Регулятора {0}", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Reads a regulator's state byte as an int, or four state bytes from _NsRegInd * 4 as an
        /// Int32 for the packed form.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostReg(ItemAttributesSk323 iAttr)
        {
            ByteValuesArray array = null;
            DateTime stamp = DateTime.Now;
            
            switch(iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    array = _CurrentRecord.m_SostReg;
                    break;                
                default:
                    throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            
            if (array._IsUnknown || _connectionStatus == 0)
            {
                if (iAttr._RegPurpose == 4)
                {
                    return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
                else
                {
                    return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
            }

            try
            {
                if (iAttr._RegPurpose == 4)
                {
                    return new OpcValue(BitConverter.ToInt32(array._Vals, iAttr._NsRegInd * 4), OpcQuality.GOOD, System.DateTime.Now);
                }
                
                // A regulator whose NomerKont is 24 reports 0 with UNCERTAIN quality.
                if (m_Regs._Regs[iAttr._RegPurpose].NomerKont == 24)
                {
                    return (new OpcValue(0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                }
                return new OpcValue((int)array._Vals[iAttr._RegPurpose], OpcQuality.GOOD, System.DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Extracts a 2-bit field, four per byte, with the first field in the top two bits. Example
        /// for no 5: byte 1, position 1, shift (3 - 1) * 2 = 4, result (byte &gt;&gt; 4) &amp; 3.
        /// </summary>
        public byte GetSostRegOrZadv(byte[] buffer, int no)
        {
            byte j = buffer[no / 4];
            byte i = (byte)(no % 4);
            byte k = (byte)(j >> (3 - i) * 2);
            return ((byte)(k & 3));
        }

        /// <summary>
        /// Display items Content, Cursor, Mode and KeyCode. Only KeyCode is marked writable, and
        /// that flag is what Write and ExecuteClientCommand check.
        /// </summary>
        public void ParseDisplay(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.DISPLAY;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }

            switch (kind)
            {
                case "Content":
                    iAttr._DisplayPart = ItemAttributesSk323.DisplayPart.CONTENT;
                    break;
                case "Cursor":
                    iAttr._DisplayPart = ItemAttributesSk323.DisplayPart.CURSOR;
                    break;
                case "Mode":
                    iAttr._DisplayPart = ItemAttributesSk323.DisplayPart.MODE;
                    break;
                case "KeyCode":
                    iAttr._DisplayPart = ItemAttributesSk323.DisplayPart.KEY_CODE;
                    iAttr._WriteEnable = true;
                    break;
                default:
                    throw new UserException(string.Format("Недопустимый тип  в группе Дисплей {0}", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Returns one display part with GOOD quality from the record's display. KeyCode reports
        /// display._KeyCode, which WriteKeyCodeValue sets before each send.
        /// </summary>
        public OpcValue GetOpcValueByItem4Display(ItemAttributesSk323 iAttr)
        {
            DisplayModified display = null;
            DateTime stamp = DateTime.Now;
            
            switch(iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    display = _CurrentRecord.m_Display;
                    break;                
                default:
                    throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            
            if (display._IsUnknown || _connectionStatus == 0)
            {
                switch (iAttr._DisplayPart)
                {
                    case ItemAttributesSk323.DisplayPart.CONTENT:
                        return (new OpcValue("", OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                    case ItemAttributesSk323.DisplayPart.CURSOR:
                        return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                    case ItemAttributesSk323.DisplayPart.MODE:
                        return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                    case ItemAttributesSk323.DisplayPart.KEY_CODE:
                        return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
            }

            try
            {
                switch (iAttr._DisplayPart)
                {
                    case ItemAttributesSk323.DisplayPart.CONTENT:
                        return new OpcValue(display._Content, OpcQuality.GOOD, System.DateTime.Now);
                    case ItemAttributesSk323.DisplayPart.CURSOR:
                        return new OpcValue(display._CursorPos, OpcQuality.GOOD, System.DateTime.Now);
                    case ItemAttributesSk323.DisplayPart.MODE:
                        return new OpcValue(display._Mode, OpcQuality.GOOD, System.DateTime.Now);
                    case ItemAttributesSk323.DisplayPart.KEY_CODE:
                        return new OpcValue(display._KeyCode, OpcQuality.GOOD, System.DateTime.Now);
                    default:
                        throw new UserException(string.Format("Необрабатываемый тип для элемента Дисплей (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Stores a new interval for one item and recomputes the polling interval. The smallest
        /// non-zero _Interval among subscribed items is written into every command of
        /// _SubscribeMdsCmdArray, or zero if none has one. Example: intervals 0, 5 s, 2 s and 10 s
        /// give 2 s; all zero stops subscription reads.
        /// </summary>
        public override void ChangeSubscribeInterval(DriverItem item, TimeSpan interval)
        {
            int i = 0;
            int j = 0;
            ArrayList IAttrArrayArray = new ArrayList();
            IAttrArrayArray.Add(_attributesArrayAll);
            IAttrArrayArray.Add(_attributesArraySubscribe);
            for (i = 0; i < IAttrArrayArray.Count; i++)
            {
                ItemAttributesSk323Array _tempAttributesArray = (ItemAttributesSk323Array)IAttrArrayArray[i];
                for (j = 0; j < _tempAttributesArray.GetCount(); j++)
                {
                    // Only the first attributes object for the item is updated in each list; the
                    // same object sits in both lists.
                    if (_tempAttributesArray.GetAt(j)._DriverItem == item)
                    {
                        _tempAttributesArray.GetAt(j)._Interval = interval;
                        break;
                    }
                }
            }
            
            TimeSpan SubscribeMinInterval = TimeSpan.Zero;
            if (this._attributesArraySubscribe.GetCount() != 0)
            {
                for (i = 0; i < this._attributesArraySubscribe.GetCount(); i++)
                {
                    // The first non-zero interval seeds the minimum, so a zero interval can never
                    // become it.
                    if (SubscribeMinInterval == TimeSpan.Zero && this._attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero)
                    {
                        SubscribeMinInterval = this._attributesArraySubscribe.GetAt(i)._Interval;
                    }
                    if (this._attributesArraySubscribe.GetAt(i)._Interval < SubscribeMinInterval && 
                        this._attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero)
                    {
                        SubscribeMinInterval = this._attributesArraySubscribe.GetAt(i)._Interval;
                    }
                }
            }

            for(i = 0; i < _SubscribeMdsCmdArray.GetCount(); i++)
            {
                _SubscribeMdsCmdArray.GetAt(i)._interval = SubscribeMinInterval;
            }
            IAttrArrayArray.Clear();
        }

        /// <summary>
        /// Queues a one-shot read. The four link kinds are answered at once. Other items with
        /// CURRENT attributes join the direct-read queue for the next WorkLoop and 1 is returned.
        /// Other archive types return 0, which ExecuteClientCommand reports as a failed read.
        /// </summary>
        public override int Read(DriverItem item)
        {
            if (item._options.Kind == "Connection")
            {
                item.UpdateSimpleRead(null);
                return 1;
            }
            if (item._options.Kind == "ModemConnected")
            {
                item.UpdateSimpleRead(null);
                return 1;
            }
            if (item._options.Kind == "Ready4Disconnect")
            {
                item.UpdateSimpleRead(null);
                return 1;
            }
            if (item._options.Kind == "CanDisconnect")
            {
                item.UpdateSimpleRead(null);
                return 1;
            }

            ItemAttributesSk323 iAttr = (ItemAttributesSk323)item._iAttr;            

            switch (iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    // Locked because WorkLoop reads and clears this queue.
                    lock (_attributesArrayDirectRead)
                    {
                        _attributesArrayDirectRead.Add(iAttr);
                    }
                    break;
                default:
                    return 0;
            }

            return 1;
        }

        /// <summary>
        /// Queues a write for the next WorkLoop; items not marked writable return 0. The value is
        /// stored on the shared attributes object, so two writes to one item before WorkLoop runs
        /// leave the later value for both queue entries.
        /// </summary>
        public int Write(DriverItem item, object value)
        {
            ItemAttributesSk323 iAttr = (ItemAttributesSk323)item._iAttr;
            if (!iAttr._WriteEnable)
            {
                return 0;    // значение только для чтения 
            }

            lock (_attributesArrayWrite)
            {
                iAttr._value = value;
                _attributesArrayWrite.Add(iAttr);
            }
            return 1;
        }
        
        /// <summary>
        /// Sensor tune item N_tune: for example "3_tn" gives sensor index 2 and tune tn. A sensor
        /// number above 18 throws, and the tune name must be one of the thirteen listed.
        /// </summary>
        public void ParseAnalogSensors(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }

            // The split is at the first underscore, so the sensor number is everything before it.
            int i = kind.IndexOf('_', 0);  //  ищем разделитель
            if (i == -1)
            {
                throw new UserException(string.Format("Недопустимый тип данных для элемента Аналоговые датчики {0}", item._options.Kind), _Services);
            }
            
            string strTemp1 = kind.Substring(0, i);
            string strTemp2 = kind.Substring(i + 1);

            iAttr._SourceName = ItemAttributesSk323.SOURCE_NAME.TUNES;
            iAttr._NsRegInd = int.Parse(strTemp1) - 1;
            if (iAttr._NsRegInd > 17)
            {
                throw new UserException(string.Format("Недопустимыый номер Аналогового датчика {0}", item._options.Kind), _Services);
            }

            switch (strTemp2)
            {
                case "LongType":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.LongType;
                    break;
                case "Type":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Type;
                    break;
                case "tn":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tn;
                    break;
                case "tv":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tv;
                    break;
                case "Hv":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Hv;
                    break;
                case "WesImp":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.WesImp;
                    break;
                case "MaxVal":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MaxVal;
                    break;
                case "MinVal":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MinVal;
                    break;
                case "TFiltr":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.TFiltr;
                    break;
                case "AvV":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.AvV;
                    break;
                case "AvN":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.AvN;
                    break;
                case "PrV":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.PrV;
                    break;
                case "PrN":
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.PrN;
                    break;
                default:
                    throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Reads one sensor tune. While the sensor entry is unknown or the link is down, text tunes
        /// give an empty string, TFiltr gives 0 and the rest 0.0. A sensor marked NO_PARAM gives
        /// "Не используется" or 0 with UNCERTAIN quality. Some tunes apply only to some sensor
        /// types; the others give 0.0 with UNCERTAIN quality.
        /// </summary>
        public OpcValue GetOpcValueByItem4AnalogSensors(ItemAttributesSk323 iAttr)
        {
            int nTemp;

            try
            {
                MbAnalogParams analogParam = m_MbAnalogParams._Params[iAttr._NsRegInd];

                if (analogParam._IsUnknown || _connectionStatus == 0)
                {
                    switch (iAttr._AnalogSensTune)
                    {
                        case MbAnalogParams.SensorTune.LongType:
                        case MbAnalogParams.SensorTune.Type:
                            return (new OpcValue("", OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                        case MbAnalogParams.SensorTune.tn:
                        case MbAnalogParams.SensorTune.tv:
                        case MbAnalogParams.SensorTune.Hv:
                        case MbAnalogParams.SensorTune.WesImp:
                        case MbAnalogParams.SensorTune.MaxVal:
                        case MbAnalogParams.SensorTune.MinVal:
                        case MbAnalogParams.SensorTune.AvV:
                        case MbAnalogParams.SensorTune.AvN:
                        case MbAnalogParams.SensorTune.PrV:
                        case MbAnalogParams.SensorTune.PrN:
                            return (new OpcValue(0.0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                        case MbAnalogParams.SensorTune.TFiltr:
                            return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                        default:
                            throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}", iAttr._DriverItem._options.Kind), _Services);
                    }
                }

                bool fUseParam = true;
                if(analogParam._ShortType == MbAnalogParams.TShortType.NO_PARAM)
                {
                    fUseParam = false;
                }

                switch (iAttr._AnalogSensTune)
                {
                    case MbAnalogParams.SensorTune.LongType:
                        if (fUseParam)
                        {
                            // The long type selects its name from _StrAnalogParamNames.
                            return new OpcValue(analogParam._StrAnalogParamNames[(int)analogParam._LongType], OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }                        
                    case MbAnalogParams.SensorTune.Type:
                        if (fUseParam)
                        {
                            // DISCHARGE sensors show "F". Others name their sensor from
                            // _PSensorList, or show "Неизвестный" with BAD quality when the type
                            // index is past the list.
                            if(analogParam._ShortType == MbAnalogParams.TShortType.DISCHARGE)
                            {
                                return (new OpcValue("F", OpcQuality.GOOD, System.DateTime.Now));
                            }
                            if(analogParam._Ncx.Type < analogParam._PSensorList.GetLength(0))
                            {
                                return new OpcValue(analogParam._PSensorList[(int)analogParam._Ncx.Type], OpcQuality.GOOD, System.DateTime.Now);
                            }
                            else 
                            {
                                return (new OpcValue("Неизвестный", OpcQuality.BAD, DateTime.Now));                                
                            }
                        }
                        else
                        {
                            return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.tn:
                        if (fUseParam)
                        {
                            // tn reads element 1 of tUstWork and tv reads element 0.
                            return new OpcValue((double)analogParam._Ncx.tUstWork[1], OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.tv:
                        if (fUseParam)
                        {
                            return new OpcValue((double)analogParam._Ncx.tUstWork[0], OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.Hv:
                        // Hv applies only to PRESSURE and LEVEL sensors, WesImp only to DISCHARGE,
                        // and MaxVal and MinVal to every type but DISCHARGE.
                        if (fUseParam && (analogParam._ShortType == MbAnalogParams.TShortType.PRESSURE || analogParam._ShortType == MbAnalogParams.TShortType.LEVEL))
                        {
                            return new OpcValue((double)analogParam._Ncx.Hwc, OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else 
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.WesImp:
                        if (fUseParam && analogParam._ShortType == MbAnalogParams.TShortType.DISCHARGE)
                        {
                            return new OpcValue((double)analogParam._Ncx.WesImp, OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.MaxVal:
                        if (fUseParam && analogParam._ShortType != MbAnalogParams.TShortType.DISCHARGE)
                        {
                            return new OpcValue((double)analogParam._Ncx.Max, OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.MinVal:
                        if (fUseParam && analogParam._ShortType != MbAnalogParams.TShortType.DISCHARGE)
                        {
                            return new OpcValue((double)analogParam._Ncx.Min, OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.TFiltr:
                        if (fUseParam)
                        {
                            return new OpcValue((int)analogParam._Ncx.tFiltr, OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.AvV:
                        // The four limit tunes come from m_Ustavki, four entries per sensor;
                        // sensor index 2 PrV reads entry 2 * 4 + 2 = 10. While m_Ustavki is
                        // unknown they give 0.0.
                        if (fUseParam && !m_Ustavki._IsUnknown)
                        {
                            nTemp = iAttr._NsRegInd * 4;
                            return new OpcValue((double)m_Ustavki._Vals[nTemp], OpcQuality.UNCERTAIN, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.AvN:
                        if (fUseParam && !m_Ustavki._IsUnknown)
                        {
                            nTemp = iAttr._NsRegInd * 4 + 1;
                            return new OpcValue((double)m_Ustavki._Vals[nTemp], OpcQuality.UNCERTAIN, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.PrV:
                        if (fUseParam && !m_Ustavki._IsUnknown)
                        {
                            nTemp = iAttr._NsRegInd * 4 + 2;
                            return new OpcValue((double)m_Ustavki._Vals[nTemp], OpcQuality.UNCERTAIN, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case MbAnalogParams.SensorTune.PrN:
                        if (fUseParam && !m_Ustavki._IsUnknown)
                        {
                            nTemp = iAttr._NsRegInd * 4 + 3;
                            return new OpcValue((double)m_Ustavki._Vals[nTemp], OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    default:
                        throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Regulator tune item N.tune: for example "2.ExtTune5" gives regulator index 1, tune
        /// ExtTune and Nastr index 4. Unknown tune names throw.
        /// </summary>
        public void ParseRegulators(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.TUNES_REGULATORS;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }

            int i = kind.IndexOf('.', 0);  //  ищем разделитель
            if (i == -1)
            {
                throw new UserException(string.Format("Недопустимый тип данных для элемента Регуляторы {0}", item._options.Kind), _Services);
            }
            
            string strTemp1 = kind.Substring(0, i);
            string strTemp2 = kind.Substring(i + 1);

            iAttr._SourceName = ItemAttributesSk323.SOURCE_NAME.TUNES;
            iAttr._RegPurpose = int.Parse(strTemp1) - 1;
            switch (strTemp2)
            {
                case "Type":
                    iAttr._RegTunes = REG.RegTunes.Type;
                    break;
                case "Param":
                    iAttr._RegTunes = REG.RegTunes.Param;
                    break;
                case "NomerKont":
                    iAttr._RegTunes = REG.RegTunes.NomerKont;
                    break;
                case "NomerKontDp":
                    iAttr._RegTunes = REG.RegTunes.NomerKontDp;
                    break;
                case "DpNZ":
                    iAttr._RegTunes = REG.RegTunes.DpNZ;
                    break;
                case "InvLogic":
                    iAttr._RegTunes = REG.RegTunes.InvLogic;
                    break;
                case "GraphikSwitch":
                    iAttr._RegTunes = REG.RegTunes.GraphikSwitch;
                    break;
                case "Tout":
                    iAttr._RegTunes = REG.RegTunes.Tout;
                    break;
                case "ExtTune1":
                case "ExtTune2":
                case "ExtTune3":
                case "ExtTune4":
                case "ExtTune5":
                case "ExtTune6":
                case "ExtTune7":
                    iAttr._RegTunes = REG.RegTunes.ExtTune;
                    strTemp2 = strTemp2.Replace("ExtTune", "");
                    iAttr._NsRegInd = int.Parse(strTemp2) - 1;
                    break;
                case "SostAO_First_First":
                    iAttr._RegTunes = REG.RegTunes.SostAO_First_First;
                    break;
                case "SostAO_First_AO":
                    iAttr._RegTunes = REG.RegTunes.SostAO_First_AO;
                    break;
                case "QuestArm":
                    iAttr._RegTunes = REG.RegTunes.QuestArm;
                    break;
                default:
                    throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Reads one regulator tune as text, an int or a double, with typed placeholders while the
        /// entry is unknown or the link is down.
        /// </summary>
        public OpcValue GetOpcValueByItem4Regulators(ItemAttributesSk323 iAttr)
        {
            try
            {
                REG reg = m_Regs._Regs[iAttr._RegPurpose];

                if (reg._IsUnknown || _connectionStatus == 0)
                {
                    switch (iAttr._RegTunes)
                    {
                        case REG.RegTunes.Type:
                        case REG.RegTunes.Param:
                        case REG.RegTunes.NomerKont:
                        case REG.RegTunes.NomerKontDp:
                        case REG.RegTunes.DpNZ:
                        case REG.RegTunes.InvLogic:
                        case REG.RegTunes.GraphikSwitch:
                        case REG.RegTunes.SostAO_First_First:
                        case REG.RegTunes.SostAO_First_AO:
                        case REG.RegTunes.QuestArm:
                            return (new OpcValue("", OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                        case REG.RegTunes.Tout:
                            return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                        case REG.RegTunes.ExtTune:
                            return (new OpcValue(0.0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                        default:
                            throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}", iAttr._DriverItem._options.Kind), _Services);
                    }
                }

                bool fUseParam = true;
                // NomerKont 24 marks the regulator as not in use: text tunes show "Не
                // используется" and numeric ones 0, with UNCERTAIN quality.
                if(reg.NomerKont == 24)
                {
                    fUseParam = false;
                }

                switch (iAttr._RegTunes)
                {
                    case REG.RegTunes.Type:
                        if (fUseParam)
                        {
                            // Regulator type name from _StrRegTypes, or "Неизвестный" with BAD
                            // quality when the index is out of range.
                            if ((int)reg.Reg < reg._StrRegTypes.GetLength(0))
                            {
                                return new OpcValue(reg._StrRegTypes[(int)reg.Reg], OpcQuality.GOOD, System.DateTime.Now);
                            }
                            else
                            {
                                return (new OpcValue("Неизвестный", OpcQuality.BAD, DateTime.Now));
                            }
                        }
                        else 
                        {
                            return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }

                    case REG.RegTunes.Param:
                        if (fUseParam)
                        {
                            // A fresh MbAnalogParams is built here only for its parameter name
                            // table.
                            MbAnalogParams op2 = new MbAnalogParams(_Services);
                            if ((int)reg.NameParam < op2._StrAnalogParamNames.GetLength(0))
                            {
                                return new OpcValue(op2._StrAnalogParamNames[(int)reg.NameParam], OpcQuality.GOOD, System.DateTime.Now);
                            }
                            else
                            {
                                return (new OpcValue("Неизвестный", OpcQuality.BAD, DateTime.Now));
                            }
                        }
                        else 
                        {
                            return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case REG.RegTunes.NomerKont:
                        if (fUseParam)
                        {
                            // Shows the two contact numbers NomerKont + 1 and NomerKont + 2;
                            // NomerKont 4 gives "5, 6".
                            return new OpcValue(string.Format("{0}, {1}", reg.NomerKont + 1, reg.NomerKont + 2), OpcQuality.GOOD, System.DateTime.Now);
                        }                        
                        return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));                        
                    case REG.RegTunes.NomerKontDp:
                        if (fUseParam)
                        {
                            int nomerDp = 0;
                            string strValue = "";
                            // Open, close, AVAR and manual contacts are joined with "/", each
                            // shown 1-based or as "нет" when 32; 2, 3, 32, 32 gives "3/4/нет/нет".
                            for (int i = 0; i < 4; i++)
                            {
                                nomerDp = 0;
                                switch (i)
                                {
                                    case 0:
                                        nomerDp = reg.NomerKontDpOp != 32 ? reg.NomerKontDpOp + 1 : -1;
                                        break;
                                    case 1:
                                        nomerDp = reg.NomerKontDpCl != 32 ? reg.NomerKontDpCl + 1 : -1;
                                        break;
                                    case 2:
                                        nomerDp = reg.NomerKontDpAvar != 32 ? reg.NomerKontDpAvar + 1 : -1;
                                        break;
                                    case 3:
                                        nomerDp = reg.NomerKontDpArm != 32 ? reg.NomerKontDpArm + 1 : -1;
                                        break;
                                }
                                strValue += nomerDp != -1 ? string.Format("{0}", nomerDp) : "нет";
                                if (i != 3)
                                {
                                    strValue += "/";
                                }
                            }
                            
                            return new OpcValue(strValue, OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case REG.RegTunes.DpNZ:
                        if (fUseParam)
                        {
                            string strTemp = "";
                            string[] dpNzNames = { "нр", "нз", "нет" };
                            // DpNZ 0, 1 or 2 picks "нр", "нз" or "нет".
                            strTemp = dpNzNames[(int)reg.DpNZ];
                            return new OpcValue(strTemp, OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case REG.RegTunes.InvLogic:
                        if (fUseParam)
                        {
                            return new OpcValue(reg.InvLogic != 0 ? "инверсная" : "прямая", OpcQuality.GOOD, System.DateTime.Now);
                        }
                        return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));                        
                    case REG.RegTunes.GraphikSwitch:
                        if (fUseParam)
                        {
                            return new OpcValue(reg.GraphikSwitch != 0 ? "есть" : "нет", OpcQuality.GOOD, System.DateTime.Now);
                        }                        
                        return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));                        
                    case REG.RegTunes.Tout:
                        if (fUseParam)
                        {
                            // Tout is reported halved; 30 gives 15.
                            return new OpcValue(reg.Tout / 2, OpcQuality.GOOD, System.DateTime.Now);
                        }
                        return (new OpcValue(0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                    case REG.RegTunes.ExtTune:
                        if (fUseParam)
                        {
                            return new OpcValue((double)reg.Nastr[iAttr._NsRegInd], OpcQuality.GOOD, System.DateTime.Now);
                        }
                        else
                        {
                            return (new OpcValue(0.0, OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case REG.RegTunes.SostAO_First_First:
                        if (fUseParam)
                        {
                            // Low nibble of SostAO_First: 0 shows "Откр.", 1 shows "Закр." and
                            // anything else "Ошибка"; 0x21 gives "Закр.".
                            int k1 = (int)(reg.SostAO_First & 0xF);
                            switch (k1)
                            {
                                case 0:
                                    return (new OpcValue("Откр.", OpcQuality.GOOD, System.DateTime.Now));
                                case 1:
                                    return (new OpcValue("Закр.", OpcQuality.GOOD, System.DateTime.Now));
                                default:
                                    return (new OpcValue("Ошибка", OpcQuality.GOOD, System.DateTime.Now));
                            }
                        }
                        else
                        {
                            return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case REG.RegTunes.SostAO_First_AO:
                        if (fUseParam)
                        {
                            // High nibble kept in place: 0x00, 0x10 and 0x20 map to three texts
                            // and anything else to "Ошибка"; 0x21 gives "Невозвр.".
                            int k2 = (int)(reg.SostAO_First & 0xF0);
                            switch (k2)
                            {
                                case 0:
                                    return (new OpcValue("Откр.", OpcQuality.GOOD, System.DateTime.Now));
                                case 0x10:
                                    return (new OpcValue("Закр.", OpcQuality.GOOD, System.DateTime.Now));
                                case 0x20:
                                    return (new OpcValue("Невозвр.", OpcQuality.GOOD, System.DateTime.Now));
                                default:
                                    return (new OpcValue("Ошибка", OpcQuality.GOOD, System.DateTime.Now));
                            }
                        }
                        else
                        {
                            return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    case REG.RegTunes.QuestArm:
                        if (fUseParam)
                        {
                            // QuestArm is compared as REG.TRegim: Arm and Awtom get texts, and any
                            // other value shows "Ошибка" with GOOD quality.
                            switch ((REG.TRegim)reg.QuestArm)
                            {
                                case REG.TRegim.Arm:
                                    return (new OpcValue("Ручн.", OpcQuality.GOOD, System.DateTime.Now));
                                case REG.TRegim.Awtom:
                                    return (new OpcValue("Автом.", OpcQuality.GOOD, System.DateTime.Now));
                                default:
                                    return (new OpcValue("Ошибка", OpcQuality.GOOD, System.DateTime.Now));
                            }
                        }
                        else
                        {
                            return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                        }
                    default:
                        throw new UserException(string.Format("Недопустимый тип  в группе Аналоговые датчики {0}", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// KBP is the only system tune accepted.
        /// </summary>
        public void ParseSystem(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_SYSTEM;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }
            string strTemp = kind;
            iAttr._SourceName = ItemAttributesSk323.SOURCE_NAME.TUNES;
            switch (strTemp)
            {
                case "KBP":
                    iAttr._SysTune = SystemStandart.SysTune.KBP;
                    break;
                default:
                    throw new UserException(string.Format("Недопустимый тип  в группе Система {0}", item._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Reads the KBP setting as text: 0 shows "нет" and 1 "есть"; any other value gives BAD
        /// quality.
        /// </summary>
        public OpcValue GetOpcValueByItem4System(ItemAttributesSk323 iAttr)
        {
            try
            {
                SystemStandart q = m_System;

                if (q._IsUnknown || _connectionStatus == 0)
                {
                    switch (iAttr._SysTune)
                    {
                        case SystemStandart.SysTune.KBP:
                            return (new OpcValue("", OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                        default:
                            throw new UserException(string.Format("Недопустимый тип  в группе Система {0}", iAttr._DriverItem._options.Kind), _Services);
                    }
                }

                switch (iAttr._SysTune)
                {
                    case SystemStandart.SysTune.KBP:
                        string[] result = { "нет", "есть" };
                        if (q._KBP < result.GetLength(0))
                        {
                            return new OpcValue(result[(int)q._KBP], OpcQuality.GOOD, System.DateTime.Now);
                        }
                        return (new OpcValue("Неизвестный тип", OpcQuality.BAD, System.DateTime.Now));
                    default:
                        throw new UserException(string.Format("Недопустимый тип  в группе Система {0}", iAttr._DriverItem._options.Kind), _Services);
                }
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// IM.1 or IM.2 become index 0 or 1; other numbers throw.
        /// </summary>
        public void ParseIM(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_IM;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }
            
            string strTemp = kind;
            iAttr._NsRegInd = int.Parse(strTemp) - 1;
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 2)
            {
                throw new UserException(string.Format("Необрабатываемое значение номера ИМ (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Shows the IM's contact number 1-based, or "Нет" when it is 24; 7 gives "8".
        /// </summary>
        public OpcValue GetOpcValueByItem4IM(ItemAttributesSk323 iAttr)
        {
            IM im = m_IM._Vals[iAttr._NsRegInd];

            if (im._IsUnknown || _connectionStatus == 0)
            {
                return (new OpcValue("", OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
            }

            try
            {
                return new OpcValue(im._NomerKont != 24 ? string.Format("{0}", im._NomerKont + 1) : "Нет", OpcQuality.GOOD, System.DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Graph item G.P. G becomes the graph index. "Param" is stored as marker 8, and a point
        /// number P as P-1. Example: "3.5" gives graph 2, point 4.
        /// </summary>
        public void ParseTempGraphiks(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            iAttr._ArchType = archType;

            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }

            int i = kind.IndexOf('.', 0);  //  ищем разделитель
            if (i == -1)
            {
                throw new UserException(string.Format("Недопустимый тип данных для элемента Регуляторы {0}", item._options.Kind), _Services);
            }
            
            string strTemp1 = kind.Substring(0, i);
            string strTemp2 = kind.Substring(i + 1);

            iAttr._TempGraphNo = int.Parse(strTemp1) - 1;
            if (strTemp2 == "Param")
            {
                iAttr._NsRegInd = 8;
                return;
            }
            
            iAttr._NsRegInd = int.Parse(strTemp2) - 1;
        }

        /// <summary>
        /// A graph counts as in use only if its _Param is not SizeNameParam, some used regulator
        /// has that NameParam, and that regulator's GraphikSwitch is non-zero. Otherwise every item
        /// of the graph shows "Не используется" with UNCERTAIN quality.
        /// </summary>
        public OpcValue GetOpcValueByItem4TempGraphik(ItemAttributesSk323 iAttr)
        {
            TempGraphik tempGraph = m_TempGraphiks._Vals[iAttr._TempGraphNo];

            if (tempGraph._IsUnknown || _connectionStatus == 0)
            {
                return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
            }

            try
            {
                bool fUseParam = tempGraph._Param != MbAnalogParams.TLongType.SizeNameParam ? true : false;
                int ind = FingRegByParamName(tempGraph._Param);
                if (ind == -1)
                {
                    fUseParam = false;
                }
                else if(m_Regs._Regs[ind].GraphikSwitch == 0)
                {
                    fUseParam = false;
                }

                if (iAttr._NsRegInd == 8)
                {
                    if (!fUseParam)
                    {
                        return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                    }
                    else
                    {
                        // The parameter name comes from the name table of sensor entry 0.
                        return new OpcValue(m_MbAnalogParams._Params[0]._StrAnalogParamNames[(int)tempGraph._Param], OpcQuality.GOOD, System.DateTime.Now);
                    }
                }

                if (!fUseParam)
                {
                    return (new OpcValue("Не используется", OpcQuality.UNCERTAIN, System.DateTime.Now));
                }

                // A point shows its two values as "v1/v0"; _Vals[4,1] 20 and _Vals[4,0] -5 give
                // "20/-5".
                string strValue = string.Format("{0}/{1}", tempGraph._Vals[iAttr._NsRegInd, 1], tempGraph._Vals[iAttr._NsRegInd, 0]);
                return new OpcValue(strValue, OpcQuality.GOOD, System.DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Index of the first used regulator whose NameParam matches, or -1 when none does.
        /// </summary>
        public int FingRegByParamName(MbAnalogParams.TLongType NameParam)
        {
            int ind = -1;
            for (int i = 0; i < m_Regs._UsedParamsCnt; i++)
            {
                if (m_Regs._Regs[i].NameParam == NameParam) 
                {
                    ind = i;
                    break;
                }
            }
            return (ind);
        }

        /// <summary>
        /// Input item. BitArray_N stores marker 32 in _NsRegInd and word index N-1 in _RegPurpose.
        /// A plain N must be 1..32 and becomes bit index N-1.
        /// </summary>
        public void ParseSostInputs(DriverItem item, ItemAttributesSk323 iAttr, string kind, ItemAttributesSk323.ARCHIVE_TYPE archType)
        {
            AvarPredSit avarPredSit = new AvarPredSit();
            iAttr._ArchType = archType;
            iAttr._bigSourceName = ItemAttributesSk323.BIG_SOURCE_NAME.SOST_INPUTS;
            IProperty IntervalProperty = item._options.Properties.Find("Interval");
            if (IntervalProperty != null)
            {
                iAttr._Interval = (TimeSpan)IntervalProperty.Value;
            }
            if (kind.StartsWith("BitArray"))
            {
                iAttr._NsRegInd = 32;
                kind = kind.Replace("BitArray_", "");
                iAttr._RegPurpose = int.Parse(kind) - 1;
                return;
            }
            
            iAttr._NsRegInd = int.Parse(kind) - 1;
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 32)
            {
                throw new UserException(string.Format("Необрабатываемое значение номера входа (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
        }

        /// <summary>
        /// Single inputs are read high-bit-first without the SostOut mirroring; the packed form
        /// reads an Int32 from _RegPurpose * 4.
        /// </summary>
        public OpcValue GetOpcValueByItem4SostInputs(ItemAttributesSk323 iAttr)
        {
            ByteValuesArray array = null;
            DateTime stamp = DateTime.Now;
            
            switch(iAttr._ArchType)
            {
                case ItemAttributesSk323.ARCHIVE_TYPE.CURRENT:
                    array = _CurrentRecord.m_SostInputs;
                    break;                
                default:
                    throw new UserException(string.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
            
            if (array._IsUnknown || _connectionStatus == 0)
            {
                if (iAttr._NsRegInd == 32)
                {
                    return (new OpcValue(0, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
                else
                {
                    return (new OpcValue(false, OpcQuality.NOT_AVAILABLE, System.DateTime.Now));
                }
            }

            try
            {
                if (iAttr._NsRegInd == 32)
                {
                    return new OpcValue(BitConverter.ToInt32(array._Vals, iAttr._RegPurpose * 4), OpcQuality.GOOD, System.DateTime.Now);
                }

                return new OpcValue(GetBit(array._Vals, iAttr._NsRegInd, false), OpcQuality.GOOD, System.DateTime.Now);
            }
            catch (Exception e)
            {
                throw new UserException(e.Message, _Services);
            }
        }

        /// <summary>
        /// Checks the item setup before a modem link. At least one Connection setting must exist.
        /// When the first setting's _ConnectType is "Модемное", items of kind ModemConnected,
        /// Ready4Disconnect and CanDisconnect must all exist. The first missing one throws with its
        /// label from the second table.
        /// </summary>
        public override void CheckBeforeModemConnect()
        {
            if (_DevCommSettings.Count < 1)
            {
                throw new UserException(string.Format("Не создано ни одной переменной типа 'Канал связи' для переменной 'Устройство'!"), _Services);
            }

            DeviceCommSettings devCommSettings = (DeviceCommSettings)_DevCommSettings[0];
            if (devCommSettings._ConnectType == "Модемное")
            {
                string[] s_TextOfVarNeededItems =
                {
                    "ModemConnected",
                    "Ready4Disconnect",  
                    "CanDisconnect"                   
                };

                string[] s_VarNameOfVarNeededItems =
                {
                    "Соединение с объектом установлено",
                    "Готовность разорвать соединение",
                    "Команда разорвать соединение"
                };

                for (int i = 0; i < 3; i++) 
                {
                    bool fFind = false;
                    for (int j = 0; j < _attributesArrayAll.GetCount(); j++) 
                    {
                        if (_attributesArrayAll.GetAt(j)._DriverItem._options.Kind == s_TextOfVarNeededItems[i]) 
                        {
                            fFind = true;
                            break;
                        }
                    }
                    if (!fFind) 
                    {
                        throw new UserException(string.Format("При коммутируемом соединении должны быть создана ОРС переменная {0}", s_VarNameOfVarNeededItems[i]), _Services);
                    }
                }
            }
        }

        /// <summary>
        /// Resets _deviceConnected so it is signalled again only by the next successful GetConnect.
        /// </summary>
        public override void Clear()
        {
            _deviceConnected.Reset(); 
        }

        /// <summary>
        /// Drains each item's client command queue, oldest first. DirectWrite joins the write queue
        /// as Write does, or gets the bad-rights code if the item is not writable. DirectRead goes
        /// through Read and is answered with _OPC_E_FAIL only when Read returns 0. Advise and
        /// HistoryRead are refused with _OPC_E_FAIL, and Change or unknown types throw out of
        /// WorkLoop.
        /// </summary>
        private int ExecuteClientCommand()
        {
            for (int iVar = 0; iVar < _attributesArrayAll.GetCount(); iVar++)
            {
                DriverItem item = _attributesArrayAll.GetAt(iVar)._DriverItem;
                while (item._clienCmd.GetCount() > 0)
                {
                    ClientCommand clientCmd = item._clienCmd.GetAt(0);
                    ItemAttributesSk323 iAttr = (ItemAttributesSk323)item._iAttr;
                    switch (clientCmd._type)
                    {
                        case ClientCommand.TType.DirectWrite:
                            if (!iAttr._WriteEnable)
                            {
                                // The refusal goes through the command's own answer object, and
                                // the item's _writing is cleared.
                                clientCmd._writing_answer.OnWrite(-1073479674); //_OPC_E_BADRIGHTS
                                item._writing = null;
                            }
                            else
                            {
                                lock (_attributesArrayWrite)
                                {
                                    iAttr._value = clientCmd._writing_value;
                                    _attributesArrayWrite.Add(iAttr);
                                }
                            }

                            break;
                        case ClientCommand.TType.DirectRead:
                            if (Read(item) < 1)
                            {
                                clientCmd._reading_answer.OnRead((int)MainDriver.StatusCodes._OPC_E_FAIL);
                            }
                            break;
                        case ClientCommand.TType.Advise:
                            clientCmd._advise_answer.OnRead((int)MainDriver.StatusCodes._OPC_E_FAIL);
                            break;
                        case ClientCommand.TType.HistoryRead:
                            clientCmd._history_read_answer.OnRead((int)MainDriver.StatusCodes._OPC_E_FAIL);
                            break;
                        case ClientCommand.TType.Change:
                            throw new UserException("Неподдерживаемая команда ClientCommand (Change)!", _Services);
                        default:
                            throw new UserException("Неподдерживаемая команда ClientCommand!", _Services);
                    }
                    // Removal comes after handling, so a command that throws stays at the head of
                    // its queue.
                    item._clienCmd.Remove(clientCmd);
                }
            }

            return (1);
        }  

        /// <summary>
        /// Analog parameter table, read through CommonRead with 30-byte entries.
        /// </summary>
        public int ReadAnalogParams()
        {
            m_MbAnalogParams.Clear();
            if (this.CommonRead(TModbusNames.CodeAnalogM, 30, ModbusCommand.CommandEnum.READ_ANALOG_SENSORS, null) < 1)
            {
                return 0;
            }

            return 1;
        }

        /// <summary>
        /// Returns 1 unconditionally, so disconnecting is allowed at any time.
        /// </summary>
        public override int CheckReady4Disconnect()
        {
            return (1);
        }       

        static System.DateTime _CheckTime = System.DateTime.Now;        
	};    
}
