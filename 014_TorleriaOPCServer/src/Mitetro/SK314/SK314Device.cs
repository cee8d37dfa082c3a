/*
 * Talks to one controller through Modbus requests and publishes its data as OPC items. GetConnect
 * runs a fixed handshake. It first checks the version reply, which also picks between the standard
 * and older layouts. It then loads the device's table of struct descriptions into m_InfoModbus and
 * reads every tune block; all later reads find their struct by code in that table. Item names pass
 * the GetKindOfItem whitelist and become ItemAttributesSk314 records through ParseItemAttributes.
 * Read and Write queue those records, and WorkLoop, only in WORK status, drains client commands,
 * sends key-code writes, refreshes the full current record and serves queued direct reads. The
 * GetOpcValueByItem* methods combine the cached record, the tune blocks and _connectionStatus into
 * a typed value with a quality code.
 */
using System;
using AlvaVio.MasterOpc.Common;
using AlvaVio.OPC;


namespace Torleria.OPC.Server.Mitetro.SK314
{
	//
	/// <summary>
	/// The SK314Device class
	/// </summary>
	///
	//=============================================================== class SK314Device ===============
	internal class SK314Device : MitetroDevice
	{
		public const string _DriverName = "СК-3-13";

		/// <summary>
		/// Every attribute record built by ParseItemAttributes, including connection and modem
		/// items; ChangeSubscribeInterval, ExecuteClientCommand and CheckBeforeModemConnect scan
		/// it, and its count is copied to _all_items_cnt after each add.
		/// </summary>
		public ItemAttributesSk314Array _attributesArrayAll = new ItemAttributesSk314Array();
		/// <summary>
		/// Only items under AllVariables.Current are added here. Their values come from the
		/// full-record read, and the smallest non-zero interval among them sets the interval of the
		/// subscription command. Tune items never enter this list, so they are refreshed only
		/// through direct reads.
		/// </summary>
		public ItemAttributesSk314Array _attributesArraySubscribe = new ItemAttributesSk314Array();
		/// <summary>
		/// Pending client reads, added by Read under a lock and emptied by
		/// ReadNotSubscribeNotArchValues on each WorkLoop pass; the same item may be queued more
		/// than once.
		/// </summary>
		public ItemAttributesSk314Array _attributesArrayDirectRead = new ItemAttributesSk314Array();
		/// <summary>
		/// Pending writes, locked wherever Write, ExecuteClientCommand and WriteValues touch it;
		/// WriteValues works on a snapshot and then removes only what it handled, so writes added
		/// during the exchange wait for the next loop.
		/// </summary>
		public ItemAttributesSk314Array _attributesArrayWrite = new ItemAttributesSk314Array();

		/// <summary>
		/// Each of these tune blocks is filled by its Read* method through CommonRead and the
		/// matching Analize* parser; the Read* method clears the block first, and the value getters
		/// report COMM_FAILURE while a block is marked unknown.
		/// </summary>
		public MbAnalogParamsArray m_MbAnalogParams;	// Датчики
		public SensorDpStandartArray m_SensorDp;		// входы двухпозиционных датчиков
		public SystemStandart m_System;					// система
		public IMArray m_IM;							// ИМ
		/// <summary>
		/// Setpoints are grouped four per analog long type; GetOpcValueByItem4Ustavki divides an
		/// item's index by 4 to find the sensor configuration that decides its quality.
		/// </summary>
		public UstavkiArray m_Ustavki;					// уставки
		public BazaConstArray m_BazaConst;				// базовые уставки

		/// <summary>
		/// The latest full current record; AnalizeReadFullRecordWithExtParams overwrites its
		/// sections in place and every Current item getter reads from it, so values stay as last
		/// received until the next successful read.
		/// </summary>
		private WorkAlles _CurrentRecord;

		private System.DateTime _RegTime = System.DateTime.Now;
		// Состояние: прибор готов к соединению, как только становитса готов, происходит потока присоединения
		public System.Threading.ManualResetEvent _deviceConnected = new System.Threading.ManualResetEvent(false);
		/// <summary>
		/// Tick 0 until GetConnect completes, then the moment the handshake finished.
		/// </summary>
		private System.DateTime _ConnectedTime = new DateTime(0);

		/// <summary>
		/// Holds the single full-record command used for subscriptions. ReadAllCurrentValues skips
		/// the read while every interval in this array is zero, and ChangeSubscribeInterval
		/// rewrites that interval.
		/// </summary>
		ModbusCommandArray _SubscribeMdsCmdArray = new ModbusCommandArray();

		private static System.DateTime _CheckTime = System.DateTime.Now;

		//============================================================= SK314Device ===============
		public SK314Device(IElementOptions options,
			MainDriver driver,
			IItemCallback callback,
			IServices Services, MainDriver.ProgTypes DriverType)
			: base(options, driver, callback, Services, DriverType)
		{
			// Address 0 stays in effect until a Connection item is parsed and supplies its
			// NetAddress property.
			_NetAddress = 0;
			// Every description slot gets an object up front, since ReadAllStructsDescript clears
			// them and the lookups index them directly.
			for (int i = 0; i < m_InfoModbus.GetLength(0); i++)
			{
				m_InfoModbus[i] = new INFO_MODBUS(_Services);
			}

			// Подписываемые параметры
			_SubscribeMdsCmdArray = new ModbusCommandArray();
			// The zero interval means subscription polling stays off until ChangeSubscribeInterval
			// stores a non-zero interval on this command.
			_SubscribeMdsCmdArray.Add(
				new ModbusCommand(ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS,
				new TimeSpan(0,0,0))
				);  

			// Датчики
			m_MbAnalogParams = new MbAnalogParamsArray(_Services);

			// входы двухпозиционных датчиков
			m_SensorDp = new SensorDpStandartArray(_Services);
			// система
			m_System = new SystemStandart(_Services);
			// ИМ
			m_IM = new IMArray(_Services);
			// уставки
			m_Ustavki = new UstavkiArray(); 
			// базовые уставки
			m_BazaConst = new BazaConstArray(); 

			// Одна запись со всеми параметрами
			_CurrentRecord = new WorkAlles(_Services); 
		}


		//===================================== ~SK314Device ===================
		~SK314Device()
		{
		}


		// inherited
		//==================================================================== CreateVariableItem =========
		public override IDriverElement CreateVariableItem(IElementOptions options, IItemCallback callback)
		{
			IDriverElement item = null;
			KindOfItem kind;

			// Kinds missing from the GetKindOfItem whitelist come back UNKNOWN and are refused
			// here, so a new variable name must be listed there before it can be created.
			kind = GetKindOfItem(options);
			switch (kind)
			{
				case KindOfItem.UNKNOWN:
					throw new UserException(
						String.Format("Несоответствие категорий! Неизвестное kind=={0}", ((IOptions)options).Kind), _Services);

				case KindOfItem.ITEM:
					// A kind equal to this class's own name is the device node itself, which may
					// only exist at the top level and is rejected here.
					if (((IOptions)options).Kind == typeof(SK314Device).Name)
						throw new UserException(
							String.Format("Несоответствие категорий! Недопустимо создание переменной 'Устройство' не на верхнем уровне!"), _Services);
					// Plain variables get an item object; their attributes are built later through
					// SetItemAttributese and ParseItemAttributes.
					item = new DriverItem_Mitetro(options, _driver, callback, _device, _Services);
					break;

				case KindOfItem.GROUP:
					item = new Group(options, _driver, callback, _device, _Services);
					break;

				default:
					throw new UserException(
						String.Format("Неизвестное kind=={0}", ((IOptions)options).Kind), _Services);
			}

			return item;
		}



		//====================================================================== GetKindOfItem ====
		public KindOfItem GetKindOfItem(IElementOptions options)
		{
			// Matching is exact and case sensitive, so every leaf and group name must appear here;
			// anything else is UNKNOWN and refused by both CreateVariableItem and
			// SetItemAttributese.
			switch (((IOptions)options).Kind)
			{
				// The three modem kinds have no statements of their own and fall through to the
				// ITEM return together with the device and connection kinds.
				case "ModemConnected":
				case "Ready4Disconnect":
				case "CanDisconnect":

				case "SK314Device":
				case "Connection":
					return KindOfItem.ITEM;

				// Current-state leaves: ParseItemAttributes puts them in the subscription list and
				// their values come from the full current record.
				case "AllVariables.Current.DateTime.DateTime":
				case "AllVariables.Current.Params.Tt":
				case "AllVariables.Current.Params.Pt":
				case "AllVariables.Current.Params.Pg":
				case "AllVariables.Current.Params.dPt":
				case "AllVariables.Current.Params.dPg":
				case "AllVariables.Current.AvarPredSit.1":
				case "AllVariables.Current.AvarPredSit.2":
				case "AllVariables.Current.AvarPredSit.3":
				case "AllVariables.Current.AvarPredSit.4":
				case "AllVariables.Current.AvarPredSit.5":
				case "AllVariables.Current.AvarPredSit.6":
				case "AllVariables.Current.AvarPredSit.7":
				case "AllVariables.Current.AvarPredSit.8":
				case "AllVariables.Current.AvarPredSit.9":
				case "AllVariables.Current.AvarPredSit.10":
				case "AllVariables.Current.AvarPredSit.11":
				case "AllVariables.Current.AvarPredSit.12":
				case "AllVariables.Current.AvarPredSit.13":
				case "AllVariables.Current.AvarPredSit.14":
				case "AllVariables.Current.AvarPredSit.15":
				case "AllVariables.Current.AvarPredSit.16":
				case "AllVariables.Current.AvarPredSit.17":
				case "AllVariables.Current.AvarPredSit.18":
				case "AllVariables.Current.AvarPredSit.19":
				case "AllVariables.Current.AvarPredSit.20":
				case "AllVariables.Current.AvarPredSit.21":
				case "AllVariables.Current.AvarPredSit.22":
				case "AllVariables.Current.AvarPredSit.23":
				case "AllVariables.Current.AvarPredSit.24":
				case "AllVariables.Current.AvarPredSit.25":
				case "AllVariables.Current.AvarPredSit.26":
				case "AllVariables.Current.AvarPredSit.27":
				case "AllVariables.Current.AvarPredSit.28":
				case "AllVariables.Current.AvarPredSit.29":
				case "AllVariables.Current.AvarPredSit.30":
				case "AllVariables.Current.AvarPredSit.31":
				case "AllVariables.Current.AvarPredSit.32":
				case "AllVariables.Current.AvarPredSit.33":
				case "AllVariables.Current.AvarPredSit.34":
				case "AllVariables.Current.AvarPredSit.35":
				case "AllVariables.Current.AvarPredSit.36":
				case "AllVariables.Current.AvarPredSit.37":
				case "AllVariables.Current.AvarPredSit.38":
				case "AllVariables.Current.AvarPredSit.39":
				case "AllVariables.Current.AvarPredSit.40":
				case "AllVariables.Current.AvarPredSit.41":
				case "AllVariables.Current.AvarPredSit.42":
				case "AllVariables.Current.AvarPredSit.43":
				case "AllVariables.Current.AvarPredSit.44":
				case "AllVariables.Current.AvarPredSit.45":
				case "AllVariables.Current.AvarPredSit.46":
				case "AllVariables.Current.AvarPredSit.47":
				case "AllVariables.Current.AvarPredSit.48":
				case "AllVariables.Current.AvarPredSit.49":
				case "AllVariables.Current.AvarPredSit.50":
				case "AllVariables.Current.AvarPredSit.51":
				case "AllVariables.Current.AvarPredSit.52":
				case "AllVariables.Current.AvarPredSit.53":
				case "AllVariables.Current.AvarPredSit.54":
				case "AllVariables.Current.AvarPredSit.55":
				case "AllVariables.Current.AvarPredSit.56":
				case "AllVariables.Current.AvarPredSit.57":
				case "AllVariables.Current.AvarPredSit.58":
				case "AllVariables.Current.AvarPredSit.59":
				case "AllVariables.Current.AvarPredSit.60":
				case "AllVariables.Current.AvarPredSit.61":
				case "AllVariables.Current.AvarPredSit.62":
				case "AllVariables.Current.AvarPredSit.63":
				case "AllVariables.Current.AvarPredSit.64":
				case "AllVariables.Current.AvarPredSit.65":
				case "AllVariables.Current.AvarPredSit.66":
				case "AllVariables.Current.AvarPredSit.67":
				case "AllVariables.Current.AvarPredSit.68":
				case "AllVariables.Current.AvarPredSit.69":
				case "AllVariables.Current.AvarPredSit.70":
				case "AllVariables.Current.AvarPredSit.71":
				case "AllVariables.Current.AvarPredSit.72":
				case "AllVariables.Current.AvarPredSit.73":
				case "AllVariables.Current.AvarPredSit.74":
				case "AllVariables.Current.AvarPredSit.75":
				case "AllVariables.Current.AvarPredSit.76":
				case "AllVariables.Current.AvarPredSit.77":
				case "AllVariables.Current.AvarPredSit.78":
				case "AllVariables.Current.AvarPredSit.79":
				case "AllVariables.Current.AvarPredSit.80":
				case "AllVariables.Current.AvarPredSit.81":
				case "AllVariables.Current.AvarPredSit.82":
				case "AllVariables.Current.AvarPredSit.83":
				case "AllVariables.Current.AvarPredSit.84":
				case "AllVariables.Current.AvarPredSit.85":
				case "AllVariables.Current.AvarPredSit.86":
				case "AllVariables.Current.AvarPredSit.87":
				case "AllVariables.Current.AvarPredSit.88":
				case "AllVariables.Current.AvarPredSit.89":
				case "AllVariables.Current.AvarPredSit.90":
				case "AllVariables.Current.AvarPredSit.91":
				case "AllVariables.Current.AvarPredSit.92":
				case "AllVariables.Current.AvarPredSit.93":
				case "AllVariables.Current.AvarPredSit.94":
				case "AllVariables.Current.AvarPredSit.95":
				case "AllVariables.Current.AvarPredSit.96":
				case "AllVariables.Current.AvarPredSit.97":
				case "AllVariables.Current.AvarPredSit.98":
				case "AllVariables.Current.AvarPredSit.99":
				case "AllVariables.Current.AvarPredSit.100":
				case "AllVariables.Current.AvarPredSit.101":
				case "AllVariables.Current.AvarPredSit.102":
				case "AllVariables.Current.AvarPredSit.103":
				case "AllVariables.Current.AvarPredSit.104":
				case "AllVariables.Current.AvarPredSit.105":
				case "AllVariables.Current.AvarPredSit.106":
				case "AllVariables.Current.AvarPredSit.107":
				case "AllVariables.Current.AvarPredSit.108":
				case "AllVariables.Current.AvarPredSit.109":
				case "AllVariables.Current.AvarPredSit.110":
				case "AllVariables.Current.AvarPredSit.111":
				case "AllVariables.Current.AvarPredSit.112":
				case "AllVariables.Current.AvarPredSit.113":
				case "AllVariables.Current.AvarPredSit.114":
				case "AllVariables.Current.AvarPredSit.115":
				case "AllVariables.Current.AvarPredSit.116":
				case "AllVariables.Current.AvarPredSit.117":
				case "AllVariables.Current.AvarPredSit.118":
				case "AllVariables.Current.AvarPredSit.119":
				case "AllVariables.Current.AvarPredSit.120":
				case "AllVariables.Current.AvarPredSit.121":
				case "AllVariables.Current.AvarPredSit.122":
				case "AllVariables.Current.AvarPredSit.123":
				case "AllVariables.Current.AvarPredSit.124":
				case "AllVariables.Current.AvarPredSit.125":
				case "AllVariables.Current.AvarPredSit.126":
				case "AllVariables.Current.AvarPredSit.127":
				case "AllVariables.Current.AvarPredSit.128":
				case "AllVariables.Current.AvarPredSit.129":
				case "AllVariables.Current.AvarPredSit.130":
				case "AllVariables.Current.AvarPredSit.131":
				case "AllVariables.Current.AvarPredSit.132":
				case "AllVariables.Current.AvarPredSit.133":
				case "AllVariables.Current.AvarPredSit.134":
				case "AllVariables.Current.AvarPredSit.135":
				case "AllVariables.Current.AvarPredSit.136":
				case "AllVariables.Current.AvarPredSit.137":
				case "AllVariables.Current.AvarPredSit.138":
				case "AllVariables.Current.AvarPredSit.139":
				case "AllVariables.Current.AvarPredSit.140":
				case "AllVariables.Current.AvarPredSit.141":
				case "AllVariables.Current.AvarPredSit.142":
				case "AllVariables.Current.AvarPredSit.143":
				case "AllVariables.Current.AvarPredSit.144":
				case "AllVariables.Current.AvarPredSit.145":
				case "AllVariables.Current.AvarPredSit.146":
				case "AllVariables.Current.AvarPredSit.147":
				case "AllVariables.Current.AvarPredSit.148":
				case "AllVariables.Current.AvarPredSit.149":
				case "AllVariables.Current.AvarPredSit.150":
				case "AllVariables.Current.AvarPredSit.151":
				case "AllVariables.Current.AvarPredSit.152":
				case "AllVariables.Current.AvarPredSit.153":
				case "AllVariables.Current.AvarPredSit.154":
				case "AllVariables.Current.AvarPredSit.155":
				case "AllVariables.Current.AvarPredSit.156":
				case "AllVariables.Current.AvarPredSit.157":
				case "AllVariables.Current.AvarPredSit.158":
				case "AllVariables.Current.AvarPredSit.159":
				case "AllVariables.Current.AvarPredSit.160":
				case "AllVariables.Current.AvarPredSit.161":
				case "AllVariables.Current.AvarPredSit.162":
				case "AllVariables.Current.AvarPredSit.163":
				case "AllVariables.Current.AvarPredSit.164":
				case "AllVariables.Current.AvarPredSit.165":
				case "AllVariables.Current.AvarPredSit.166":
				case "AllVariables.Current.AvarPredSit.167":
				case "AllVariables.Current.AvarPredSit.168":
				case "AllVariables.Current.AvarPredSit.169":
				case "AllVariables.Current.AvarPredSit.170":
				case "AllVariables.Current.AvarPredSit.171":
				case "AllVariables.Current.AvarPredSit.172":
				case "AllVariables.Current.AvarPredSit.173":
				case "AllVariables.Current.AvarPredSit.174":
				case "AllVariables.Current.AvarPredSit.175":
				case "AllVariables.Current.AvarPredSit.176":
				case "AllVariables.Current.AvarPredSit.177":
				case "AllVariables.Current.AvarPredSit.178":
				case "AllVariables.Current.AvarPredSit.179":
				case "AllVariables.Current.AvarPredSit.180":
				case "AllVariables.Current.AvarPredSit.181":
				case "AllVariables.Current.AvarPredSit.182":
				case "AllVariables.Current.AvarPredSit.183":
				case "AllVariables.Current.AvarPredSit.184":
				case "AllVariables.Current.AvarPredSit.185":
				case "AllVariables.Current.AvarPredSit.186":
				case "AllVariables.Current.AvarPredSit.187":
				case "AllVariables.Current.AvarPredSit.188":
				case "AllVariables.Current.AvarPredSit.189":
				case "AllVariables.Current.AvarPredSit.190":
				case "AllVariables.Current.AvarPredSit.191":
				case "AllVariables.Current.AvarPredSit.192":
				case "AllVariables.Current.AvarPredSit.193":
				case "AllVariables.Current.AvarPredSit.194":
				case "AllVariables.Current.AvarPredSit.195":
				case "AllVariables.Current.AvarPredSit.196":
				case "AllVariables.Current.AvarPredSit.197":
				case "AllVariables.Current.AvarPredSit.198":
				case "AllVariables.Current.AvarPredSit.199":
				case "AllVariables.Current.AvarPredSit.200":
				case "AllVariables.Current.AvarPredSit.201":
				case "AllVariables.Current.AvarPredSit.202":
				case "AllVariables.Current.AvarPredSit.203":
				case "AllVariables.Current.AvarPredSit.204":
				case "AllVariables.Current.AvarPredSit.205":
				case "AllVariables.Current.AvarPredSit.206":
				case "AllVariables.Current.AvarPredSit.207":
				case "AllVariables.Current.AvarPredSit.208":
				case "AllVariables.Current.AvarPredSit.209":
				case "AllVariables.Current.AvarPredSit.210":
				case "AllVariables.Current.AvarPredSit.211":
				case "AllVariables.Current.AvarPredSit.212":
				case "AllVariables.Current.AvarPredSit.213":
				case "AllVariables.Current.AvarPredSit.214":
				case "AllVariables.Current.AvarPredSit.215":
				case "AllVariables.Current.AvarPredSit.216":
				case "AllVariables.Current.AvarPredSit.217":
				case "AllVariables.Current.AvarPredSit.218":
				case "AllVariables.Current.AvarPredSit.219":
				case "AllVariables.Current.AvarPredSit.220":
				case "AllVariables.Current.AvarPredSit.221":
				case "AllVariables.Current.AvarPredSit.222":
				case "AllVariables.Current.AvarPredSit.223":
				case "AllVariables.Current.AvarPredSit.224":
				case "AllVariables.Current.AvarPredSit.225":
				// BitArray_1 to BitArray_4 expose the 225 alarm bits as 32-bit words instead of
				// single flags; ParseAvarPredSit turns the suffix into a word index.
				case "AllVariables.Current.AvarPredSit.BitArray_1":
				case "AllVariables.Current.AvarPredSit.BitArray_2":
				case "AllVariables.Current.AvarPredSit.BitArray_3":
				case "AllVariables.Current.AvarPredSit.BitArray_4":
				case "AllVariables.Current.SostIM.VentilatorOut11":
				case "AllVariables.Current.SostIM.VentilatorOut12":
				case "AllVariables.Current.SostIM.VentilatorOut1":
				case "AllVariables.Current.SostIM.VentilatorOut2":
				case "AllVariables.Current.SostIM.VentilatorOut3":
				case "AllVariables.Current.SostIM.VentilatorOut4":
				case "AllVariables.Current.SostIM._ACL":
				case "AllVariables.Current.SostIM._PCL":
				case "AllVariables.Current.SostReg.Gtk":
				case "AllVariables.Current.SostReg.Tgk":
				case "AllVariables.Current.SostReg.BitArray_1":
				case "AllVariables.Current.SystemSost.val":
				case "AllVariables.Current.SystemSost.str":
				case "AllVariables.Current.SostK.1":
				case "AllVariables.Current.SostK.2":
				case "AllVariables.Current.SostK.3":
				case "AllVariables.Current.SostK.4":
				case "AllVariables.Current.SostK.5":
				case "AllVariables.Current.SostK.6":
				case "AllVariables.Current.SostK.BitArray":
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
				case "AllVariables.Current.SostOut.BitArray_1":
				case "AllVariables.Current.SostInpS.1":
				case "AllVariables.Current.SostInpS.2":
				case "AllVariables.Current.SostInpS.3":
				case "AllVariables.Current.SostInpS.4":
				case "AllVariables.Current.SostInpS.5":
				case "AllVariables.Current.SostInpS.6":
				case "AllVariables.Current.SostInpS.7":
				case "AllVariables.Current.SostInpS.8":
				case "AllVariables.Current.SostInpS.9":
				case "AllVariables.Current.SostInpS.10":
				case "AllVariables.Current.SostInpS.11":
				case "AllVariables.Current.SostInpS.12":
				case "AllVariables.Current.SostInpS.13":
				case "AllVariables.Current.SostInpS.14":
				case "AllVariables.Current.SostInpS.15":
				case "AllVariables.Current.SostInpS.16":
				case "AllVariables.Current.SostInpS.17":
				case "AllVariables.Current.SostInpS.18":
				case "AllVariables.Current.SostInpS.19":
				case "AllVariables.Current.SostInpS.20":
				case "AllVariables.Current.SostInpS.21":
				case "AllVariables.Current.SostInpS.22":
				case "AllVariables.Current.SostInpS.23":
				case "AllVariables.Current.SostInpS.24":
				case "AllVariables.Current.SostInpS.25":
				case "AllVariables.Current.SostInpS.26":
				case "AllVariables.Current.SostInpS.27":
				case "AllVariables.Current.SostInpS.28":
				case "AllVariables.Current.SostInpS.29":
				case "AllVariables.Current.SostInpS.30":
				case "AllVariables.Current.SostInpS.31":
				case "AllVariables.Current.SostInpS.32":
				case "AllVariables.Current.SostInpS.BitArray_1":
				case "AllVariables.Current.Display.Content":
				case "AllVariables.Current.Display.Cursor":
				case "AllVariables.Current.Display.Mode":
				case "AllVariables.Current.Display.KeyCode":
				// Nine tunes for each analog sensor slot 1 to 18; ParseAnalogSensors splits these
				// names at the first underscore into slot number and tune.
				case "AllVariables.Tunes.AnalogSensors.1_LongType":
				case "AllVariables.Tunes.AnalogSensors.1_Type":
				case "AllVariables.Tunes.AnalogSensors.1_tn":
				case "AllVariables.Tunes.AnalogSensors.1_tv":
				case "AllVariables.Tunes.AnalogSensors.1_Hv":
				case "AllVariables.Tunes.AnalogSensors.1_WesImp":
				case "AllVariables.Tunes.AnalogSensors.1_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.1_MinVal":
				case "AllVariables.Tunes.AnalogSensors.1_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.2_LongType":
				case "AllVariables.Tunes.AnalogSensors.2_Type":
				case "AllVariables.Tunes.AnalogSensors.2_tn":
				case "AllVariables.Tunes.AnalogSensors.2_tv":
				case "AllVariables.Tunes.AnalogSensors.2_Hv":
				case "AllVariables.Tunes.AnalogSensors.2_WesImp":
				case "AllVariables.Tunes.AnalogSensors.2_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.2_MinVal":
				case "AllVariables.Tunes.AnalogSensors.2_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.3_LongType":
				case "AllVariables.Tunes.AnalogSensors.3_Type":
				case "AllVariables.Tunes.AnalogSensors.3_tn":
				case "AllVariables.Tunes.AnalogSensors.3_tv":
				case "AllVariables.Tunes.AnalogSensors.3_Hv":
				case "AllVariables.Tunes.AnalogSensors.3_WesImp":
				case "AllVariables.Tunes.AnalogSensors.3_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.3_MinVal":
				case "AllVariables.Tunes.AnalogSensors.3_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.4_LongType":
				case "AllVariables.Tunes.AnalogSensors.4_Type":
				case "AllVariables.Tunes.AnalogSensors.4_tn":
				case "AllVariables.Tunes.AnalogSensors.4_tv":
				case "AllVariables.Tunes.AnalogSensors.4_Hv":
				case "AllVariables.Tunes.AnalogSensors.4_WesImp":
				case "AllVariables.Tunes.AnalogSensors.4_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.4_MinVal":
				case "AllVariables.Tunes.AnalogSensors.4_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.5_LongType":
				case "AllVariables.Tunes.AnalogSensors.5_Type":
				case "AllVariables.Tunes.AnalogSensors.5_tn":
				case "AllVariables.Tunes.AnalogSensors.5_tv":
				case "AllVariables.Tunes.AnalogSensors.5_Hv":
				case "AllVariables.Tunes.AnalogSensors.5_WesImp":
				case "AllVariables.Tunes.AnalogSensors.5_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.5_MinVal":
				case "AllVariables.Tunes.AnalogSensors.5_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.6_LongType":
				case "AllVariables.Tunes.AnalogSensors.6_Type":
				case "AllVariables.Tunes.AnalogSensors.6_tn":
				case "AllVariables.Tunes.AnalogSensors.6_tv":
				case "AllVariables.Tunes.AnalogSensors.6_Hv":
				case "AllVariables.Tunes.AnalogSensors.6_WesImp":
				case "AllVariables.Tunes.AnalogSensors.6_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.6_MinVal":
				case "AllVariables.Tunes.AnalogSensors.6_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.7_LongType":
				case "AllVariables.Tunes.AnalogSensors.7_Type":
				case "AllVariables.Tunes.AnalogSensors.7_tn":
				case "AllVariables.Tunes.AnalogSensors.7_tv":
				case "AllVariables.Tunes.AnalogSensors.7_Hv":
				case "AllVariables.Tunes.AnalogSensors.7_WesImp":
				case "AllVariables.Tunes.AnalogSensors.7_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.7_MinVal":
				case "AllVariables.Tunes.AnalogSensors.7_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.8_LongType":
				case "AllVariables.Tunes.AnalogSensors.8_Type":
				case "AllVariables.Tunes.AnalogSensors.8_tn":
				case "AllVariables.Tunes.AnalogSensors.8_tv":
				case "AllVariables.Tunes.AnalogSensors.8_Hv":
				case "AllVariables.Tunes.AnalogSensors.8_WesImp":
				case "AllVariables.Tunes.AnalogSensors.8_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.8_MinVal":
				case "AllVariables.Tunes.AnalogSensors.8_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.9_LongType":
				case "AllVariables.Tunes.AnalogSensors.9_Type":
				case "AllVariables.Tunes.AnalogSensors.9_tn":
				case "AllVariables.Tunes.AnalogSensors.9_tv":
				case "AllVariables.Tunes.AnalogSensors.9_Hv":
				case "AllVariables.Tunes.AnalogSensors.9_WesImp":
				case "AllVariables.Tunes.AnalogSensors.9_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.9_MinVal":
				case "AllVariables.Tunes.AnalogSensors.9_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.10_LongType":
				case "AllVariables.Tunes.AnalogSensors.10_Type":
				case "AllVariables.Tunes.AnalogSensors.10_tn":
				case "AllVariables.Tunes.AnalogSensors.10_tv":
				case "AllVariables.Tunes.AnalogSensors.10_Hv":
				case "AllVariables.Tunes.AnalogSensors.10_WesImp":
				case "AllVariables.Tunes.AnalogSensors.10_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.10_MinVal":
				case "AllVariables.Tunes.AnalogSensors.10_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.11_LongType":
				case "AllVariables.Tunes.AnalogSensors.11_Type":
				case "AllVariables.Tunes.AnalogSensors.11_tn":
				case "AllVariables.Tunes.AnalogSensors.11_tv":
				case "AllVariables.Tunes.AnalogSensors.11_Hv":
				case "AllVariables.Tunes.AnalogSensors.11_WesImp":
				case "AllVariables.Tunes.AnalogSensors.11_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.11_MinVal":
				case "AllVariables.Tunes.AnalogSensors.11_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.12_LongType":
				case "AllVariables.Tunes.AnalogSensors.12_Type":
				case "AllVariables.Tunes.AnalogSensors.12_tn":
				case "AllVariables.Tunes.AnalogSensors.12_tv":
				case "AllVariables.Tunes.AnalogSensors.12_Hv":
				case "AllVariables.Tunes.AnalogSensors.12_WesImp":
				case "AllVariables.Tunes.AnalogSensors.12_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.12_MinVal":
				case "AllVariables.Tunes.AnalogSensors.12_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.13_LongType":
				case "AllVariables.Tunes.AnalogSensors.13_Type":
				case "AllVariables.Tunes.AnalogSensors.13_tn":
				case "AllVariables.Tunes.AnalogSensors.13_tv":
				case "AllVariables.Tunes.AnalogSensors.13_Hv":
				case "AllVariables.Tunes.AnalogSensors.13_WesImp":
				case "AllVariables.Tunes.AnalogSensors.13_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.13_MinVal":
				case "AllVariables.Tunes.AnalogSensors.13_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.14_LongType":
				case "AllVariables.Tunes.AnalogSensors.14_Type":
				case "AllVariables.Tunes.AnalogSensors.14_tn":
				case "AllVariables.Tunes.AnalogSensors.14_tv":
				case "AllVariables.Tunes.AnalogSensors.14_Hv":
				case "AllVariables.Tunes.AnalogSensors.14_WesImp":
				case "AllVariables.Tunes.AnalogSensors.14_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.14_MinVal":
				case "AllVariables.Tunes.AnalogSensors.14_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.15_LongType":
				case "AllVariables.Tunes.AnalogSensors.15_Type":
				case "AllVariables.Tunes.AnalogSensors.15_tn":
				case "AllVariables.Tunes.AnalogSensors.15_tv":
				case "AllVariables.Tunes.AnalogSensors.15_Hv":
				case "AllVariables.Tunes.AnalogSensors.15_WesImp":
				case "AllVariables.Tunes.AnalogSensors.15_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.15_MinVal":
				case "AllVariables.Tunes.AnalogSensors.15_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.16_LongType":
				case "AllVariables.Tunes.AnalogSensors.16_Type":
				case "AllVariables.Tunes.AnalogSensors.16_tn":
				case "AllVariables.Tunes.AnalogSensors.16_tv":
				case "AllVariables.Tunes.AnalogSensors.16_Hv":
				case "AllVariables.Tunes.AnalogSensors.16_WesImp":
				case "AllVariables.Tunes.AnalogSensors.16_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.16_MinVal":
				case "AllVariables.Tunes.AnalogSensors.16_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.17_LongType":
				case "AllVariables.Tunes.AnalogSensors.17_Type":
				case "AllVariables.Tunes.AnalogSensors.17_tn":
				case "AllVariables.Tunes.AnalogSensors.17_tv":
				case "AllVariables.Tunes.AnalogSensors.17_Hv":
				case "AllVariables.Tunes.AnalogSensors.17_WesImp":
				case "AllVariables.Tunes.AnalogSensors.17_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.17_MinVal":
				case "AllVariables.Tunes.AnalogSensors.17_TFiltr":
				case "AllVariables.Tunes.AnalogSensors.18_LongType":
				case "AllVariables.Tunes.AnalogSensors.18_Type":
				case "AllVariables.Tunes.AnalogSensors.18_tn":
				case "AllVariables.Tunes.AnalogSensors.18_tv":
				case "AllVariables.Tunes.AnalogSensors.18_Hv":
				case "AllVariables.Tunes.AnalogSensors.18_WesImp":
				case "AllVariables.Tunes.AnalogSensors.18_MaxVal":
				case "AllVariables.Tunes.AnalogSensors.18_MinVal":
				case "AllVariables.Tunes.AnalogSensors.18_TFiltr":
				// Two-position sensor tunes put a double underscore between sensor name and tune,
				// because names such as Sens0_4 contain a single underscore themselves.
				case "AllVariables.Tunes.SensorDp.PCH4_pD__NomerKont":
				case "AllVariables.Tunes.SensorDp.PCH4_pD__DpNZ":
				case "AllVariables.Tunes.SensorDp.PCH4_aD__NomerKont":
				case "AllVariables.Tunes.SensorDp.PCH4_aD__DpNZ":
				case "AllVariables.Tunes.SensorDp.PCO2_pD__NomerKont":
				case "AllVariables.Tunes.SensorDp.PCO2_pD__DpNZ":
				case "AllVariables.Tunes.SensorDp.PCO2_aD__NomerKont":
				case "AllVariables.Tunes.SensorDp.PCO2_aD__DpNZ":
				case "AllVariables.Tunes.SensorDp.PogarK__NomerKont":
				case "AllVariables.Tunes.SensorDp.PogarK__DpNZ":
				case "AllVariables.Tunes.SensorDp.Sens0_4__NomerKont":
				case "AllVariables.Tunes.SensorDp.Sens0_4__DpNZ":
				case "AllVariables.Tunes.SensorDp.OnnDoor__NomerKont":
				case "AllVariables.Tunes.SensorDp.OnnDoor__DpNZ":
				case "AllVariables.Tunes.SensorDp.Twz1__NomerKont":
				case "AllVariables.Tunes.SensorDp.Twz1__DpNZ":
				case "AllVariables.Tunes.SensorDp.Twz2__NomerKont":
				case "AllVariables.Tunes.SensorDp.Twz2__DpNZ":
				case "AllVariables.Tunes.SensorDp.Twz3__NomerKont":
				case "AllVariables.Tunes.SensorDp.Twz3__DpNZ":
				case "AllVariables.Tunes.SensorDp.Twz4__NomerKont":
				case "AllVariables.Tunes.SensorDp.Twz4__DpNZ":
				case "AllVariables.Tunes.SensorDp.Kotel1__NomerKont":
				case "AllVariables.Tunes.SensorDp.Kotel1__DpNZ":
				case "AllVariables.Tunes.SensorDp.Kotel2__NomerKont":
				case "AllVariables.Tunes.SensorDp.Kotel2__DpNZ":
				case "AllVariables.Tunes.SensorDp.Kotel3__NomerKont":
				case "AllVariables.Tunes.SensorDp.Kotel3__DpNZ":
				case "AllVariables.Tunes.SensorDp.Kotel4__NomerKont":
				case "AllVariables.Tunes.SensorDp.Kotel4__DpNZ":
				case "AllVariables.Tunes.SensorDp.Kotel5__NomerKont":
				case "AllVariables.Tunes.SensorDp.Kotel5__DpNZ":
				case "AllVariables.Tunes.SensorDp.Kotel6__NomerKont":
				case "AllVariables.Tunes.SensorDp.Kotel6__DpNZ":
				case "AllVariables.Tunes.System.KBP":
				case "AllVariables.Tunes.IM.1":
				case "AllVariables.Tunes.IM.2":
				case "AllVariables.Tunes.IM.3":
				case "AllVariables.Tunes.IM.4":
				case "AllVariables.Tunes.IM.5":
				case "AllVariables.Tunes.IM.6":
				case "AllVariables.Tunes.IM.7":
				case "AllVariables.Tunes.IM.8":
				case "AllVariables.Tunes.IM.9":
				case "AllVariables.Tunes.Ustavki.1":
				case "AllVariables.Tunes.Ustavki.2":
				case "AllVariables.Tunes.Ustavki.3":
				case "AllVariables.Tunes.Ustavki.4":
				case "AllVariables.Tunes.Ustavki.5":
				case "AllVariables.Tunes.Ustavki.6":
				case "AllVariables.Tunes.Ustavki.7":
				case "AllVariables.Tunes.Ustavki.8":
				case "AllVariables.Tunes.Ustavki.9":
				case "AllVariables.Tunes.Ustavki.10":
				case "AllVariables.Tunes.Ustavki.11":
				case "AllVariables.Tunes.Ustavki.12":
				case "AllVariables.Tunes.Ustavki.13":
				case "AllVariables.Tunes.Ustavki.14":
				case "AllVariables.Tunes.Ustavki.15":
				case "AllVariables.Tunes.Ustavki.16":
				case "AllVariables.Tunes.Ustavki.17":
				case "AllVariables.Tunes.Ustavki.18":
				case "AllVariables.Tunes.Ustavki.19":
				case "AllVariables.Tunes.Ustavki.20":
				case "AllVariables.Tunes.Ustavki.21":
				case "AllVariables.Tunes.Ustavki.22":
				case "AllVariables.Tunes.Ustavki.23":
				case "AllVariables.Tunes.Ustavki.24":
				case "AllVariables.Tunes.Ustavki.25":
				case "AllVariables.Tunes.Ustavki.26":
				case "AllVariables.Tunes.Ustavki.27":
				case "AllVariables.Tunes.Ustavki.28":
				case "AllVariables.Tunes.Ustavki.29":
				case "AllVariables.Tunes.Ustavki.30":
				case "AllVariables.Tunes.Ustavki.31":
				case "AllVariables.Tunes.Ustavki.32":
				case "AllVariables.Tunes.Ustavki.33":
				case "AllVariables.Tunes.Ustavki.34":
				case "AllVariables.Tunes.Ustavki.35":
				case "AllVariables.Tunes.Ustavki.36":
				case "AllVariables.Tunes.BazaConst.TVentil":
					return KindOfItem.ITEM;

				// Группы
				case "AllVariables":
				// Group nodes only organise the tree; SetItemAttributese throws for them, so they
				// never get attributes or values.
				case "AllVariables.Current":
				case "AllVariables.Current.Params":
				case "AllVariables.Current.AvarPredSit":
				case "AllVariables.Current.SostIM":
				case "AllVariables.Current.SostReg":
				case "AllVariables.Current.SystemSost":
				case "AllVariables.Current.SostK":
				case "AllVariables.Current.SostOut":
				case "AllVariables.Current.SostInpS":
				case "AllVariables.Current.Display":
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
				case "AllVariables.Tunes.SensorDp":
				case "AllVariables.Tunes.SensorDp.PCH4_pD":
				case "AllVariables.Tunes.SensorDp.PCH4_aD":
				case "AllVariables.Tunes.SensorDp.PCO2_pD":
				case "AllVariables.Tunes.SensorDp.PCO2_aD":
				case "AllVariables.Tunes.SensorDp.PogarK":
				case "AllVariables.Tunes.SensorDp.Sens0_4":
				case "AllVariables.Tunes.SensorDp.OnnDoor":
				case "AllVariables.Tunes.SensorDp.Twz1":
				case "AllVariables.Tunes.SensorDp.Twz2":
				case "AllVariables.Tunes.SensorDp.Twz3":
				case "AllVariables.Tunes.SensorDp.Twz4":
				case "AllVariables.Tunes.SensorDp.Kotel1":
				case "AllVariables.Tunes.SensorDp.Kotel2":
				case "AllVariables.Tunes.SensorDp.Kotel3":
				case "AllVariables.Tunes.SensorDp.Kotel4":
				case "AllVariables.Tunes.SensorDp.Kotel5":
				case "AllVariables.Tunes.SensorDp.Kotel6":
				case "AllVariables.Tunes.System":
				case "AllVariables.Tunes.IM":
				case "AllVariables.Tunes.Ustavki":
				case "AllVariables.Tunes.BazaConst":
					return KindOfItem.GROUP;

				default:
					return KindOfItem.UNKNOWN;
			}
		}

		//============================================================= SetItemAttributese ===============
		public override ItemAttributes SetItemAttributese(DriverItem item)
		{
			KindOfItem kind;

			if (item == null)
				throw new UserException(
					String.Format("Недопустимый аргумент в SetItemAttributese"), _Services);

			// The kind is worked out again from the item's options, so only whitelisted names
			// reach the parser whatever the caller passed.
			kind = GetKindOfItem(item._options);

			if (kind == KindOfItem.UNKNOWN)
				throw new UserException(
					String.Format("Несоответствие категорий! Неизвестное kind=={0}", ((IOptions)item._options).Kind), _Services);

			if (kind == KindOfItem.GROUP)
				throw new UserException(
					String.Format("Недопустимый kind элемента {0}", ((IOptions)item._options).Kind), _Services);

			// Only leaf items reach ParseItemAttributes; UNKNOWN and GROUP have already thrown
			// above, and the final throw covers any other enum value.
			if (kind == KindOfItem.ITEM)
			{
				return ParseItemAttributes(item);
			}

			throw new UserException(
					String.Format("Неизвестное kind=={0}", ((IOptions)item._options).Kind), _Services);
			
		}

		//============================================================= Transmit ================
		public int Transmit(ModbusCommandArray CmdArray)
		{
			// rc starts at 0, so an empty command array sends nothing, leaves status WAIT and
			// returns 0.
			int rc = 0;
			try
			{
				// Commands go out in order and the loop stops at the first result below 1. For
				// example with three commands and a failure on the second, the third is never sent
				// and the method returns the failing result.
				for (int i=0; i<CmdArray.GetCount(); i++)
				{
					ModbusCommand cmd = CmdArray.GetAt(i);
					rc = SendSingleQuery(cmd);

					// The link flag is set after each answered command and cleared on failure;
					// every value getter reports COMM_FAILURE while it is 0.
					_connectionStatus = 1;

					if (rc < 1)
					{
						_connectionStatus = 0;
						break;
					}
				}

				// Status follows the last result: WORK after a fully successful batch, WAIT after
				// any failure, which makes the WorkLoop steps skip their work until the device is
				// back in WORK.
				_Status = (rc < 1) ? BasicDevice.Status.WAIT : BasicDevice.Status.WORK;
				return rc;
			}
			catch (Exception ex)
			{
				// Any exception from a query is logged and reported as 0; the status fields then
				// keep whatever values they had before the exception.
				_Services.Logger.AddMessage("*** " + ex.Message);
				return 0;
			}
		}


		//============================================================= CreateQuery ================
		// inherited
		public override int CreateQuery(ModbusCommandParent command_parent)
		{
			// A command carries only its kind and, for writes, its value; the rest of the request
			// comes from device state set by the caller before Transmit.
			ModbusCommand command = (ModbusCommand)command_parent;
			switch (command._Command)
			{
				case ModbusCommand.CommandEnum.READ_DEVICE_VERSION :
				{					
					// The version fields are cleared before the request, so a failed version read
					// does not leave an old layout flag in place.
					_SoftwareVersion = 0;
					_HardwareVersion = 0;
					_IsStandartModbus = false;
					MakeCommonReadQuery((byte)_NetAddress, 14, 14, 1);
					break;
				}
					
				case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT :
				{
					// сначала структ 0(общее квличество структур),структ1
					// второй раз - структ2 и другие
					ushort Addr = 0;
					// The first description request starts at the fixed description area; later
					// ones compute the address of entry m_MbWorkInd from entry 0, which is why
					// ReadAllStructsDescript reads entry 0 alone first.
					if (m_MbWorkInd == 0)
						Addr = InfoModbusStructM;
					else
						Addr = GetAddress(m_InfoModbus[0], m_MbWorkInd);

					// Each description takes 18 bytes in the standard layout and 12 otherwise;
					// m_MbWorkCount is how many descriptions this request covers.
					MakeCommonReadQuery((byte)_NetAddress, Addr, (ushort)((_IsStandartModbus) ?  18 : 12), m_MbWorkCount);
					break;
				}

				// Разбиение такое же как и на уровне структуры
				case ModbusCommand.CommandEnum.READ_ANALOG_SENSORS:
				// All tune blocks and the full record use one request builder; they differ only in
				// the state CommonRead sets before each Transmit (m_CurrInfoModbusNo, m_MbWorkInd,
				// m_MbWorkCount), which the matching Analize* parser reads back.
				case ModbusCommand.CommandEnum.READ_SENSOR_DP:	
				case ModbusCommand.CommandEnum.READ_SYSTEM:	
				case ModbusCommand.CommandEnum.READ_IM:
				case ModbusCommand.CommandEnum.READ_USTAVKI:
				case ModbusCommand.CommandEnum.READ_BAZA_CONST:

				case ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS :
				{
					MakeCommonReadQueryByName(-1);
					break;
				}


				// The key code goes to the struct named CodeCodeKl, using the bytes WriteKeyCode
				// stored in the command in the order chosen for the active layout.
				case ModbusCommand.CommandEnum.WRITE_KEY_CODE:
				{
					MakeCommonWriteQueryByName((byte)TModbusNames.CodeCodeKl, command._Val4Write);
					break;
				}

				// Any other command kind throws; returning 1 below means the request was built.
				default:
					throw new UserException("Попытка создания недопустимой команды", _Services);
				}

				return 1;
		}


		//============================================================= AnalizeAnswer ================
		// inherited
		public override int AnalizeAnswer(ModbusCommandParent command_parent)
		{
			ModbusCommand command = (ModbusCommand) command_parent;
			
			// Старший бит в пришедшей функции - ошибка, бит 0х80
			if ((_inBuffer[1] & 0x80) != 0)
			{
				// Byte 2 of an exception reply is an error code; codes 0 to 6 index these seven
				// messages, and either way a UserException ends the exchange instead of a return
				// value.
				string[] sErrors = new string[7]	{"Устройство вернуло код ошибки 0!",
					"Архив в контроллере пуст!",
					"В архиве больше нет записей",
					"Архив НС пуст",
					"Ошибка команды modbus",
					"Неправильный номер записи",
					"Недопустимый размер секции данных при чтении/записи"};

				// For example code 1 raises the second message, while code 9 is past the table and
				// gets the generic message carrying the number.
				if (_inBuffer[2] < sErrors.GetLength(0))
					throw new UserException(sErrors[_inBuffer[2]], _Services);
				else
                    throw new UserException(String.Format("Устройство вернуло неизвестноый код ошибки ({0})!", _inBuffer[2]), _Services);
            }

			
			// Each read kind runs its parser and returns 0 when the parser rejects the reply, for
			// example on a length mismatch.
			switch (command._Command)
			{
				case ModbusCommand.CommandEnum.READ_DEVICE_VERSION :
				{
					if (AnalizeReadDeviceVersion() < 1)
						return 0;
					// Jumping to the write case is a shared exit that returns 1; a write reply
					// needs no parsing of its own.
					goto case ModbusCommand.CommandEnum.WRITE_KEY_CODE;
				}

				case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT :
				{
					if (AnalizeReadAllStructDescr() < 1)
						return 0;
					goto case ModbusCommand.CommandEnum.WRITE_KEY_CODE;
				}

				case ModbusCommand.CommandEnum.READ_ANALOG_SENSORS :
				{
					if (AnalizeReadMbAnalogParams() < 1)
						return 0;
					goto case ModbusCommand.CommandEnum.WRITE_KEY_CODE;
				}

				case ModbusCommand.CommandEnum.READ_SENSOR_DP :
				{
					if (AnalizeReadSensorDp() < 1)
						return 0;
					goto case ModbusCommand.CommandEnum.WRITE_KEY_CODE;
				}
				
				case ModbusCommand.CommandEnum.READ_SYSTEM :
				{
					if (AnalizeReadSystem() < 1)
						return 0;
					goto case ModbusCommand.CommandEnum.WRITE_KEY_CODE;
				}

				case ModbusCommand.CommandEnum.READ_IM :
				{
					if (AnalizeReadIM() < 1)
						return 0;
					goto case ModbusCommand.CommandEnum.WRITE_KEY_CODE;
				}

				case ModbusCommand.CommandEnum.READ_USTAVKI :
				{
					if (AnalizeReadUstavki() < 1)
						return 0;
					goto case ModbusCommand.CommandEnum.WRITE_KEY_CODE;
				}

				case ModbusCommand.CommandEnum.READ_BAZA_CONST :
				{
					if (AnalizeReadBazaConst() < 1)
						return 0;
					goto case ModbusCommand.CommandEnum.WRITE_KEY_CODE;
				}

				case ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS :
				{
					if (AnalizeReadFullRecordWithExtParams() < 1)
						return 0;
					goto case ModbusCommand.CommandEnum.WRITE_KEY_CODE;
				}

				default :
					throw new UserException("Попытка анализа недопустимой команды", _Services);

				case ModbusCommand.CommandEnum.WRITE_KEY_CODE :
				{
					return 1;
				}
			}
		}


		//============================================================ GetConnect ================
		/// <summary>
		/// Получаем данные об устройстве и все данные о его состоянии
		/// </summary>
		/// <returns></returns>
		// inherited 
		public override int GetConnect()
		{
			// получаем информацию об устройстве
			if (ReadDeviceVersion() < 1)
			{
				// A failed step marks the device SKIP and returns 0; WorkLoop then does nothing
				// until a later GetConnect succeeds.
				_Status = BasicDevice.Status.SKIP;
				return 0;
			}

			// The order is required: the version read sets _IsStandartModbus, which fixes every
			// description and struct size, and tune reads can only find their structs once the
			// description table exists.
			if (ReadAllStructsDescript() < 1)
			{
				_Status = BasicDevice.Status.SKIP;
				return 0;
			}

			if (GetDeviceTunes() < 1)
			{
				_Status = BasicDevice.Status.SKIP;
				return 0;
			}

			_Status = BasicDevice.Status.WORK;

			// Signals any thread waiting on _deviceConnected; Clear resets the event again.
			_deviceConnected.Set();
			_ConnectedTime = System.DateTime.Now;

			return 1;

		}

		//========================================================================= ReadDeviceVersion ======
		public int ReadDeviceVersion()
		{
			// добавляем одну команду
			ModbusCommand command = new ModbusCommand(ModbusCommand.CommandEnum.READ_DEVICE_VERSION, TimeSpan.Zero);
			// A one-command batch; Transmit sends it and sets _Status, and the READ_DEVICE_VERSION
			// branch of AnalizeAnswer hands the reply to AnalizeReadDeviceVersion.
			ModbusCommandArray MdsCmdArray = new ModbusCommandArray();
			MdsCmdArray.Add(command);
			int rc = Transmit(MdsCmdArray);
			
			return rc;
		}

		//============================================================= AnalizeReadDeviceVersion ===========
		/// <summary>
		/// Анализируем чтение версии прибора
		/// </summary>
		/// <returns></returns>
		public int AnalizeReadDeviceVersion()
		{
			// Byte 3 is the first data byte of the reply; any value other than 0x19 makes the
			// connected device be rejected as the wrong controller.
			if (((int)_inBuffer[3]) != 0x19)
				throw new UserException("Подсоединенное устройство не является контроллером СК-314!", _Services);

			// Bytes 15 and 16 hold the two version numbers; which one is software is decided just
			// below.
			_SoftwareVersion = _inBuffer[15];
			_HardwareVersion = _inBuffer[16];

			_IsStandartModbus = false;
			// When byte 16 is 0x30 or more the roles swap. For example bytes 0x10 and 0x41 give
			// hardware 0x10 and software 0x41, while bytes 0x35 and 0x20 keep software 0x35 from
			// byte 15.
			if (_inBuffer[16] >= 0x30)
			{
				_HardwareVersion = _inBuffer[15];
				_SoftwareVersion = _inBuffer[16]; 
			}


			// From software 0x40 on the standard layout is used: 18-byte descriptions, the
			// standard struct sizes and no byte reversal for the key code.
			if (_SoftwareVersion >= 0x40)
			{
				_IsStandartModbus = true;
			}

			// The error message ties this limit to version 3.1; lower software versions throw
			// here. For example software 0x35 passes and 0x30 is refused.
			if (_SoftwareVersion < 0x31) 
				throw new UserException(
					String.Format("Для работы с ОРС сервером требуется контроллер СК-3-13 с версией ПО не менее 3.1!"), _Services);

			return 1;
		}

		//====================================================================== GetDeviceTunes ====
		public int GetDeviceTunes()
		{
			// The six tune blocks are read in sequence and the first failure stops the rest;
			// blocks after the failing one keep their previous contents.
			if (ReadAnalogParams() < 1)
				return 0;

			if (ReadSensorDp() < 1)
				return 0;

			if (ReadSystem() < 1)
				return 0;

			if (ReadIM() < 1)
				return 0;

			if (ReadUstavki() < 1)
				return 0;

			if (ReadBazaConst() < 1)
				return 0;

			return 1;
		}

		//========================================================================= ReadAllStructsDescript ======
		public int ReadAllStructsDescript()
		{
			int i;

			// Cursor fields shared with CreateQuery and the parsers: the first request reads one
			// description starting at index 0.
			m_MbWorkInd = 0;
			m_MbWorkCount = 1;
			m_InfoModbusCnt = 0;

			
			ModbusCommandArray MdsCmdArray = new ModbusCommandArray();

			ModbusCommand cmd = new ModbusCommand(ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT, TimeSpan.Zero);
			MdsCmdArray.Add(cmd);

			// All slots are cleared before reading, so counts and lookups never see descriptions
			// left from an earlier connection.
			for (i=0; i<m_InfoModbus.GetLength(0); i++)
			{
				m_InfoModbus[i].Clear();
			}

			int rc = Transmit(MdsCmdArray);
			if (rc < 1)
				return 0;

			// Entry 0 is now known; GetMaxStructCnt on it gives the total number of descriptions,
			// and reading continues from index 1.
			m_MbWorkInd ++;
			byte maxInfoCnt = m_InfoModbusCnt = (byte)GetMaxStructCnt(m_InfoModbus[0]);

			// The reply's byte-count field is a single byte, so at most 255 data bytes fit: 255/18
			// = 14 descriptions per request in the standard layout, 255/12 = 21 otherwise.
			byte MAX_STRUCT_CNT_4_MODBUS = (byte)(255/(_IsStandartModbus ? 18 : 12)); // 255 - Макс буфер modbus, 14 - длина структуры в modbus'е

			int readCnt = 1;
			// Reads the remaining descriptions in chunks. For example 30 descriptions in the older
			// layout: first 21 (indexes 1 to 21), then 8 (22 to 29), after which readCnt equals 30
			// and the loop ends.
			for (; readCnt < maxInfoCnt;)
			{
				if (readCnt + MAX_STRUCT_CNT_4_MODBUS > maxInfoCnt)
					m_MbWorkCount = (byte)(maxInfoCnt - readCnt);
				else
					m_MbWorkCount = MAX_STRUCT_CNT_4_MODBUS;
				
				if (Transmit(MdsCmdArray) < 1)
					return 0;

				m_MbWorkInd += m_MbWorkCount;
				readCnt += m_MbWorkCount;
			}

			// Returns the result of the first request, which is 1 whenever every chunk succeeded.
			return rc;
		}

		//============================================================================= ReadAnalogParams =========
		public int ReadAnalogParams()
		{
			m_MbAnalogParams.Clear();

			// 30 is the size one analog sensor struct must have; CommonRead throws if the device's
			// description disagrees.
			int rc = CommonRead(TModbusNames.CodeAnalogM, 30, ModbusCommand.CommandEnum.READ_ANALOG_SENSORS, null);
			if (rc < 1)
				return 0;

			return 1;
		}

		//========================================================================= CommonRead =============
		public int CommonRead(TModbusNames name, int modbus_struct_size, ModbusCommand.CommandEnum mds_command, ModbusCommandArray MdsCmdArray)
		{
			// CommonRead always restarts at struct 0, so a partly finished earlier read never
			// shifts this slice.
			m_MbWorkInd = 0;

			// The index is kept in m_CurrInfoModbusNo so the parser for each reply uses the same
			// description; -1 means the device never described this struct and throws.
			int index = m_CurrInfoModbusNo = FindStructNoByName((int) name);
			if (index == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) name), _Services);

			// The size the device describes must match the size the parser is written for; a
			// mismatch throws instead of misreading the buffer.
			if (MitetroService.GetModbusStructSize(m_InfoModbus[index], _IsStandartModbus) != modbus_struct_size)
				throw new UserException("Несоответствие размера структуры (CommonRead)", _Services);


			byte maxInfoCnt = (byte)GetMaxStructCnt(m_InfoModbus[index]);
			// The same 255-byte reply limit. For example a struct size of 30 allows 8 per request,
			// so 18 structs are read as 8, 8 and 2.
			byte MAX_STRUCT_CNT_4_MODBUS = (byte)(255/modbus_struct_size); // 255 - Макс буфер modbus

			// Clamped so a short table goes in one request; with a count of 0 the loop below never
			// runs and 1 is returned with nothing read.
			if (MAX_STRUCT_CNT_4_MODBUS > maxInfoCnt)
				MAX_STRUCT_CNT_4_MODBUS = maxInfoCnt;

			// Without a caller array a one-off command of the requested kind is built; the
			// subscription path passes its own array, so the interval stored there goes with the
			// command.
			if (MdsCmdArray == null)
			{
				MdsCmdArray = new ModbusCommandArray();
				ModbusCommand MbCmd = new ModbusCommand(mds_command, TimeSpan.Zero);
				MdsCmdArray.Add(MbCmd);
			}
	

			while (m_MbWorkInd < maxInfoCnt)
			{
				if (m_MbWorkInd + MAX_STRUCT_CNT_4_MODBUS > maxInfoCnt)
					m_MbWorkCount = (byte)(maxInfoCnt - m_MbWorkInd);
				else
					m_MbWorkCount = MAX_STRUCT_CNT_4_MODBUS;

				int rc = Transmit(MdsCmdArray);
				if (rc < 1)
					return 0;

				// The index advances only after a successful request, so each parser sees exactly
				// the slice its request asked for.
				m_MbWorkInd += m_MbWorkCount;
			}

			return 1;
		}


		//============================================================== AnalizeReadMbAnalogParams ===============
		public int AnalizeReadMbAnalogParams()
		{
			int i, j;

			// The size comes from the same description CommonRead checked, in the active layout.
			int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

			// Byte 2 of the reply is the data byte count and must equal size times the structs
			// requested; otherwise _BadWaitLength is set and the reply rejected. For example 8
			// analog structs must bring 240 bytes.
			if (_inBuffer[2] != struct_size * m_MbWorkCount)
			{
				_BadWaitLength = true;
				return 0;
			}

			j = 3;

			for (i=0; i<m_MbWorkCount; i++)
			{
				// Each struct is parsed from its own copy of the offset, so the stride is always
				// struct_size however many bytes GetFromBuffer consumes.
				int j1 = j;
				m_MbAnalogParams._Params[m_MbWorkInd+i].GetFromBuffer(_inBuffer, ref j1);
				j += struct_size;

				// The used count grows by one per parsed struct across all chunks; the long-type
				// searches in the value getters look only at this many entries.
				m_MbAnalogParams._UsedParamsCnt++;
			}

			return 1;
		}

		//============================================================= ReadSensorDp ===============
		public int ReadSensorDp()
		{
			m_SensorDp.Clear();

			// 8 is the size one two-position sensor struct must have.
			if (CommonRead(TModbusNames.CodeSensDpM, 8, ModbusCommand.CommandEnum.READ_SENSOR_DP, null) < 1)
				return 0;

			return 1;
		}

		//============================================================= AnalizeReadSensorDp ===============
		public int AnalizeReadSensorDp()
		{
			int i, j;

			int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

			if (_inBuffer[2] != struct_size * m_MbWorkCount)
			{
				_BadWaitLength = true;
				return 0;
			}

			j = 3;

			for (i=0; i<m_MbWorkCount; i++)
			{
				int j1 = j;
				// Stored at m_MbWorkInd+i, so each chunk's results land at their absolute sensor
				// index.
				m_SensorDp._Vals[m_MbWorkInd+i].GetFromBuffer(_inBuffer, ref j1, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
				j += struct_size;
			}

			return 1;
		}


		//============================================================= ReadSystem ===============
		public int ReadSystem()
		{
			// The system settings form one struct whose expected size is 12.
			m_System.Clear();

			if (CommonRead(TModbusNames.CodeSys, 12, ModbusCommand.CommandEnum.READ_SYSTEM, null) < 1)
				return 0;

			return 1;
		}
	
		//============================================================= AnalizeReadSystem ===============
		public int AnalizeReadSystem()
		{
			int i, j;

			int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

			if (_inBuffer[2] != struct_size * m_MbWorkCount)
			{
				_BadWaitLength = true;
				return 0;
			}

			j = 3;

			i = 0;
			{
				int j1 = j;
				// One system struct is parsed from the start of the data, whatever m_MbWorkCount
				// is.
				m_System.GetFromBuffer(_inBuffer, ref j1, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
				j += struct_size;
			}

			return 1;
		}

		//============================================================= ReadIM ===============
		public int ReadIM()
		{
			m_IM.Clear();

			// 2 is the size one actuator struct must have.
			if (CommonRead(TModbusNames.CodeImM, 2, ModbusCommand.CommandEnum.READ_IM, null) < 1)
				return 0;

			return 1;
		}

		//============================================================= AnalizeReadIM ===============
		public int AnalizeReadIM()
		{
			int i, j;

			int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

			if (_inBuffer[2] != struct_size * m_MbWorkCount)
			{
				_BadWaitLength = true;
				return 0;
			}

			j = 3;

			for (i=0; i<m_MbWorkCount; i++)
			{
				int j1 = j;
				m_IM._Vals[m_MbWorkInd+i].GetFromBuffer(_inBuffer, ref j1, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
				j += struct_size;
			}

			return 1;
		}


		//============================================================= ReadUstavki ===============
		public int ReadUstavki()
		{
			m_Ustavki.Clear();

			// 16 is the size one setpoint struct must have.
			if (CommonRead(TModbusNames.CodeNastrVal, 16, ModbusCommand.CommandEnum.READ_USTAVKI, null) < 1)
				return 0;

			return 1;
		}


		//============================================================== AnalizeReadUstavki ===============
		public int AnalizeReadUstavki()
		{
			int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

			if (_inBuffer[2] != struct_size * m_MbWorkCount)
			{
				_BadWaitLength = true;
				return 0;
			}

			int j = 3;

			// Unlike the sensor parsers, the setpoint block parses the whole slice itself, given
			// its start index and count.
			m_Ustavki.GetFromBuffer(_inBuffer, ref j, m_InfoModbus[m_CurrInfoModbusNo], m_MbWorkInd, m_MbWorkCount, _IsStandartModbus);


			return 1;
		}

		//============================================================= ReadBazaConst ===============
		public int ReadBazaConst()
		{
			m_BazaConst.Clear();

			// 2 is the size one base-constant struct must have.
			if (CommonRead(TModbusNames.CodeBasaC, 2, ModbusCommand.CommandEnum.READ_BAZA_CONST, null) < 1)
				return 0;

			return 1;
		}


		//============================================================ AnalizeReadBazaConst ===============
		public int AnalizeReadBazaConst()
		{
			int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

			if (_inBuffer[2] != struct_size * m_MbWorkCount)
			{
				_BadWaitLength = true;
				return 0;
			}

			int j = 3;

			// Parses the whole slice in one call, like the setpoint block.
			m_BazaConst.GetFromBuffer(_inBuffer, ref j, m_InfoModbus[m_CurrInfoModbusNo], m_MbWorkInd, m_MbWorkCount, _IsStandartModbus);


			return 1;
		}
 
		//========================================================================= WorkLoop =================
		/* 
		 Выполняем работы, если соединение с прибором есть 
		*/
		public override int WorkLoop()
		{
			// Nothing is done while the device is not in WORK, for example after a failed
			// handshake (SKIP) or a failed exchange (WAIT).
			if (_Status != BasicDevice.Status.WORK)
				return 1;


			// Client commands go first because they can queue writes and direct reads that the
			// next two steps then handle in the same pass.
			ExecuteClientCommand();

			// The step results are ignored and WorkLoop always returns 1; a failure inside
			// Transmit moves the status out of WORK, and the later steps stop through their own
			// status checks.
			WriteValues();

			ReadSubscribeValues();

			ReadNotSubscribeNotArchValues();

			return 1;
		}

	

		//=============================================================================== ReadSubscribeValues ==============
		public int ReadSubscribeValues()
		{
			if (_Status != BasicDevice.Status.WORK)
				return 1;

			// Passes the subscription array, so nothing is read while every subscribed interval is
			// zero.
			if (ReadAllCurrentValues(_SubscribeMdsCmdArray) < 1) 
				return 0;

			return 1;
		}


		//=============================================================================== ReadNotSubscribeAndArchValues ==============
		public int ReadNotSubscribeNotArchValues()
		{
			if (_Status != BasicDevice.Status.WORK)
				return 1;

			// Returns at once when no direct reads are queued.
			if (_attributesArrayDirectRead.GetCount() < 1)
				return 1;

			ItemAttributesSk314Array excludedIAttrArray = new ItemAttributesSk314Array();
			// Collapses the queue to one representative per data block so each block is fetched
			// once. For example ten queued Current items and two actuator tunes lead to one
			// full-record read and one actuator read.
			CreateExcludedItemAttributeArray(_attributesArrayDirectRead, excludedIAttrArray);

			for (int i = 0; i < excludedIAttrArray.GetCount(); i ++)
			{
				ItemAttributesSk314 iAttr = excludedIAttrArray.GetAt(i);

				// Every Current source is served by the same full-record read; each tune source
				// has its own block reader.
				switch (iAttr._bigSourceName)
				{
					case ItemAttributesSk314.BIG_SOURCE_NAME.DATE_TIME :
					case ItemAttributesSk314.BIG_SOURCE_NAME.ANALOG_VALUE:
					case ItemAttributesSk314.BIG_SOURCE_NAME.AVAR_PRED_SIT:
					case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_IM:
					case ItemAttributesSk314.BIG_SOURCE_NAME.SYSTEM_SOST:
					case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_K:
					case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_OUT:
					case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_INP_S:
					case ItemAttributesSk314.BIG_SOURCE_NAME.DISPLAY:
					case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_REG:
					{
						// On failure, continue and break both move to the next representative; a
						// failed block is not retried in this pass.
						if (ReadAllCurrentValues(null) < 1)
							continue;
						break;
					}

		
					case ItemAttributesSk314.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
					{
						if (ReadAnalogParams() < 1)
							continue;
						break;
					}

			
					case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
					{
						if (ReadSensorDp() < 1)
							continue;
						break;
					}

					case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SYSTEM:
					{
						if (ReadSystem() < 1)
							continue;
						break;
					}

					case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_IM:
					{
						if (ReadIM() < 1)
							continue;
						break;
					}

					case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_USTAVKI:
					{
						if (ReadUstavki() < 1)
							continue;
						break;
					}

					case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_BAZA_C:
					{
						if (ReadBazaConst() < 1)
							continue;
						break;
					}

					default:
						continue;
				}
			}

			// Every queued item gets UpdateSimpleRead, whether or not its block was read
			// successfully in this pass.
			for (int i=0; i<_attributesArrayDirectRead.GetCount(); i++)
			{
				_attributesArrayDirectRead.GetAt(i)._DriverItem.UpdateSimpleRead(null);
			}

			// Emptied after the notifications, so the next pass starts with a fresh queue.
			_attributesArrayDirectRead.Clear();


			return 1;
		}

		//============================================================================== WriteValues ===============
		public int WriteValues()
		{
			int i;

			if (_Status != BasicDevice.Status.WORK)
				return 1;

			// Returns at once when nothing is queued.
			if (_attributesArrayWrite.GetCount() < 1)
				return 1;


			ItemAttributesSk314Array writeIAttrArray = new ItemAttributesSk314Array();

			// Only the copy is taken under the lock, so the device exchanges below do not hold it
			// while Write or ExecuteClientCommand add entries.
			lock (_attributesArrayWrite)
			{
				for (i=0; i<_attributesArrayWrite.GetCount(); i++)
				{
					writeIAttrArray.Add(_attributesArrayWrite.GetAt(i));
				}
			}

			for (i = 0; i < writeIAttrArray.GetCount(); i ++)
			{
				ItemAttributesSk314 iAttr = writeIAttrArray.GetAt(i);

				switch (iAttr._bigSourceName)
				{
					// Only the KeyCode part of the display can be written; Content, Cursor and
					// Mode writes are refused at once.
					case ItemAttributesSk314.BIG_SOURCE_NAME.DISPLAY :
					{
						if (iAttr._DisplayPart != ItemAttributesSk314.DisplayPart.KEY_CODE)
						{
							// Можно записывать только второе значение структуры
							unchecked
							{
								// unchecked lets this constant, which is above int.MaxValue, be
								// cast to int; the same non-zero code answers every refused write
								// here, while 0 reports success. Clearing _writing afterwards
								// leaves the item with no pending write.
								iAttr._DriverItem._writing.OnWrite((int)0xC0040006);
							}
							iAttr._DriverItem._writing = null;
						}
						else
						{
							WriteKeyCodeValue(iAttr);
						}
						break;
					}

					// Every other source is read-only and refused with the same code.
					default:
					{
						// Остальные не можно записывать
						unchecked
						{
							iAttr._DriverItem._writing.OnWrite((int)0xC0040006);
						}
						iAttr._DriverItem._writing = null;
						break;
					}

				}
			}

			// Удаляем
			lock (_attributesArrayWrite)
			{
				// Removes exactly the handled entries; anything added by Write or
				// ExecuteClientCommand during the exchange stays for the next loop.
				for (i=0; i<writeIAttrArray.GetCount(); i++)
				{
					_attributesArrayWrite.Remove(writeIAttrArray.GetAt(i));
				}
			}

			writeIAttrArray.Clear();

			return 1;
		}

		//====================================================================== WriteKeyCodeValue ==========
		public int WriteKeyCodeValue(ItemAttributesSk314 iAttr)
		{
			// Returns without sending when the device has left WORK, for example after an earlier
			// write in the same batch failed.
			if (_Status != BasicDevice.Status.WORK)
				return 1;

			ushort ModbusKeyCode = 0; // Новое значение
			// The key-code request covers one struct at index 0.
			m_MbWorkInd = 0;
			m_MbWorkCount = 1;

			try
			{
				// The queued value must be a boxed int; any other boxed type makes this cast
				// throw, and the catch below answers the write as refused.
				int iResult = (int)iAttr._value;
				ModbusKeyCode = (ushort) iResult;

				// Codes 0 to 3 and 5 to 10 are sent as they are; code 4 has an extra condition and
				// any other code is refused.
				switch (iResult)
				{
					case   0://0 - не нажата


					case   1://1 - "Ввод(Enter)"


					case   2://2 - "Сброс(Esc)"


					case   3://3 - "↓"


					case   5://5 - "0" переход на начало архива.


					case   6://6 - "←"


					case   7://7 - "→"


					case   8://8 - "Помощь(F4)"


					case   9://9 - "↑"


					case  10://10 - "Терминал(F1)"


					{
						// The cached display key code is updated before sending, so the KeyCode
						// item shows the new value even before the record is read again.
						_CurrentRecord.m_Display._KeyCode = (int)iResult;
						if (WriteKeyCode(ModbusKeyCode) < 1)
						{
							// Можно записывать только второе значение структуры
							unchecked
							{
								iAttr._DriverItem._writing.OnWrite((int)0xC0040006);
							}
							iAttr._DriverItem._writing = null;
							return 1;
						}

						iAttr._DriverItem._writing.OnWrite(0);
						iAttr._DriverItem._writing = null;

						// After a successful send the full current record is read again at once,
						// so display and state items are refreshed without waiting for the
						// subscription interval.
						ReadAllCurrentValues(null);
						break;
					}


					case   4://4 - "F2"
					{
						// Code 4 is sent only while the cached display content does not contain
						// the word searched for here; otherwise it is refused. The check uses the
						// last content read, so it is only as fresh as the latest full-record
						// read.
						if (_CurrentRecord.m_Display._Content.IndexOf("Терминал", 0) == -1)
						{
							_CurrentRecord.m_Display._KeyCode = (int)iResult;
							if (WriteKeyCode(ModbusKeyCode) < 1)
							{
								// Можно записывать только второе значение структуры
								unchecked
								{
									iAttr._DriverItem._writing.OnWrite((int)0xC0040006);
								}
								iAttr._DriverItem._writing = null;
								return 1;
							}

							iAttr._DriverItem._writing.OnWrite(0);
							iAttr._DriverItem._writing = null;

							ReadAllCurrentValues(null);
						}
						else
						{
							// Можно записывать только второе значение структуры
							unchecked
							{
								iAttr._DriverItem._writing.OnWrite((int)0xC0040006);
							}
							iAttr._DriverItem._writing = null;
							return 1;
						}
						break;
					}

					default :
					{
						// Можно записывать только второе значение структуры
						unchecked
						{
							iAttr._DriverItem._writing.OnWrite((int)0xC0040006);
						}
						iAttr._DriverItem._writing = null;
						return 1;
					}
				}

			}catch (Exception ex)
			{
				// The write may already have been answered before the exception was raised; the
				// null check keeps it from being answered twice.
				if (iAttr._DriverItem._writing != null)
				{
					unchecked
					{
						iAttr._DriverItem._writing.OnWrite((int)0xC0040006);
					}
					iAttr._DriverItem._writing = null;
				}
				_Services.Logger.AddMessage("*** " + ex.Message);
				return 0;
			}


			return 1;
		}

		//====================================================================== WriteKeyCode ==========
		public int WriteKeyCode(ushort KeyCode)
		{
			// BitConverter yields the bytes in the platform's order, and in the older layout they
			// pass through Service.ReverseBytes before sending. For example on a little-endian
			// machine code 4 starts as bytes 04 00.
			byte[] mas = BitConverter.GetBytes(KeyCode);
			if (!_IsStandartModbus)
				Service.ReverseBytes(mas, 0, mas.GetLength(0), _Services);

			ModbusCommandArray MdsCmdArray = new ModbusCommandArray();
			// The byte array travels inside the command, and the WRITE_KEY_CODE branch of
			// CreateQuery uses it as the value to write.
			ModbusCommand cmd = new ModbusCommand(ModbusCommand.CommandEnum.WRITE_KEY_CODE,
				TimeSpan.Zero, mas);
			MdsCmdArray.Add(cmd);
			int rc = Transmit(MdsCmdArray);
			if (rc < 1)
				return 0;

			return 1;
		}

		//====================================================================== CreateExcludedItemAttributeArray ========
		public void CreateExcludedItemAttributeArray(ItemAttributesSk314Array iAttrArray, ItemAttributesSk314Array excludedIAttrArray)
		{
			
			// Keeps the first item of each read group and drops later items of the same group. For
			// example a queue of DATE_TIME, SOST_K, TUNE_IM, TUNE_IM gives DATE_TIME and TUNE_IM.
			for (int i=0; i<iAttrArray.GetCount(); i++)
			{
				bool found = false;

				ItemAttributesSk314 iAttr = iAttrArray.GetAt(i);

				for (int j=0; j<excludedIAttrArray.GetCount(); j++)
				{
					ItemAttributesSk314 newIAttr = excludedIAttrArray.GetAt(j);
					// Switches on the kept entry's group; a match sets found, so the current item
					// is not added.
					switch (newIAttr._bigSourceName)
					{
						// All current-record sources form one group, because a single full-record
						// read fills every one of them.
						case ItemAttributesSk314.BIG_SOURCE_NAME.DATE_TIME :
						case ItemAttributesSk314.BIG_SOURCE_NAME.ANALOG_VALUE:
						case ItemAttributesSk314.BIG_SOURCE_NAME.AVAR_PRED_SIT:
						case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_IM:
						case ItemAttributesSk314.BIG_SOURCE_NAME.SYSTEM_SOST:
						case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_K:
						case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_OUT:
						case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_INP_S:
						case ItemAttributesSk314.BIG_SOURCE_NAME.DISPLAY:
						case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_REG:
						{
							switch (iAttr._bigSourceName)
							{
								case ItemAttributesSk314.BIG_SOURCE_NAME.DATE_TIME :
								case ItemAttributesSk314.BIG_SOURCE_NAME.ANALOG_VALUE:
								case ItemAttributesSk314.BIG_SOURCE_NAME.AVAR_PRED_SIT:
								case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_IM:
								case ItemAttributesSk314.BIG_SOURCE_NAME.SYSTEM_SOST:
								case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_K:
								case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_OUT:
								case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_INP_S:
								case ItemAttributesSk314.BIG_SOURCE_NAME.DISPLAY:
								case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_REG:
								{
									found = true;
									break;
								}
							}

							break;
						}

						// Each tune source is its own group and matches only items of the same
						// source.
						case ItemAttributesSk314.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS :
						{
							switch (iAttr._bigSourceName)
							{
								case ItemAttributesSk314.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS :
								{
									found = true;
									break;
								}
							}

							break;
						}

						case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SENSOR_DP :
						{
							switch (iAttr._bigSourceName)
							{
								case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SENSOR_DP :
								{
									found = true;
									break;
								}
							}

							break;
						}

						case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SYSTEM :
						{
							switch (iAttr._bigSourceName)
							{
								case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SYSTEM :
								{
									found = true;
									break;
								}
							}

							break;
						}

						case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_IM :
						{
							switch (iAttr._bigSourceName)
							{
								case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_IM :
								{
									found = true;
									break;
								}
							}

							break;
						}

						case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_USTAVKI :
						{
							switch (iAttr._bigSourceName)
							{
								case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_USTAVKI :
								{
									found = true;
									break;
								}
							}

							break;
						}

						case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_BAZA_C :
						{
							switch (iAttr._bigSourceName)
							{
								case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_BAZA_C :
								{
									found = true;
									break;
								}
							}

							break;
						}

						// A kept entry whose source is outside the known groups throws when a
						// later item is compared with it.
						default :
							throw new UserException(String.Format("Необрабатываемый тип при прямом чтении {0}", ((IOptions)newIAttr._DriverItem._options).Kind), _Services);
					}
				}

				// An item that matched no kept entry starts a new group.
				if (!found)
				{
					excludedIAttrArray.Add(iAttrArray.GetAt(i));
				}
			}
		}

		
		//======================================== GetFromBuffer_Chrono ==================
		private int GetFromBuffer_Chrono(byte[] inBuffer, ref int offset)
		{
			// The date and time section comes first in the record and advances the shared offset.
			_CurrentRecord.m_Chrono.GetFromBuffer(inBuffer, ref offset);


			return 1;
		}

		//======================================== GetFromBuffer_AnalogValues ==================
		private int GetFromBuffer_AnalogValues(byte[] inBuffer, ref int offset)
		{
			int i;


			// Each section helper finds its description by code and throws if the device did not
			// describe that struct.
			i = FindStructNoByName((int)TModbusNames.CodeWorkValM);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeWorkValM), _Services);
			int MaxInfoModbusCnt = GetMaxStructCnt(m_InfoModbus[i]);

			// Parses the analog values from slot 0 up to the count the description gives.
			_CurrentRecord.m_AnalogValues.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], 0, MaxInfoModbusCnt, _IsStandartModbus);


			return 1;
		}

		//======================================== GetFromBuffer_AvarPredSits ==================
		private int GetFromBuffer_AvarPredSits(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int i;


			i = FindStructNoByName((int)TModbusNames.CodeWorkAwarPredSit);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeWorkAwarPredSit), _Services);
			int MaxInfoModbusCnt = GetMaxStructCnt(m_InfoModbus[i]);

			// IsMemberOfStruct is true on every call from the full-record parser.
			_CurrentRecord.m_AvarPredSitsArray._ByteArray.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], IsMemberOfStruct, _IsStandartModbus);

			// Both the value bytes and the enable flags take their used count from the described
			// size.
			_CurrentRecord.m_AvarPredSitsArray._ByteArray._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			_CurrentRecord.m_AvarPredSitsArray._BitsEnable._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			_CurrentRecord.m_AvarPredSitsArray._BitsEnable._IsUnknown = false;

			// Определяем активность битов
			for (int j=0; j<225; j++)
			{
				// All 225 enable bits are set, since GetEnableBit4AvarPredSit returns 1 for every
				// index; single alarm items therefore always report GOOD quality when data is
				// present.
				PutBit(_CurrentRecord.m_AvarPredSitsArray._BitsEnable._Vals, (byte)j, GetEnableBit4AvarPredSit(j), false);
			}

			return 1;
		}

	
		//======================================== GetFromBuffer_SostImInp ==================
		private int GetFromBuffer_SostImInp(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int i;


			// Same pattern as the other sections: find the description, parse at the shared
			// offset, then set the used count from its size.
			i = FindStructNoByName((int)TModbusNames.CodeSostIm);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeSostIm), _Services);
			int MaxInfoModbusCnt = GetMaxStructCnt(m_InfoModbus[i]);

			_CurrentRecord.m_SostImInp.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], IsMemberOfStruct, _IsStandartModbus);

			_CurrentRecord.m_SostImInp._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			return 1;
		}

		//======================================== GetFromBuffer_SystemSost ==================
		private int GetFromBuffer_SystemSost(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int i;


			i = FindStructNoByName((int)TModbusNames.CodeSost);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeWorkAwarPredSit), _Services);
			int MaxInfoModbusCnt = GetMaxStructCnt(m_InfoModbus[i]);

			_CurrentRecord.m_SystemSost.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], IsMemberOfStruct, _IsStandartModbus);

			_CurrentRecord.m_SystemSost._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			return 1;
		}

		//======================================== GetFromBuffer_SostK ==========================
		private int GetFromBuffer_SostK(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int i;


			i = FindStructNoByName((int)TModbusNames.CodeSostK);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeSostK), _Services);
			int MaxInfoModbusCnt = GetMaxStructCnt(m_InfoModbus[i]);

			_CurrentRecord.m_SostK.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], IsMemberOfStruct, _IsStandartModbus);

			_CurrentRecord.m_SostK._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			return 1;
		}

		//======================================== GetFromBuffer_SostOut ==================
		private int GetFromBuffer_SostOut(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int i;


			i = FindStructNoByName((int)TModbusNames.CodeSostOut);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeWorkAwarPredSit), _Services);
			int MaxInfoModbusCnt = GetMaxStructCnt(m_InfoModbus[i]);

			_CurrentRecord.m_SostOut.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], IsMemberOfStruct, _IsStandartModbus);

			_CurrentRecord.m_SostOut._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			return 1;
		}

		//======================================== GetFromBuffer_SostInpS ==================
		private int GetFromBuffer_SostInpS(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int i;


			i = FindStructNoByName((int)TModbusNames.CodeSostInp);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeWorkAwarPredSit), _Services);
			int MaxInfoModbusCnt = GetMaxStructCnt(m_InfoModbus[i]);

			_CurrentRecord.m_SostInpS.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], IsMemberOfStruct, _IsStandartModbus);

			_CurrentRecord.m_SostInpS._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			return 1;
		}

		//======================================== GetFromBuffer_SostInpM ==================
		private int GetFromBuffer_SostInpM(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int i;


			// Uses the same CodeSostInp description as GetFromBuffer_SostInpS but fills
			// m_SostInpM.
			i = FindStructNoByName((int)TModbusNames.CodeSostInp);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeWorkAwarPredSit), _Services);
			int MaxInfoModbusCnt = GetMaxStructCnt(m_InfoModbus[i]);

			_CurrentRecord.m_SostInpM.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], IsMemberOfStruct, _IsStandartModbus);

			_CurrentRecord.m_SostInpM._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			return 1;
		}

		//======================================== GetFromBuffer_Display ==================
		private int GetFromBuffer_Display(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int i;


			i = FindStructNoByName((int)TModbusNames.CodeDisplay);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeWorkAwarPredSit), _Services);

			// The display's used count is stored on its inner _Display block.
			_CurrentRecord.m_Display.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], IsMemberOfStruct, _IsStandartModbus);

			_CurrentRecord.m_Display._Display._UsedParamsCnt = MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			return 1;
		}

		//======================================== GetFromBuffer_SostReg ==================
		private int GetFromBuffer_SostReg(byte[] inBuffer, ref int offset, bool IsMemberOfStruct)
		{
			int i;


			i = FindStructNoByName((int)TModbusNames.CodeSostReg);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeSostReg), _Services);

			// The regulator section sets no used count.
			_CurrentRecord.m_SostReg.GetFromBuffer(inBuffer, ref offset, m_InfoModbus[i], IsMemberOfStruct, _IsStandartModbus);
			return 1;
		}
    

		//============================================================= ParseItemAttributes ===============
		public ItemAttributesSk314 ParseItemAttributes(DriverItem item)
		{
			// name is shortened as prefixes are stripped, while the options Kind stays whole for
			// error messages.
			string name = ((IOptions)item._options).Kind;

			ItemAttributesSk314 itemAttr = new ItemAttributesSk314(item);
			// Interval 0 unless the group parser finds an Interval property on the item.
			itemAttr._Interval = new TimeSpan(0);

			// Set by every Current branch below; it decides whether the item also joins the
			// subscription list.
			bool IsWritableWithUnknownVal = false;
            
			switch (((IOptions)item._options).Kind)
			{
				// The connection item supplies the device's network address from its NetAddress
				// property.
				case "Connection" :
				{
					IProperty p = ((IOptions)item._options).Properties.Find("NetAddress");
					if (p == null)
						new UserException(String.Format("Некорректное значение свойства 'Сетевой адрес' переменной '{0}'!", "Канал связи"), _Services);
					else
						_NetAddress = (int)p.Value;

					break;
				}

				// Modem items need no data source; Read answers them directly without a device
				// exchange.
				case "ModemConnected" :
				case "Ready4Disconnect" :
				case "CanDisconnect" :
				{
					break;
				}

				default :
				{
					// Each branch strips its prefix and passes the rest to a group parser, which
					// sets the source group and field selectors or throws. For example
					// AllVariables.Tunes.IM.3 leaves "3" for ParseIM.
					if (name.StartsWith("AllVariables.Current.DateTime."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.DateTime.", "");
						ParseDateTime(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Current.Params."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.Params.", "");
						ParseAnalogValues(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Current.AvarPredSit."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.AvarPredSit.", "");
						ParseAvarPredSit(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Current.SostIM."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.SostIM.", "");
						ParseSostIM(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Current.SystemSost."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.SystemSost.", "");
						ParseSystemSost(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Current.SostK."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.SostK.", "");
						ParseSostK(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Current.SostOut."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.SostOut.", "");
						ParseSostOut(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Current.SostInpS."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.SostInpS.", "");
						ParseSostInpS(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Current.SostReg."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.SostReg.", "");
						ParseSostReg(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Current.Display."))
					{
						IsWritableWithUnknownVal = true;
						name = name.Replace("AllVariables.Current.Display.", "");
						ParseDisplay(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					// Датчики
					else if (name.StartsWith("AllVariables.Tunes.AnalogSensors."))
					{
						// Tune branches leave the flag false, so these items are read only when a
						// client asks.
						name = name.Replace("AllVariables.Tunes.AnalogSensors.", "");
						ParseAnalogSensors(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					// Входы двухпозиционных датчиков
					else if (name.StartsWith("AllVariables.Tunes.SensorDp."))
					{
						name = name.Replace("AllVariables.Tunes.SensorDp.", "");
						ParseSensorDp(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					// Системные состояния,уставки, параметры и пр.
					else if (name.StartsWith("AllVariables.Tunes.System."))
					{
						name = name.Replace("AllVariables.Tunes.System.", "");
						ParseSystem(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					// Исполнительные механизмы
					else if (name.StartsWith("AllVariables.Tunes.IM."))
					{
						name = name.Replace("AllVariables.Tunes.IM.", "");
						ParseIM(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Tunes.Ustavki."))
					{
						name = name.Replace("AllVariables.Tunes.Ustavki.", "");
						ParseUstavki(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else if (name.StartsWith("AllVariables.Tunes.BazaConst."))
					{
						name = name.Replace("AllVariables.Tunes.BazaConst.", "");
						ParseBazaC(item, itemAttr, name, ItemAttributesSk314.ARCHIVE_TYPE.CURRENT);
					}
					else
						throw new UserException(String.Format("Создание типа, не относящегося в узлу 'Все переменные' ({0})", ((IOptions)item._options).Kind), _Services);

					break;
				}
			}


			// Добавляем в два списка
			_attributesArrayAll.Add(itemAttr);
			// Every item, including connection and modem ones, is recorded in the all list.
			_all_items_cnt = _attributesArrayAll.GetCount();

			// Current items also enter the subscription list, whose intervals drive the periodic
			// full-record read.
			if (IsWritableWithUnknownVal)
			{
				_attributesArraySubscribe.Add(itemAttr);
			}


			return itemAttr;
		}

		//============================================================= ParseAnalogValues ===============
		public void ParseAnalogValues(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.ANALOG_VALUE;

			// An Interval property, when present, becomes the item's subscription interval.
			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			switch (kind)
			{
				case "Tt" :
				{
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.Tt;
					break;
				}

				case "TRez1" :
				{
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.TRez1;
					break;
				}

				case "TRez2" :
				{
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.TRez2;
					break;
				}

				case "TRez3" :
				{
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.TRez3;
					break;
				}

				case "TRez4" :
				{
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.TRez4;
					break;
				}
				// The name Pt selects long type QntT.
				case "Pt" :
				{
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.QntT;
					break;
				}

				case "Pg" :
				{
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.Pg;
					break;
				}

				case "dPt" :
				{
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.dPt;
					break;
				}

				case "dPg":
				{
					iAttr._AnalogValLongType = MbAnalogParams.TLongType.dPg;
					break;
				}

				// Any other name throws.
				default :
					throw new UserException(String.Format("Необрабатываемый тип данных ({0})", 
						((IOptions)item._options).Kind), _Services);
			}
		}

		//================================================================= GetOpcValueByItem ==========
		public override OpcValue GetOpcValueByItem(DriverItem item)
		{
			if (item == null)
				throw new UserException("Недопустимое значение параметра!", _Services);

			ItemAttributesSk314 itemAttributes = null;

			// Параметры связи
			OpcValue opcValue = GetOpcValueByItem4Connection(item);
			// Connection and modem items are answered by the base helper; a null result means this
			// is a data item.
			if (opcValue != null)
				return opcValue;

			// The attributes were attached to the item when SetItemAttributese ran; without them
			// the item cannot be served.
			itemAttributes = (ItemAttributesSk314)item._iAttr;
			if (itemAttributes == null)
				throw new UserException(String.Format("Не найдены атрибуты для элемента {0}", ((IOptions)item._options).Kind), _Services);

			// Dispatches on the group set by the parser; each getter returns a fixed value type
			// with a quality, using COMM_FAILURE while its source is unknown or the link flag is
			// 0.
			switch (itemAttributes._bigSourceName)
			{
				case ItemAttributesSk314.BIG_SOURCE_NAME.DATE_TIME :
				{
					return GetOpcValueByItem4DateTime(itemAttributes);
				}
				case ItemAttributesSk314.BIG_SOURCE_NAME.ANALOG_VALUE :
				{
					return GetOpcValueByItem4AnalogValues(itemAttributes);
				}
				case ItemAttributesSk314.BIG_SOURCE_NAME.AVAR_PRED_SIT :
				{
					return GetOpcValueByItem4AvarPredSit(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_IM :
				{
					return GetOpcValueByItem4SostIM(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.SYSTEM_SOST :
				{
					return GetOpcValueByItem4SystemSost(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_K :
				{
					return GetOpcValueByItem4SostK(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_OUT :
				{
					return GetOpcValueByItem4SostOut(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_INP_S :
				{
					return GetOpcValueByItem4SostInpS(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.SOST_REG :
				{
					return GetOpcValueByItem4SostReg(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.DISPLAY :
				{
					return GetOpcValueByItem4Display(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
				{
					return GetOpcValueByItem4AnalogSensors(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SENSOR_DP:
				{
					return GetOpcValueByItem4SensorDp(itemAttributes);
				}
				case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SYSTEM:
				{
					return GetOpcValueByItem4System(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_IM:
				{
					return GetOpcValueByItem4IM(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_USTAVKI:
				{
					return GetOpcValueByItem4Ustavki(itemAttributes);
				}

				case ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_BAZA_C:
				{
					return GetOpcValueByItem4BazaC(itemAttributes);
				}

				default :
					throw new UserException(String.Format("Необрабатываемый тип данных (элемент {0})", 
						((IOptions)item._options).Kind), _Services);
			}

		}

		//================================ GetOpcValueByItem4AnalogValues ==========
		public OpcValue GetOpcValueByItem4AnalogValues(ItemAttributesSk314 iAttr)
		{
			AnalogValuesArray analogValsArr = null;

			DateTime valTime = DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					analogValsArr = _CurrentRecord.m_AnalogValues;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}


			// While the record is unknown or the link is down, 0 is returned with COMM_FAILURE.
			if (analogValsArr._IsUnknown || _connectionStatus == 0)
				return new OpcValue(((double) 0), OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);

			try
			{
				// Looks for a configured sensor with the item's long type; if none exists or it is
				// NO_PARAM, the device does not measure this value and CONFIG_ERROR is returned.
				int k = -1;
				for (int j=0; j<m_MbAnalogParams._UsedParamsCnt; j++)
				{
					if (m_MbAnalogParams._Params[j]._LongType == iAttr._AnalogValLongType)
					{
						k = j;
						break;
					}
				}

				if (k == -1)
					return new OpcValue( ((double) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, valTime);

				if (m_MbAnalogParams._Params[k]._ShortType == MbAnalogParams.TShortType.NO_PARAM)
					return new OpcValue(((double) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, valTime);
					
				// The values are indexed by long type, not by sensor slot; for example Pt reads
				// the entry at the index of QntT.
				return new OpcValue(( analogValsArr._Vals[(int)iAttr._AnalogValLongType]) , OpcQuality.OPC_QUALITY_GOOD, valTime);
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}


		//================================ GetOpcValueByItem4AvarPredSit ==========
		public OpcValue GetOpcValueByItem4AvarPredSit(ItemAttributesSk314 iAttr)
		{
			ByteValuesArray bitValsArr = null;
			ByteValuesArray bitEnableArr = null;

			DateTime valTime = DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					bitValsArr = _CurrentRecord.m_AvarPredSitsArray._ByteArray;
					bitEnableArr = _CurrentRecord.m_AvarPredSitsArray._BitsEnable;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			
			// Failure values keep the item's type: 0 for the 32-bit words, false for single alarm
			// bits.
			if (bitValsArr._IsUnknown || _connectionStatus == 0)
			{
				if (AvarPredSit.Avar_PredSit.SizeAwar_PredSit == iAttr._AvarPredSitType)
					return new OpcValue(0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
				return new OpcValue(false, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
			}

			try
			{
				// BitArray items read a 32-bit word at 4 times their index in the platform's byte
				// order; for example BitArray_3 has index 2 and reads bytes 8 to 11.
				if (AvarPredSit.Avar_PredSit.SizeAwar_PredSit == iAttr._AvarPredSitType)
				{
					// Считываем 4-х байтовый регистр
					return new OpcValue( BitConverter.ToInt32(bitValsArr._Vals, iAttr._NsRegInd * 4), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
				else
				{
					// A single alarm is a bit of the byte array in GetBit's order: alarm 1 is the
					// top bit of byte 0.
					bool bResult = GetBit(bitValsArr._Vals, (int)iAttr._AvarPredSitType, false);
					// Quality comes from the matching bit of the enable array.
					OpcQuality qual = (GetBit(bitEnableArr._Vals, (int)iAttr._AvarPredSitType, false)) ? OpcQuality.OPC_QUALITY_GOOD : OpcQuality.OPC_QUALITY_CONFIG_ERROR;
					return new OpcValue( bResult, qual, DateTime.Now);
				}
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//======================================== GetBit ===============================
		public bool GetBit(byte[] buffer, int NomerBit, bool IsSostOut)
		{
			// For the output layout, bits 0 to 7 are mirrored inside the first byte: bit 0 becomes
			// 7 and bit 3 becomes 4; higher bits are unchanged.
			if (IsSostOut)
				NomerBit = (NomerBit < 8) ? 7-NomerBit : 0 + NomerBit;

			// Bits count from the most significant bit of each byte. For example bit 10 reads byte
			// 1 with mask 0x20.
			byte b = (byte)(0x80 >> (NomerBit%8));
			byte c = buffer[NomerBit/8];
			if ((c & b) != 0)
				return true;
			else
				return false;
		}

		//================================================================= PutBit ==========
		private void PutBit(byte[] buffer, int NomerBit, byte Var, bool IsSostOut)
		{
			// Same bit order and mirroring as GetBit, so a bit written here reads back under the
			// same number.
			if (IsSostOut)
				NomerBit = (NomerBit < 8) ? 7-NomerBit : 0 + NomerBit;

			byte b = (byte)(0x80 >> (NomerBit%8));
			// Any non-zero Var sets the bit and zero clears it.
			if (Var > 0)
				buffer[NomerBit/8] |= b;
			else
				buffer[NomerBit/8] &= (byte)~b;
		}

		//================================ GetEnableBitForAvarPredSit ==========
		public byte GetEnableBit4AvarPredSit(int type)
		{
			// Every alarm bit is treated as enabled.
			return 1;
		}

		//================================ GetEnableBit4SensorDp ==========
		public byte GetEnableBit4SensorDp(int type)
		{
			// A two-position sensor is enabled unless its contact type is NO_SENS.
			if (m_SensorDp._Vals[type]._DpNZ == SensorDpStandart.TKontType.NO_SENS)
				return 0;

			return 1;
		}


		//================================ GetEnableBit4AnalogParam ==========
		public byte GetEnableBit4AnalogParam(MbAnalogParams.TLongType analogType)
		{
			// Enabled only if some configured sensor has this long type and is not NO_PARAM, the
			// same test GetOpcValueByItem4AnalogValues uses for quality.
			int k = -1;
			for (int j=0; j<m_MbAnalogParams._UsedParamsCnt; j++)
			{
				if (m_MbAnalogParams._Params[j]._LongType == analogType)
				{
					k = j;
					break;
				}
			}

			if (k == -1)
				return 0;

			if (m_MbAnalogParams._Params[k]._ShortType == MbAnalogParams.TShortType.NO_PARAM)
				return 0;
					

			return 1;
		}

		//============================================================= ParseAvarPredSit ===============
		public void ParseAvarPredSit(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			AvarPredSit avarPredSitTypesArray = new AvarPredSit();

			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.AVAR_PRED_SIT;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			int iResult = -1;
			// BitArray_N selects the 32-bit word with index N-1 instead of a single bit.
			if (kind.StartsWith("BitArray"))
			{
				iAttr._AvarPredSitType = AvarPredSit.Avar_PredSit.SizeAwar_PredSit;
				kind = kind.Replace("BitArray_", "");
				iAttr._NsRegInd = int.Parse(kind) - 1;
				return;
			}

			// Names 1 to 225 become alarm indexes 0 to 224; "0" gives -1 and throws, and a
			// non-numeric name throws from int.Parse.
			iResult = int.Parse(kind) - 1;
			if (iResult == -1)
				throw new UserException(String.Format("Недопустимый тип данных для элемента НС {0}"
					, ((IOptions)item._options).Kind), _Services);

			iAttr._AvarPredSitType = (AvarPredSit.Avar_PredSit) iResult;
		}

		//============================================================================= GetSostKontByNZ =======
		public bool GetSostKontByNZ(byte[] buffer, int KontNo, Nasos.TKontType Nz)
		{
			// The contact bit is XORed with the contact type value and any non-zero result counts
			// as true; for example a set bit with type 1 gives false, and a clear bit with type 1
			// gives true.
			byte b = 0;
			if (GetBit(buffer, KontNo, false))
				b = 1;
			else
				b = 0;

			b ^= (byte)((int)Nz);

			if (b > 0)
				return true;

			return false;
		}

		//============================================================================= GetRegulIndByRegulType =======
		public int GetRegulIndByRegulType(string type)
		{
			REG regul = new REG(_Services);
			int iResult = -1;

			// Returns the position of the name in the regulator type table, or -1 when none
			// matches.
			for (int i=0; i<regul._RegulTypes.GetLength(0); i++)
			{
				if (type == regul._RegulTypes[i])
				{
					iResult = i;
					break;
				}
			}

			return iResult;
		}

		//============================================================= ParseSostIM ===============
		public void ParseSostIM(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.SOST_IM;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			IM im = new IM(_Services);
			int iResult = -1;

			// The name must equal an entry of IM_out_str exactly; its position becomes the output
			// index.
			for (int i=0; i<im.IM_out_str.GetLength(0); i++)
			{
				if (kind == im.IM_out_str[i])
				{
					iResult = i;
					break;
				}
			}

			if (iResult == -1)
				throw new UserException(String.Format("Недопустимый тип данных для элемента Состояние ИМ {0}"
					, ((IOptions)item._options).Kind), _Services);

			iAttr._IMout = (IM.IM_out) iResult;
		}

		//================================ GetOpcValueByItem4SostIM ==========
		public OpcValue GetOpcValueByItem4SostIM(ItemAttributesSk314 iAttr)
		{
			ByteValuesArray bitValsArr = null;

			DateTime valTime = DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					bitValsArr = _CurrentRecord.m_SostImInp;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}
			
			if (bitValsArr._IsUnknown || _connectionStatus == 0)
			{
				return new OpcValue(((byte) 0), OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
			}
	
			try
			{
				int EnableBit = 0;
				// Only the listed outputs report GOOD; any other index is returned with
				// CONFIG_ERROR.
				switch (iAttr._IMout)
				{
					case IM.IM_out.VentilatorOut11 : 	EnableBit = 1;	break;
					case IM.IM_out.VentilatorOut12 : 	EnableBit = 1;	break;
					case IM.IM_out.VentilatorOut1 : 	EnableBit = 1;	break;
					case IM.IM_out.VentilatorOut2 : 	EnableBit = 1;	break;
					case IM.IM_out.VentilatorOut3 : 	EnableBit = 1;	break;
					case IM.IM_out.VentilatorOut4 : 	EnableBit = 1;	break;
					case IM.IM_out.SizeImInp : 	EnableBit = 1;	break;
					case IM.IM_out._PCL : 	EnableBit = 1;	break;
					default : 	EnableBit = 0;	break;
				}
				
				// The byte at the output index is returned unchanged.
				byte result = (byte)bitValsArr._Vals[(int)iAttr._IMout];

				if (EnableBit > 0)
					return new OpcValue(result, OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				return new OpcValue(result, OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//============================================================= ParseSystemSost ===============
		public void ParseSystemSost(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.SYSTEM_SOST;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;
            
			switch (kind)
			{
				case "val" :
				{
					iAttr._SystemSostIsVal = true;
					break;
				}

				case "str" :
				{
					iAttr._SystemSostIsVal = false;
					break;
				}
				
				default :
					throw new UserException(String.Format("Неизвестный тип для элемента Состояние системы {0}", ((IOptions)item._options).Kind), _Services);
			}
		}

		//================================ GetOpcValueByItem4SystemSost ==========
		public OpcValue GetOpcValueByItem4SystemSost(ItemAttributesSk314 iAttr)
		{
			ByteValuesArray bitValsArr = null;

			DateTime valTime = DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					bitValsArr = _CurrentRecord.m_SystemSost;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			if (bitValsArr._IsUnknown || _connectionStatus == 0)
			{
				if (iAttr._SystemSostIsVal)
					return new OpcValue(0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
				return new OpcValue("", OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
			}

			try
			{
				if (iAttr._SystemSostIsVal)
				{
					// State numbers above 11 are outside the state table and reported as BAD.
					if ((byte)bitValsArr._Vals[0] > 11)
						return new OpcValue( 0, OpcQuality.OPC_QUALITY_BAD, DateTime.Now);
					return new OpcValue(( (int)bitValsArr._Vals[0]), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
				else
				{
					// A new object supplies the state names and the state number indexes
					// StrSostEnum; for example state 3 returns the fourth entry.
					SystemStandart system = new SystemStandart(_Services);

					if ((byte)bitValsArr._Vals[0] > 11)
						return new OpcValue("Неизвестное состояние!", OpcQuality.OPC_QUALITY_BAD, DateTime.Now);
					return new OpcValue((string) system.StrSostEnum[ (byte)bitValsArr._Vals[0]], OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}

			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//============================================================= ParseSostK ===============
		public void ParseSostK(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.SOST_K;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			// Index 6 marks a read of the whole 16-bit word instead of one boiler bit.
			if (kind == "BitArray")
			{
				iAttr._NsRegInd = 6;
				return;
			}

			// Names 1 to 6 become indexes 0 to 5; anything else throws.
			iAttr._NsRegInd = int.Parse(kind) - 1;
			if (iAttr._NsRegInd < 0 || iAttr._NsRegInd > 5)
				throw new UserException(String.Format("Необрабатываемое значение номера котла (элемент {0})", 
					((IOptions)iAttr._DriverItem._options).Kind), _Services);
		}

		//============================= GetOpcValueByItem4SostK ==============================
		public OpcValue GetOpcValueByItem4SostK(ItemAttributesSk314 iAttr)
		{
			ByteValuesArray bitValsArr = null;

			DateTime valTime = DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					bitValsArr = _CurrentRecord.m_SostK;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			
			// With marker 6 the failure value is a ushort 0, for single boilers it is false.
			if (bitValsArr._IsUnknown || _connectionStatus == 0)
			{
				if (iAttr._NsRegInd == 6)
					return new OpcValue(((ushort) 0), OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
				return new OpcValue(false, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
			}

			try
			{
				// The word is the first two bytes of the block in the platform's byte order.
				if (iAttr._NsRegInd == 6)
				{
					// Считываем 2-х байтовый регистр
					return new OpcValue( BitConverter.ToInt16(bitValsArr._Vals, 0), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
				else
				{
					byte b = 1;
					byte c = 1;
					if (c == 0 || b == 0)
						return new OpcValue( false, OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					// Single states use GetBit without mirroring: boiler 1 is the top bit of byte
					// 0.
					return new OpcValue( GetBit(bitValsArr._Vals, iAttr._NsRegInd, false), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}

		}

		//============================================================= ParseSostOut ===============
		public void ParseSostOut(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.SOST_OUT;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			
			// Index 24 marks a word read; BitArray_N picks word N-1 through _TempGraphNo.
			if (kind.StartsWith("BitArray"))
			{
				iAttr._NsRegInd = 24;
				kind = kind.Replace("BitArray_", "");
				iAttr._TempGraphNo = int.Parse(kind) - 1;
				return;
			}

			// Names 1 to 24 become output indexes 0 to 23; others throw.
			iAttr._NsRegInd = int.Parse(kind) - 1;
			if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 24)
				throw new UserException(String.Format("Необрабатываемое значение номера выхода (элемент {0})", 
					((IOptions)iAttr._DriverItem._options).Kind), _Services);
		}

		//============================= GetOpcValueByItem4SostOut ==============================
		public OpcValue GetOpcValueByItem4SostOut(ItemAttributesSk314 iAttr)
		{
			ByteValuesArray bitValsArr = null;

			DateTime valTime = DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					bitValsArr = _CurrentRecord.m_SostOut;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			
			if (bitValsArr._IsUnknown || _connectionStatus == 0)
			{
				if (iAttr._NsRegInd == 24)
					return new OpcValue(0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
				return new OpcValue(false, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
			}

			try
			{
				if (iAttr._NsRegInd == 24)
				{
					// Считываем 4-х байтовый регистр
					// Реверсируем
					byte[] src = new byte[bitValsArr._Vals.Length];
					// The block is copied so the bit reversal below changes only this result and
					// not the cached record.
					Array.Copy(bitValsArr._Vals, 0, src, 0, src.Length);
					// Only the first byte has its bit order reversed before the four bytes at 4
					// times _TempGraphNo are read as an Int32.
					src[0] = ReverseBitsOfByte(src[0]);

					return new OpcValue( BitConverter.ToInt32(src, iAttr._TempGraphNo * 4), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
				else
				{
					// Single outputs use the mirrored order: output 1 is the lowest bit of byte 0
					// and output 9 the top bit of byte 1.
					return new OpcValue( GetBit(bitValsArr._Vals, iAttr._NsRegInd, true), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//======================================================= ReverseBitsOfByte ===================
		public byte ReverseBitsOfByte(byte src_b)
		{
			byte[] src = new byte[1];
			byte[] dst = new byte[1];

			src[0] = src_b;

			// Bit i of the source, counted from the top, is written to position 7-i. For example
			// 0x01 becomes 0x80 and 0xC0 becomes 0x03.
			for (int i=0; i<8; i++)
			{
				byte var = (byte)((GetBit(src, i, false)) ? 1 : 0);
				PutBit(dst, (byte)(7-i), var, false);
			}

			return dst[0];
		}

		//============================================================ ParseSostInpS ======================
		public void ParseSostInpS(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.SOST_INP_S;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			
			// Index 32 marks a word read with word N-1 taken from BitArray_N; names 1 to 32 become
			// input indexes 0 to 31.
			if (kind.StartsWith("BitArray"))
			{
				iAttr._NsRegInd = 32;
				kind = kind.Replace("BitArray_", "");
				iAttr._TempGraphNo = int.Parse(kind) - 1;
				return;
			}

			iAttr._NsRegInd = int.Parse(kind) - 1;
			if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 32)
				throw new UserException(String.Format("Необрабатываемое значение номера выхода (элемент {0})", 
					((IOptions)iAttr._DriverItem._options).Kind), _Services);
		}

		//=============================================== GetOpcValueByItem4SostInpS ==============================
		public OpcValue GetOpcValueByItem4SostInpS(ItemAttributesSk314 iAttr)
		{
			ByteValuesArray bitValsArr = null;

			DateTime valTime = DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					bitValsArr = _CurrentRecord.m_SostInpS;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			
			if (bitValsArr._IsUnknown || _connectionStatus == 0)
			{
				if (iAttr._NsRegInd == 32)
					return new OpcValue(0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
				return new OpcValue(false, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
			}

			try
			{
				// Word N-1 is read at byte offset 4*(N-1) with no bit reversal, unlike the output
				// words.
				if (iAttr._NsRegInd == 32)
				{
					// Считываем 4-х байтовый регистр
					return new OpcValue( BitConverter.ToInt32(bitValsArr._Vals, iAttr._TempGraphNo * 4), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
				else
				{
					return new OpcValue( GetBit(bitValsArr._Vals, iAttr._NsRegInd, false), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//============================================================= ParseSostReg ===============
		public void ParseSostReg(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.SOST_REG;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			
			// BitArray items use SizeLR as a marker and keep the word index.
			if (kind.StartsWith("BitArray"))
			{
				iAttr._RegPurpose = REG.TRegPurpose.SizeLR;
			
				kind = kind.Replace("BitArray_", "");
				iAttr._NsRegInd = int.Parse(kind) - 1;
				return;
			}

			// Other names must match a regulator type; its table position becomes the byte index
			// read by the getter.
			int iResult = GetRegulIndByRegulType(kind);
			if (iResult == -1)
				throw new UserException(String.Format("Недопустимый тип Регулятора {0}", 
					((IOptions)item._options).Kind), _Services);

			iAttr._RegPurpose = (REG.TRegPurpose) iResult;
		}

		//============================= GetOpcValueByItem4SostReg ==============================
		public OpcValue GetOpcValueByItem4SostReg(ItemAttributesSk314 iAttr)
		{
			ByteValuesArray bitValsArr = null;

			DateTime valTime = DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					bitValsArr = _CurrentRecord.m_SostReg;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}


			if (bitValsArr._IsUnknown || _connectionStatus == 0)
			{
				if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
					return new OpcValue(0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
				return new OpcValue(((byte) 0), OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
			}

			try
			{
				// The SizeLR marker reads a 32-bit word at 4 times the stored index.
				if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
				{
					// Считываем 4-х байтовый регистр
					return new OpcValue( BitConverter.ToInt32(bitValsArr._Vals, iAttr._NsRegInd * 4), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
				else
				{
					// The regulator purpose is used directly as a byte index into the state block.
					int iResult = (int)iAttr._RegPurpose;
					if (iResult == -1)
						return new OpcValue( ((byte) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					return new OpcValue( bitValsArr._Vals[iResult],
						OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
				}
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//============================================================= ParseDisplay ===============
		public void ParseDisplay(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.DISPLAY;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;


			switch (kind)
			{
				case "Content" :
				{
					iAttr._DisplayPart = ItemAttributesSk314.DisplayPart.CONTENT;
					break;
				}

				case "Cursor" :
				{
					iAttr._DisplayPart = ItemAttributesSk314.DisplayPart.CURSOR;
					break;
				}

				case "Mode" :
				{
					iAttr._DisplayPart = ItemAttributesSk314.DisplayPart.MODE;
					break;
				}

				// KeyCode is the only part marked writable; Write and ExecuteClientCommand check
				// this flag before queuing.
				case "KeyCode" :
				{
					iAttr._DisplayPart = ItemAttributesSk314.DisplayPart.KEY_CODE;
					iAttr._WriteEnable = true;
					break;
				}

				default :
					throw new UserException(String.Format("Недопустимый тип  в группе Дисплей {0}", 
						((IOptions)item._options).Kind), _Services);
			}
		}


		//============================= GetOpcValueByItem4Display ==============================
		public OpcValue GetOpcValueByItem4Display(ItemAttributesSk314 iAttr)
		{
			DisplayModified displayVals = null;

			DateTime valTime = DateTime.Now;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					displayVals = _CurrentRecord.m_Display;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			
			// Failure values match the getter types: an empty string for content, 0 for the
			// numeric parts.
			if (displayVals._IsUnknown || _connectionStatus == 0)
			{
				switch (iAttr._DisplayPart)
				{
					case ItemAttributesSk314.DisplayPart.CONTENT :
						return new OpcValue("", OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
					case ItemAttributesSk314.DisplayPart.CURSOR :
						return new OpcValue(0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
					case ItemAttributesSk314.DisplayPart.MODE :
						return new OpcValue(0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
					case ItemAttributesSk314.DisplayPart.KEY_CODE :
						return new OpcValue(0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
				}


			}

			try
			{
				switch (iAttr._DisplayPart)
				{
					case ItemAttributesSk314.DisplayPart.CONTENT :
						return new OpcValue((string) displayVals._Content, OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);

					case ItemAttributesSk314.DisplayPart.CURSOR :
						return new OpcValue( (displayVals._CursorPos), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);

					case ItemAttributesSk314.DisplayPart.MODE :
						return new OpcValue( (displayVals._Mode), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);

					case ItemAttributesSk314.DisplayPart.KEY_CODE :
						return new OpcValue( (displayVals._KeyCode), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);

					default :
					{
						throw new UserException(String.Format("Необрабатываемый тип для элемента Дисплей (элемент {0})", 
							((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
				}

			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//================================================================= ChangeSubscribeInterval ==========
		public override void ChangeSubscribeInterval(DriverItem item, TimeSpan interval)
		{
			// 1) Меняем интревал у элмента
			// 2) Меняем интревал у всего устройства (предыдующий поиск минимума не имеет смысла)
			// 3) Меняем интревалы у комманд

			int i = 0, j = 0;

			// The same attribute object may be in both lists; the first match in each is updated.
			System.Collections.ArrayList attrArrays = new System.Collections.ArrayList();
			attrArrays.Add(_attributesArrayAll);
			attrArrays.Add(_attributesArraySubscribe);

			for (i=0; i<attrArrays.Count; i++)
			{
				ItemAttributesSk314Array attrArray = (ItemAttributesSk314Array) attrArrays[i];
				for (j=0; j<attrArray.GetCount(); j++)
				{
					if (attrArray.GetAt(j)._DriverItem == item)
					{
						attrArray.GetAt(j)._Interval = interval;
						break;
					}
				}
			}


			// The fastest interval is the smallest non-zero one. For example intervals 0, 1000 ms
			// and 250 ms give 250 ms; if all are zero the result stays zero and subscription reads
			// stop.
			TimeSpan fastInterval = TimeSpan.Zero;
			if (_attributesArraySubscribe.GetCount() != 0)
			{
				for (i=0; i<_attributesArraySubscribe.GetCount(); i++)
				{
					if (fastInterval == TimeSpan.Zero && _attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero)
						fastInterval = _attributesArraySubscribe.GetAt(i)._Interval;

					if (_attributesArraySubscribe.GetAt(i)._Interval < fastInterval 
						&& _attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero)
						fastInterval = _attributesArraySubscribe.GetAt(i)._Interval;
				}
			}


			// The interval lives on the command; ReadAllCurrentValues reads only while some
			// command interval is non-zero.
			for (i=0; i<_SubscribeMdsCmdArray.GetCount(); i++)
			{
				_SubscribeMdsCmdArray.GetAt(i)._interval = fastInterval;
			}


			attrArrays.Clear();
		}
		
		//================================================================= Read ==========
		public override int Read(DriverItem item)
		{
			// Connection and modem items are answered at once, without a device read.
			if (((IOptions)item._options).Kind == "Connection")
			{
				item.UpdateSimpleRead(null);
				return 1;
			}

			if (((IOptions)item._options).Kind == "ModemConnected")
			{
				item.UpdateSimpleRead(null);
				return 1;
			}

			if (((IOptions)item._options).Kind == "Ready4Disconnect")
			{
				item.UpdateSimpleRead(null);
				return 1;
			}

			if (((IOptions)item._options).Kind == "CanDisconnect")
			{
				item.UpdateSimpleRead(null);
				return 1;
			}

			ItemAttributesSk314 iAttr = (ItemAttributesSk314) item._iAttr;
			// Only current items can be read; 0 makes ExecuteClientCommand answer READ_FAILED.
			if (iAttr._ArchType != ItemAttributesSk314.ARCHIVE_TYPE.CURRENT)
				return 0;

			// Queued under the lock; the device read and UpdateSimpleRead happen in the next
			// WorkLoop pass.
			lock (_attributesArrayDirectRead)
			{
				_attributesArrayDirectRead.Add(iAttr);
			}

			return 1;
		}

		//================================================================= Write ==========
		public int Write(DriverItem item, object value)
		{
			ItemAttributesSk314 iAttr = (ItemAttributesSk314) item._iAttr;
			// Items not marked writable are refused with 0; only the display KeyCode is marked
			// writable here.
			if (!iAttr._WriteEnable)
				return 0;

			// The value is stored on the shared attribute object, so a second write to the same
			// item before WriteValues runs replaces the first value.
			lock (_attributesArrayWrite)
			{
				iAttr._value = value;
				_attributesArrayWrite.Add(iAttr);
			}

			return 1;
		}

		//============================================================= ParseAnalogSensors ===============
		public void ParseAnalogSensors(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			// The part before the first underscore is the sensor number and the rest the tune; for
			// example "3_MaxVal" gives sensor index 2 and tune MaxVal.
			int index = kind.IndexOf("_", 0);
			if (index == -1)
				throw new UserException(String.Format("Недопустимый тип данных для элемента Аналоговые датчики {0}"
					, ((IOptions)item._options).Kind), _Services);
			string AnalogSensorNo = kind.Substring(0, index);
			string Tune = kind.Substring(index+1);

			iAttr._SourceName = ItemAttributesSk314.SOURCE_NAME.TUNES;

			iAttr._NsRegInd = int.Parse(AnalogSensorNo) - 1;
			// Sensor numbers above 18 throw.
			if (iAttr._NsRegInd > 17)
				throw new UserException(String.Format("Недопустимыый номер Аналогового датчика {0}"
					, ((IOptions)item._options).Kind), _Services);

			switch (Tune)
			{
				case "LongType" :
				{
					iAttr._AnalogSensTune = MbAnalogParams.SensorTune.LongType;
					break;
				}

				case "Type" :
				{
					iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Type;
					break;
				}

				case "tn" :
				{
					iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tn;
					break;
				}

				case "tv" :
				{
					iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tv;
					break;
				}

				case "Hv" :
				{
					iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Hv;
					break;
				}

				case "WesImp" :
				{
					iAttr._AnalogSensTune = MbAnalogParams.SensorTune.WesImp;
					break;
				}

				case "MaxVal" :
				{
					iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MaxVal;
					break;
				}

				case "MinVal" :
				{
					iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MinVal;
					break;
				}

				case "TFiltr" :
				{
					iAttr._AnalogSensTune = MbAnalogParams.SensorTune.TFiltr;
					break;
				}

				default :
					throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", 
						((IOptions)item._options).Kind), _Services);
			}
		}


		//================================================================= GetOpcValueByItem4AnalogSensors ==========
		public OpcValue GetOpcValueByItem4AnalogSensors(ItemAttributesSk314 iAttr)
		{
			try
			{
				// Indexed by sensor slot, whereas current analog values are indexed by long type.
				MbAnalogParams analogSensor = m_MbAnalogParams._Params[iAttr._NsRegInd];
			
				// Failure values: strings for the two type tunes, float 0 for the numeric ones,
				// int 0 for the filter time.
				if (analogSensor._IsUnknown || _connectionStatus == 0)
				{
					switch (iAttr._AnalogSensTune)
					{
						case MbAnalogParams.SensorTune.LongType :
						case MbAnalogParams.SensorTune.Type :
							return new OpcValue("", OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);

						case MbAnalogParams.SensorTune.tn :  
						case MbAnalogParams.SensorTune.tv :  
						case MbAnalogParams.SensorTune.Hv :
						case MbAnalogParams.SensorTune.WesImp :
						case MbAnalogParams.SensorTune.MaxVal :
						case MbAnalogParams.SensorTune.MinVal :
							return new OpcValue( ((float) 0), OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);

						case MbAnalogParams.SensorTune.TFiltr :
							return new OpcValue( 0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);

						default :
						{
							throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", 
								((IOptions)iAttr._DriverItem._options).Kind), _Services);
						}
					}
				}

				// b is false for a slot configured as NO_PARAM; its tunes then report a not-used
				// text or 0 with CONFIG_ERROR.
				bool b = (analogSensor._ShortType == MbAnalogParams.TShortType.NO_PARAM) ? false : true;

				switch (iAttr._AnalogSensTune)
				{
					case MbAnalogParams.SensorTune.LongType :
					{
						if (b)
							return new OpcValue( (string) analogSensor._StrAnalogParamNames[(int) analogSensor._LongType], OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue( "Не используется", OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case MbAnalogParams.SensorTune.Type :
					{
						if (b)
							return GetStrSensorType4AnalogSensor(analogSensor);
						return new OpcValue( "Не используется", OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case MbAnalogParams.SensorTune.tn :    
					{
						b = false;
						if (b)
							return new OpcValue( ((float) analogSensor._Ncx.tUstWork[ 1]), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue( ((double) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case MbAnalogParams.SensorTune.tv :  
					{
						b = false;
						if (b)
							return new OpcValue( ((float) analogSensor._Ncx.tUstWork[ 0]), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue( ((double) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case MbAnalogParams.SensorTune.Hv :
					{
						// Hv, MaxVal and MinVal are reported only for PRESSURE sensors, WesImp
						// only for DISCHARGE sensors.
						if (b && analogSensor._ShortType == MbAnalogParams.TShortType.PRESSURE)
							return new OpcValue( ((float) analogSensor._Ncx.Hwc), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue( ((double) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case MbAnalogParams.SensorTune.WesImp :
					{
						if (b && analogSensor._ShortType == MbAnalogParams.TShortType.DISCHARGE)
							return new OpcValue( ((float) analogSensor._Ncx.WesImp), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue( ((double) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case MbAnalogParams.SensorTune.MaxVal :
					{
						if (b && analogSensor._ShortType == MbAnalogParams.TShortType.PRESSURE)
							return new OpcValue( ((float) analogSensor._Ncx.Max), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue( ((double) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case MbAnalogParams.SensorTune.MinVal :
					{
						if (b && analogSensor._ShortType == MbAnalogParams.TShortType.PRESSURE)
							return new OpcValue( ((float) analogSensor._Ncx.Min), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue( ((double) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case MbAnalogParams.SensorTune.TFiltr :
					{
						if (b)
							return new OpcValue( (int) analogSensor._Ncx.tFiltr, OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue( 0, OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					default :
						throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", 
							((IOptions)iAttr._DriverItem._options).Kind), _Services);
				}
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}


		//================================================================= GetStrSensorType4AnalogSensor ==========
		public OpcValue GetStrSensorType4AnalogSensor(MbAnalogParams analogSensor)
		{
			// The type number indexes the temperature or pressure name list; a number past the end
			// of the list gives a text with BAD quality.
			bool b = (analogSensor._ShortType == MbAnalogParams.TShortType.NO_PARAM) ? false : true;
			if (!b)
				return new OpcValue("Не используется", OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);

			switch (analogSensor._ShortType)
			{
				case MbAnalogParams.TShortType.TEMPERATURE :
				{
					if (analogSensor._Ncx.Type < analogSensor._TSensorList.GetLength(0))
						return new OpcValue((string) analogSensor._TSensorList[(int)analogSensor._Ncx.Type], OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
					else
						return new OpcValue("Неизвестный", OpcQuality.OPC_QUALITY_BAD, DateTime.Now);
                }

				case MbAnalogParams.TShortType.PRESSURE :
				{
					if (analogSensor._Ncx.Type < analogSensor._PSensorList.GetLength(0))
						return new OpcValue((string) analogSensor._PSensorList[(int)analogSensor._Ncx.Type], OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
					else
						return new OpcValue("Неизвестный", OpcQuality.OPC_QUALITY_BAD, DateTime.Now);
                }

				case MbAnalogParams.TShortType.DISCHARGE :
				{
					if (b)
						return new OpcValue("Изм.", OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
					return new OpcValue("Не используется", OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
				}

				default :
					return new OpcValue("Не используется", OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
			}
		}



		//============================================================= ParseSensorDp ===============
		public void ParseSensorDp(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SENSOR_DP;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			// Names use a double underscore; for example "Kotel3__DpNZ" gives sensor Kotel3 and
			// tune DpNZ.
			int index = kind.IndexOf("__", 0);
			if (index == -1)
				throw new UserException(String.Format("Недопустимый тип данных для элемента Двухпоз. датчики {0}"
					, ((IOptions)item._options).Kind), _Services);
			string strType = kind.Substring(0, index);
			string Tune = kind.Substring(index+2);

			iAttr._SourceName = ItemAttributesSk314.SOURCE_NAME.TUNES;

			// The sensor name's position in StrSensorTypes becomes the index into
			// m_SensorDp._Vals.
			index = GetSensDpIndByStrType(strType);
			if (index == -1)
				throw new UserException(String.Format("Недопустимый тип данных для элемента Двухпоз. датчики {0}"
					, ((IOptions)item._options).Kind), _Services);
			iAttr._SensDpType = (SensorDpStandart.SensorType) index;

			switch (Tune)
			{
				case "NomerKont" :
				{
					iAttr._SensDpTune = SensorDpStandart.SensDpTune.NomerKont;
					break;
				}

				case "DpNZ" :
				{
					iAttr._SensDpTune = SensorDpStandart.SensDpTune.DpNZ;
					break;
				}

				case "tSensorDp" :
				{
					iAttr._SensDpTune = SensorDpStandart.SensDpTune.tSensorDp;
					break;
				}

				default :
					throw new UserException(String.Format("Недопустимый тип  в группе Двухпоз. датчики {0}", 
						((IOptions)item._options).Kind), _Services);
			}
		}

		//====================================================== GetOpcValueByItem4SensorDp ===============
		public OpcValue GetOpcValueByItem4SensorDp(ItemAttributesSk314 iAttr)
		{
			try
			{
				// Indexed by sensor type, the position found by GetSensDpIndByStrType.
				SensorDpStandart sensor = m_SensorDp._Vals[(int)iAttr._SensDpType];

				if (sensor._IsUnknown || _connectionStatus == 0)
				{
					switch (iAttr._SensDpTune)
					{
						case SensorDpStandart.SensDpTune.NomerKont :
						case SensorDpStandart.SensDpTune.DpNZ :
							return new OpcValue("", OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);

						case SensorDpStandart.SensDpTune.tSensorDp :
							return new OpcValue( ((float) 0), OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);

						default :
						{
							throw new UserException(String.Format("Недопустимый тип  в группе Двухпоз. датчики {0}", 
								((IOptions)iAttr._DriverItem._options).Kind), _Services);
						}
					}
				}


				// NO_SENS means the input is not configured; each tune then reports a not-used
				// text or 0 with CONFIG_ERROR.
				bool b = (sensor._DpNZ == SensorDpStandart.TKontType.NO_SENS) ? false : true;
				SensorDpStandart sensorDp = new SensorDpStandart(_Services);

				switch (iAttr._SensDpTune)
				{
					case SensorDpStandart.SensDpTune.NomerKont :
					{
						// The contact number is shown 1-based, so a stored 0 is shown as "1".
						if (b)
							return new OpcValue((string) String.Format("{0}", sensor._NomerKont + 1), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue("Не используется", OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case SensorDpStandart.SensDpTune.DpNZ :
					{
						if (b)
							return new OpcValue((string) sensorDp._StrKontType[(int)sensor._DpNZ], OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue("Не используется", OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					case SensorDpStandart.SensDpTune.tSensorDp :
					{
						if (b)
							return new OpcValue((float) sensor._tSensorDp, OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
						return new OpcValue(((float) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
					}

					default :
					{
						throw new UserException(String.Format("Недопустимый тип  в группе Двухпоз. датчики {0}", 
							((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
				}
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}
		
		/// <summary>
		/// Searches the first 17 type names and returns -1 when none matches.
		/// </summary>
		public int GetSensDpIndByStrType(string strType)
		{
			int iResult = -1;
			SensorDpStandart sensorDp = new SensorDpStandart(_Services);

			for (int i=0; i<17; i++)
			{
				if (strType == sensorDp.StrSensorTypes[i])
				{
					iResult = i;
					break;
				}
			}

			return iResult;
		}




		//============================================================= ParseSystem ===============
		public void ParseSystem(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_SYSTEM;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			iAttr._SourceName = ItemAttributesSk314.SOURCE_NAME.TUNES;

			string s = kind;
			// KBP is the only system tune accepted.
			switch (s)
			{
				case "KBP" :
				{
					iAttr._SysTune = SystemStandart.SysTune.KBP;
					break;
				}

				default :
					throw new UserException(String.Format("Недопустимый тип  в группе Система {0}", 
						((IOptions)item._options).Kind), _Services);
			}
		}

		public OpcValue GetOpcValueByItem4System(ItemAttributesSk314 iAttr)
		{
			try
			{
				SystemStandart system = m_System;

				if (system._IsUnknown || _connectionStatus == 0)
				{
					switch (iAttr._SysTune)
					{
						case SystemStandart.SysTune.KBP :
						{
							return new OpcValue("", OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
						}

						default :
						{
							throw new UserException(String.Format("Недопустимый тип  в группе Система {0}", 
								((IOptions)iAttr._DriverItem._options).Kind), _Services);
						}
					}

				}

				switch (iAttr._SysTune)
				{
					case SystemStandart.SysTune.KBP :
					{
						// A zero _YesAkkum gives one fixed text and any other value the other.
						return new OpcValue((string) ((system._YesAkkum == 0) ? "Нет" : "Да"), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
					}

					
					default :
					{
						throw new UserException(String.Format("Недопустимый тип  в группе Система {0}", 
							((IOptions)iAttr._DriverItem._options).Kind), _Services);
					}
				}

			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}


		//============================================================= ParseIM ===============
		public void ParseIM(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_IM;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			string s = kind;
			// Names 1 to 8 become actuator indexes 0 to 7; others throw.
			iAttr._NsRegInd = int.Parse(s) - 1;
			if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 8)
				throw new UserException(String.Format("Необрабатываемое значение номера ИМ (элемент {0})", 
					((IOptions)iAttr._DriverItem._options).Kind), _Services);
		}


		//============================= GetOpcValueByItem4IM ==============================
		public OpcValue GetOpcValueByItem4IM(ItemAttributesSk314 iAttr)
		{
			IM IM_Tune = m_IM._Vals[iAttr._NsRegInd];

			if (IM_Tune._IsUnknown || _connectionStatus == 0)
			{
				return new OpcValue("", OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
			}

			try
			{	
				// Contact number 24 has its own text; any other is shown 1-based, so 5 becomes
				// "6".
				return new OpcValue((string) ((IM_Tune._NomerKont == 24) ? "Нет"
					: String.Format("{0}", IM_Tune._NomerKont + 1)), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//============================================================= ParseUstavki ===============
		public void ParseUstavki(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_USTAVKI;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			string s = kind;
			// Names 1 to 36 become setpoint indexes 0 to 35; others throw.
			iAttr._NsRegInd = int.Parse(s) - 1;
			if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 36)
				throw new UserException(String.Format("Необрабатываемое значение номера уставки (элемент {0})", 
					((IOptions)iAttr._DriverItem._options).Kind), _Services);
		}


		//============================= GetOpcValueByItem4Ustavki ==============================
		public OpcValue GetOpcValueByItem4Ustavki(ItemAttributesSk314 iAttr)
		{
			try
			{
				if (m_Ustavki._IsUnknown || _connectionStatus == 0)
				{
					return new OpcValue((float) 0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);
				}
				// Four setpoints belong to each analog long type; for example Ustavki.10 has index
				// 9 and belongs to long type 2 (9/4).
				MbAnalogParams.TLongType at = (MbAnalogParams.TLongType)(iAttr._NsRegInd / 4);

				int k = -1;
				for (int j=0; j<m_MbAnalogParams._UsedParamsCnt; j++)
				{
					if (m_MbAnalogParams._Params[j]._LongType == at)
					{
						k = j;
						break;
					}
				}

				if (k == -1)
					return new OpcValue( ((float) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);

				// The setpoint is GOOD only when its long type is configured and not NO_PARAM;
				// otherwise 0 is returned with CONFIG_ERROR.
				if (m_MbAnalogParams._Params[k]._ShortType != MbAnalogParams.TShortType.NO_PARAM)
					return new OpcValue(((float) m_Ustavki._Vals[iAttr._NsRegInd]) , OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);

				return new OpcValue(((float) 0), OpcQuality.OPC_QUALITY_CONFIG_ERROR, DateTime.Now);
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//============================================================= ParseBazaC ===============
		public void ParseBazaC(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.TUNE_BAZA_C;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			int iResult = -1;
			// The name's position in StrBazaCTypes becomes the index into m_BazaConst._Vals.
			for (int i=0; i<m_BazaConst.StrBazaCTypes.GetLength(0); i++)
			{
				if (kind == m_BazaConst.StrBazaCTypes[i])
				{
					iResult = i;
					break;
				}
			}

			if (iResult == -1)
				throw new UserException(String.Format("Необрабатываемый тип уставки (элемент {0})", 
					((IOptions)iAttr._DriverItem._options).Kind), _Services);

			iAttr._BazaCType = (BazaConstArray.BazaC) iResult;
		}


		//================================================================= GetOpcValueByItem4BazaC ==========
		public OpcValue GetOpcValueByItem4BazaC(ItemAttributesSk314 iAttr)
		{
			if (m_BazaConst._IsUnknown || _connectionStatus == 0)
				return new OpcValue(0, OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);

			try
			{
				return new OpcValue((int) m_BazaConst._Vals[ (int)iAttr._BazaCType], OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}




		//============================================================= ReadAllCurrentValues ===============
		public int ReadAllCurrentValues(ModbusCommandArray cmdArray)
		{		
			// Cursor fields are reset here; CommonRead also restarts the index itself.
			m_MbWorkInd = 0;
			m_MbWorkCount = 1;

			// With a command array, the read is skipped unless at least one command has a non-zero
			// interval; null means read now. This method does not compare elapsed time.
			if (cmdArray != null)
			{
				bool IsTimer = false;
				for (int i=0; i<cmdArray.GetCount(); i++)
				{
					if (cmdArray.GetAt(i)._interval != TimeSpan.Zero)
					{
						IsTimer = true;
						break;
					}
				}
				if (!IsTimer)
					return 1;
			}


			// The full record is found by code, and its device-described size is passed to
			// CommonRead, so the size check there always matches.
			int index = FindStructNoByName((int)TModbusNames.CodeWorkAllesNew);
			if (index == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeWorkAllesNew), _Services);

			int rc = CommonRead(TModbusNames.CodeWorkAllesNew,
				MitetroService.GetModbusStructSize( m_InfoModbus[ index], _IsStandartModbus),
				ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS,
				cmdArray);

			if (rc < 1)
				return 0;


			return 1;
		}

		//============================================================== AnalizeReadFullRecordWithExtParams ===============
		public int AnalizeReadFullRecordWithExtParams()
		{
			int struct_size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);

			// One record is expected per reply, so the byte count must equal its size.
			if (_inBuffer[2] != struct_size * m_MbWorkCount)
			{
				_BadWaitLength = true;
				return 0;
			}

			int j = 3;

			// The sections are parsed in this order, each advancing j by ref; changing the order
			// would read each section from another section's bytes.
			GetFromBuffer_Chrono(_inBuffer, ref j);
			GetFromBuffer_AnalogValues(_inBuffer, ref j);
			GetFromBuffer_AvarPredSits(_inBuffer, ref j, true);
			GetFromBuffer_SostInpM(_inBuffer, ref j, true);
			GetFromBuffer_SostImInp(_inBuffer, ref j, true);
			GetFromBuffer_SostReg(_inBuffer, ref j, true);
            GetFromBuffer_SystemSost(_inBuffer, ref j, true);
			GetFromBuffer_SostK(_inBuffer, ref j, true);

			int i = FindStructNoByName((int)TModbusNames.CodeSostOut);
			if (i == -1)
				throw new UserException(String.Format("Не найдено описание для элемента {0}", (int) TModbusNames.CodeWorkAwarPredSit), _Services);

			// The last three sections do not continue from the running offset; they start at 3
			// plus the size the helper reports for the SostOut description.
			j = 3 + MitetroService.GetStructSize(m_InfoModbus[i], _IsStandartModbus);
			GetFromBuffer_SostOut(_inBuffer, ref j, true);
			GetFromBuffer_SostInpS(_inBuffer, ref j, true);
			GetFromBuffer_Display(_inBuffer, ref j, true);

			return 1;
		}

		//============================================================= CheckBeforeModemConnect ===
		public override void CheckBeforeModemConnect()
		{
			// Если хотя бы одна переменная является модемной, то должны быть переменные: ModemConnected, Ready4Disconnect, CanDisconnect
			if (_DevCommSettings.Count < 1)
				throw new UserException(String.Format("Не создано ни одной переменной типа '{0}' для переменной '{1}'!", "Канал связи", "Устройство"), _Services);
			
			// Only the first connection settings entry decides whether the modem items are
			// required.
			DeviceCommSettings devComSet = (DeviceCommSettings) _DevCommSettings[0];
			if (devComSet._ConnectType == "Модемное")
			{
				string[] sKinds = new string[3] {
					"ModemConnected",
					"Ready4Disconnect",
					"CanDisconnect"};

				string[] sError = new string[3] {	
					"Соединение с объектом установлено",
					"Готовность разорвать соединение",
					"Команда разорвать соединение"};

				// Each of the three modem kinds must exist among the created items, otherwise the
				// matching message is raised.
				for (int i=0; i<3; i++)
				{
					bool found = false; 
					for (int j=0; j<_attributesArrayAll.GetCount(); j++)
					{
						if (((IOptions)_attributesArrayAll.GetAt(j)._DriverItem._options).Kind == sKinds[i])
						{
							found = true;
							break;
						}
					}

					if (found == false)
						throw new UserException(String.Format("При коммутируемом соединении должны быть создана ОРС переменная {0}", sError[i]), _Services);
				}
			}
		}

		//////////////////////////////////////////////////////////////// Clear ///
		public override void Clear()
		{
			// Only the connected event is reset; cached values and queues stay as they are.
			_deviceConnected.Reset();
		}

		//============================================================================ ExecuteClientCommand ==============
		private int ExecuteClientCommand()
		{
			// Commands are drained per item in queue order, and each handled command is removed
			// before the next is taken.
			for (int j=0; j<_attributesArrayAll.GetCount(); j++)
			{
				DriverItem item = _attributesArrayAll.GetAt(j)._DriverItem;

				while (item._clienCmd.GetCount() > 0)
				{
					ClientCommand command = item._clienCmd.GetAt(0);

					ItemAttributesSk314 iAttr = (ItemAttributesSk314) item._iAttr;
					switch (command._type)
					{
						// DirectWrite is refused for items not marked writable; otherwise the
						// value is queued the same way Write does it.
						case ClientCommand.TType.DirectWrite :
						{
							if (!iAttr._WriteEnable)
							{
								// Можно записывать только второе значение структуры
								unchecked
								{
									command._writing_answer.OnWrite((int)0xC0040006);
								}
								item._writing = null;
							}
							else
							{
								lock (_attributesArrayWrite)
								{
									iAttr._value = command._writing_value;
									_attributesArrayWrite.Add(iAttr);
								}
							}

							break;
						}
                     					
						// DirectRead goes through Read; only a refusal is answered here, and a
						// queued read is answered later by UpdateSimpleRead.
						case ClientCommand.TType.DirectRead :
						{
							if (Read(item) < 1)
							{
								command._reading_answer.OnRead((int) OpcValue.DriverErrors.READ_FAILED);
							}

							break;
						}
                     					
						// Subscriptions and history reads are not served by this device and are
						// answered READ_FAILED at once.
						case ClientCommand.TType.Advise :
						{
							command._advise_answer.OnRead((int) OpcValue.DriverErrors.READ_FAILED);
							break;
						}

						case ClientCommand.TType.HistoryRead : 
						{
							command._history_read_answer.OnRead((int) OpcValue.DriverErrors.READ_FAILED);

							break;
						}

						// Change commands throw; the command is then not removed and the exception
						// leaves WorkLoop.
						case ClientCommand.TType.Change :
						{						
							// Не создаем Change команду!!! И сразу сюда не приходим!!!
							throw new UserException("Неподдерживаемая команда ClientCommand (Change)!", _Services);
						}
                     					
						default :
						{
							throw new UserException("Неподдерживаемая команда ClientCommand!", _Services);
						}
					}

					// Removed only after handling, so the while loop ends once the queue is empty.
					item._clienCmd.Remove(command);
				}
			}

			return 1;
		}

		//============================================================= ParseDateTime ===============
		public void ParseDateTime(DriverItem item, ItemAttributesSk314 iAttr, string kind, ItemAttributesSk314.ARCHIVE_TYPE archType)
		{
			iAttr._ArchType = archType;
			iAttr._bigSourceName = ItemAttributesSk314.BIG_SOURCE_NAME.DATE_TIME;

			IProperty p = ((IOptions)item._options).Properties.Find("Interval");
			if (p != null)
				iAttr._Interval = (TimeSpan)p.Value;

			int index = kind.IndexOf(".", 0);
			// Only the name DateTime is accepted.
			if (kind != "DateTime")
				throw new UserException(String.Format("Недопустимый тип данных для элемента {0}"
					, ((IOptions)item._options).Kind), _Services);
		}

		//================================================================= GetOpcValueByItem4DateTime ==========
		public OpcValue GetOpcValueByItem4DateTime(ItemAttributesSk314 iAttr)
		{
			TChrono chrono = null;

			switch (iAttr._ArchType)
			{
				case ItemAttributesSk314.ARCHIVE_TYPE.CURRENT :
					chrono = _CurrentRecord.m_Chrono;
					break;

				default :
					throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", 
						((IOptions)iAttr._DriverItem._options).Kind), _Services);
			}

			// While unknown or the link is down, a tick-0 date is returned with COMM_FAILURE.
			if (chrono._IsUnknown || _connectionStatus == 0)
				return new OpcValue((DateTime) (new DateTime(0)), OpcQuality.OPC_QUALITY_COMM_FAILURE, DateTime.Now);

			try
			{
				// The stored fields are combined into a DateTime; invalid values such as month 0
				// make the constructor throw, and the catch rethrows that as a UserException.
				return new OpcValue((DateTime) (new DateTime(chrono._Year, chrono._Month, chrono._Day, chrono._Hour, chrono._Minute, chrono._Second)), OpcQuality.OPC_QUALITY_GOOD, DateTime.Now);
			}
			catch (Exception ex)
			{
				throw new UserException(ex.Message, _Services);
			}
		}

		//============================================================= CheckReady4Disconnect ===============
		public override int CheckReady4Disconnect()
		{
			// Always reports that the device is ready to disconnect.
			return 1;
		}

	}
}
