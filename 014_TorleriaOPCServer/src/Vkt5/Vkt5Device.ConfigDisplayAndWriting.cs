/*
 * Parses configuration and display item names into ItemAttributesVkt5 settings and fills the
 * current record's configuration values as text from _SystemConfig. It also serves archive history
 * reads and carries out client commands and key-code writes. ExecuteClientCommand drains each
 * item's command queue: reads go to Read, and writes are queued in _attributesArrayWrite, which
 * WriteValues later snapshots and passes to WriteKeyCodeValue and WriteKeyCode. History requests
 * wait as date intervals on items in four archive attribute lists; ReadArchValues2 repeats
 * PrepareReadArchValues2, ReadArchValuesFromDevice and WriteValues, answering each interval once
 * all its dates have values and dropping items with no intervals left. CheckReady4Disconnect
 * reports ready only when those four lists are empty.
 */
using System;
using System.Collections;
using AlvaVio.OPC;
using AlvaVio.MasterOpc;
using AlvaVio.MasterOpc.Common;
using System.Text;

namespace Torleria.OPC.Server.Vkt5
{
	internal partial class Vkt5Device : BasicDevice
	{
		/// <summary>
		/// Failure code given to a client's write through OnWrite whenever a write is refused or
		/// fails; a successful write is answered with 0 instead.
		/// </summary>
		private const int OPC_E_BADRIGHTS = unchecked((int)0xC0040006);
		/// <summary>
		/// Failure code given through OnRead when a direct, advise or history read returns less
		/// than 1.
		/// </summary>
		private const int E_FAIL = unchecked((int)0x80004005);

		//****************************************************************************************
		public void ParseConfigItemAttributesVkt5(DriverItem item
                                          , ItemAttributesVkt5 iAttr
                                          , string kind
                                          , ItemAttributesVkt5.ARCHIVE_TYPE archiveType
                                          )
		{
			// Fills iAttr from a configuration item name. A name of the form "PipeN.Field" is
			// split at its first dot: for "Pipe3.PUse", IndexOf gives 5, so sz becomes "Pipe3",
			// kind becomes "PUse", SourceNum is 3 and SourceName is CONFIG_PUSE. The whole names
			// TypeRegul1, TypeRegul2 and TypeWed have no field part and set their source directly.
			// Any other prefix or field throws UserException with the item's Kind.
			int i = -1;
			string sz = "";
            // Lookup table in which position plus one gives the pipe number; only the Pipe entries
            // are ever searched by the IndexOf call below.
            string[] sz1SourceNum = new string[11];

            sz1SourceNum[0] = "Pipe1";
            sz1SourceNum[1] = "Pipe2";
            sz1SourceNum[2] = "Pipe3";
            sz1SourceNum[3] = "Pipe4";
            sz1SourceNum[4] = "Pipe5";
            sz1SourceNum[5] = "Pipe6";
            sz1SourceNum[6] = "Pipe7";
            sz1SourceNum[7] = "Pipe8";
            sz1SourceNum[8] = "TypeRegul1";
            sz1SourceNum[9] = "TypeRegul2";
            sz1SourceNum[10]= "TypeWed";

            // These defaults apply to every configuration item; the switches below only choose
            // SourceNum and SourceName.
            iAttr.ArchiveType = archiveType;
			iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.TUNES;
			iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.CONST_TUNE;

			i = kind.IndexOf(".");
            // The three common names are matched whole, so a dot is required only for pipe items,
            // and a bare "Pipe1" throws here.
            if (kind != "TypeRegul1" && kind != "TypeRegul2"
                && kind != "TypeWed")
            {
                if (i == -1)
                {
                    throw new Torleria.OPC.Server.UserException(String.Format("Необрабатываемый тип данных ({0})", item._options.Kind), _Services);
                }
                // The prefix before the first dot selects the pipe; the remainder, which may
                // itself contain further dots, is the field name matched in the second switch.
                sz = kind.Substring(0, i);
                kind = kind.Remove(0, i + 1);
            }
            else
            {
                sz = kind;
            }

            switch (sz)
			{
				//trubo[0..7]
				case "Pipe1":
				case "Pipe2":
				case "Pipe3":
				case "Pipe4":
				case "Pipe5":
				case "Pipe6":
				case "Pipe7":
				case "Pipe8":
					// Position in sz1SourceNum plus one, so Pipe1 gives 1 and Pipe8 gives 8.
					iAttr.SourceNum = Array.IndexOf(sz1SourceNum, sz, 0) + 1;
					break;
                case "TypeRegul1":
                    iAttr.SourceNum = 1;
                    iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.END_CONFIG;
                    // Common items return here, so the field switch below, which has no case for
                    // them, is skipped.
                    return;
                case "TypeRegul2":
                    iAttr.SourceNum = 1;
                    iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.CONFIG_COMMON_TYPE_REG2;
                    return;
                case "TypeWed":
                    iAttr.SourceNum = 2;
                    iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.CONFIG_COMMON_TYPE_WED;
                    return;
				default:
					throw new Torleria.OPC.Server.UserException(String.Format("Неизвестный источник для данных ({0})", item._options.Kind), _Services);
			}

			// Reached only for pipe items; by now kind holds just the field part after the dot.
			switch (kind)
			{
				//***********************************************
                case "WiNo":
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.END_COMMON;
					break;
				//***********************************************
				// конфигурация трубопроводов
				case "Purpose":
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.CONFIG_PURPOSE;
					break;
				case "PUse":
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.CONFIG_PUSE;
					break;
				case "TUse":
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.CONFIG_TUSE;
					break;
				case "ExtTUse":
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.CONFIG_EXT_TUSE;
					break;
				case "EnergRes":
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.CONFIG_ENERG_RES;
					break;
				case "GUse":
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.CONFIG_GUSE;
					break;
				default:
					throw new Torleria.OPC.Server.UserException(String.Format("Неизвестный источник для данных ({0})", item._options.Kind), _Services);
			}
		}

        /// <summary>
        /// Rebuilds the configuration part of _CurrentData from _SystemConfig as display values,
        /// each marked GOOD with the current time. For each of the 8 pipes it fills seven items:
        /// item 0 is the raw WiNum, followed by texts for purpose, pressure use, temperature use,
        /// extra temperature, heat carrier and QUse. It then fills three common items. An unknown
        /// code becomes a text holding the raw number rather than an error, so unexpected
        /// configuration codes do not make the method throw.
        /// </summary>
        public void CreateAllValuesConfig()
        {
            int i = 0;
            DataRecord dr = _CurrentData;
            // sz1, sz2 and sz3 are the shared texts for codes 0, 1 and 2, reused by several of the
            // use fields below.
            string sz1 = "не измеряется";
            string sz2 = "измеряется";
            string sz3 = "договорное";
            // Labels for the extra temperature, indexed by pipe. The first four entries are empty
            // because pipes 0 to 3 never read them, and pipe 5 builds its label separately.
            string[] sz = new string[8]{"", "", "", "", "Тсо", "Тхв/Тпом1", "Тпом2", "Тнв"};

            for (int j = 0; j < 8; j++)
            {
                DataRecord.ConfigPipe conf = dr._ConfigData._ConfigPipe[j];
                i = 0;
                conf._item[i]._value = _SystemConfig.PipeConfig[j].WiNum;
                conf._item[i]._status = UniItem.Status.GOOD;
                conf._item[i]._time = DateTime.Now;

                i = 1;
                // Purpose codes 0 to 5 map to fixed texts; for example, 3 gives "подпитка", and 6
                // gives the unknown-purpose text with 6 in it.
                switch (_SystemConfig.PipeConfig[j].Purpose)
                {
                    case 0: //подающая
                        conf._item[i]._value = "подающая"; 
                        break;
                    case 1: //обратная
                        conf._item[i]._value = "обратная";
                        break;
                    case 2:
                        conf._item[i]._value = "ГВС/ПАР";
                        break;
                    case 3: //вода подпитки
                        conf._item[i]._value = "подпитка";
                        break;
                    case 4: //электросчетчик
                        conf._item[i]._value = "электросчетчик";
                        break;
                    case 5: //вода ХВ
                        conf._item[i]._value = "ХВ";
                        break;
                    default:
                        conf._item[i]._value = String.Format("неизвестное назначение ({0})", _SystemConfig.PipeConfig[j].Purpose);
                        break;
                }
                conf._item[i]._status = UniItem.Status.GOOD;
                conf._item[i]._time = DateTime.Now;

                i = 2;
                // Purpose 4 leaves this item empty, and the same rule applies to items 3, 5 and 6.
                if (_SystemConfig.PipeConfig[j].Purpose == 4)
                {
                    conf._item[i]._value = "";
                }
                else
                {
                    switch (_SystemConfig.PipeConfig[j].PUse)
                    {
                        case 0:
                            conf._item[i]._value = sz1;
                            break;
                        case 1:
                            conf._item[i]._value = "изм.абс.";
                            break;
                        case 2:
                            conf._item[i]._value = "изм.изб.";
                            break;
                        case 3:
                            conf._item[i]._value = sz3;
                            break;
                        default:
                            conf._item[i]._value = String.Format("неизвестное назначение ({0})", _SystemConfig.PipeConfig[j].PUse);
                            break;
                    }
                }
                conf._item[i]._status = UniItem.Status.GOOD;
                conf._item[i]._time = DateTime.Now;

                i = 3;
                if (_SystemConfig.PipeConfig[j].Purpose == 4)
                {
                    conf._item[i]._value = "";
                }
                else
                {
                    switch (_SystemConfig.PipeConfig[j].TUse)
                    {
                        case 0:
                            conf._item[i]._value = sz1;
                            break;
                        case 1:
                            conf._item[i]._value = sz2;
                            break;
                        case 2:
                            conf._item[i]._value = sz3;
                            break;
                        default:
                            conf._item[i]._value = String.Format("неизвестное назначение ({0})", _SystemConfig.PipeConfig[j].TUse);
                            break;
                    }
                }
                conf._item[i]._status = UniItem.Status.GOOD;
                conf._item[i]._time = DateTime.Now;

                // Item 4 depends on the pipe index. Pipes 0 to 3 show "не исп." with no code text.
                // Pipe 5 takes TExtraUse if it is non-zero, else Tv_pomMeasure if that is
                // non-zero, else "не исп.". Pipes 4, 6 and 7 show their sz label plus the
                // TExtraUse text. Example: pipe 6 with TExtraUse 1 gives "Тпом2 " followed by sz2.
                i = 4;
                // IsMeasure set to true means the text is already complete, so no code text is
                // appended below.
                bool IsMeasure = false;
                byte TUse = 0;
                if (j < 4)
                {
                    conf._item[i]._value = "не исп.";
                    IsMeasure = true;
                }
                else if (j == 5)
                {
                    if (_SystemConfig.PipeConfig[j].TExtraUse != 0)
                    {
                        conf._item[i]._value = "Тхв ";
                        TUse = _SystemConfig.PipeConfig[j].TExtraUse;
                    }
                    else if (_SystemConfig.Tv_pomMeasure != 0)
                    {
                        conf._item[i]._value = "Тпом1 ";
                        TUse = _SystemConfig.Tv_pomMeasure;
                    }
                    else
                    {
                        conf._item[i]._value = "не исп.";
                        IsMeasure = true;
                    }
                }
                else
                {
                    conf._item[i]._value = sz[j] + " ";
                    TUse = _SystemConfig.PipeConfig[j].TExtraUse;
                }

                if (!IsMeasure)
                {
                    // Codes above 2 match no case, which leaves only the label with its trailing
                    // space.
                    switch (TUse)
                    {
                        case 0:
                            conf._item[i]._value += sz1;
                            break;
                        case 1:
                            conf._item[i]._value += sz2;
                            break;
                        case 2:
                            conf._item[i]._value += sz3;
                            break;
                    }
                }
                conf._item[i]._status = UniItem.Status.GOOD;
                conf._item[i]._time = DateTime.Now;

                i = 5;
                if (_SystemConfig.PipeConfig[j].Purpose == 4)
                {
                    conf._item[i]._value = "";
                }
                else if (_SystemConfig.PipeConfig[j].Purpose == 4)
                {
                    conf._item[i]._value = "";
                }
                else
                {
                    // Heat-carrier codes 0 to 2 map to saturated steam, superheated steam and
                    // water texts; other codes keep their number in the text.
                    switch (_SystemConfig.PipeConfig[j].EnergRes)
                    {
                        case 0:
                            conf._item[i]._value = "пар насыщ.";
                            break;
                        case 1:
                            conf._item[i]._value = "пар перегр.";
                            break;
                        case 2:
                            conf._item[i]._value = "вода";
                            break;
                        default:
                            conf._item[i]._value = String.Format("неизвестный теплоносит. ({0})", _SystemConfig.PipeConfig[j].EnergRes);
                            break;
                    }
                }
                conf._item[i]._status = UniItem.Status.GOOD;
                conf._item[i]._time = DateTime.Now;

                i = 6;
                if (_SystemConfig.PipeConfig[j].Purpose == 4)
                {
                    conf._item[i]._value = "";
                }
                else
                {
                    switch (_SystemConfig.PipeConfig[j].QUse)
                    {
                        case 0:
                            conf._item[i]._value = sz1;
                            break;
                        case 1:
                            conf._item[i]._value = sz2;
                            break;
                        default:
                            conf._item[i]._value = String.Format("неизвестное назначение ({0})", _SystemConfig.PipeConfig[j].QUse);
                            break;
                    }
                }
                conf._item[i]._status = UniItem.Status.GOOD;
                conf._item[i]._time = DateTime.Now;
            }

            // (83 + j) - 83 equals j, so this fills common items 0 and 1 from RegulType[0] and
            // RegulType[1].
            for (int j = 0; j < 2; j++)
            {
                // Raw type codes are shown shifted by one: a RegulType of 0 is stored as 1.
                dr._ConfigData._ConfigCommon._item[(83 + j) - 83]._value = _SystemConfig.RegulType[j] + 1;
                dr._ConfigData._ConfigCommon._item[(83 + j) - 83]._status = UniItem.Status.GOOD;
                dr._ConfigData._ConfigCommon._item[(83 + j) - 83]._time = DateTime.Now;
            }

            // Common item 2 holds TypeWed plus one, shifted in the same way.
            dr._ConfigData._ConfigCommon._item[2]._value = _SystemConfig.TypeWed + 1;
            dr._ConfigData._ConfigCommon._item[2]._status = UniItem.Status.GOOD;
            dr._ConfigData._ConfigCommon._item[2]._time = DateTime.Now;      
        }

        //****************************************************************************************
        public override int RemoveItemFromArchRead(DriverItem item)
		{
			// Removes the item's attributes from the archive list that matches its archive type.
			// Current-value kinds are not kept in those lists, so they return 0 at once. Archive
			// kinds return 1 whether or not a matching entry was found, and an unknown archive
			// type throws.
			ItemAttributesVkt5Array MyAttributesArray = null;
			ItemAttributesVkt5 MyAttr = (ItemAttributesVkt5)item._iAttr;

			// откуда будем удалять...
			switch (MyAttr.ArchiveType)
			{
				case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT:
				case ItemAttributesVkt5.ARCHIVE_TYPE.CURRENT_ITOGO:
					return 0;
				case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR:
					MyAttributesArray = _attributesArrayArchHour;
					break;
				case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY:
					MyAttributesArray = _attributesArrayArchDaily;
					break;
				case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
					MyAttributesArray = _attributesArrayArchHourItogi;
					break;
				case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
					MyAttributesArray = _attributesArrayArchDailyItogi;
					break;
				default:
					throw new Torleria.OPC.Server.UserException(String.Format("Недопустимый тип архива для элемента {0} (Read)", item._options.Kind), _Services);
			}
			if (MyAttributesArray != null)
			{
				// The list is locked while it is searched and changed. The loop stops at the first
				// entry whose DriverItem is item, so at most one entry is removed.
				lock (MyAttributesArray)
				{
					for (int i = 0; i < MyAttributesArray.GetCount(); i++)
					{
						if (MyAttributesArray.GetAt(i).DriverItem == item)
						{
							MyAttributesArray.Remove(MyAttributesArray.GetAt(i));
							return 1;
						}
					}
				}
			}

			return 1;
		}
		//****************************************************************************************
		public override void AddAttributesForUnitTypeOrName(ItemAttributes iAttrParent, bool IsUnitType)
		{
			// Unit-type attributes and value-name attributes are kept in separate lists; the
			// parent must be an ItemAttributesVkt5, or the cast throws InvalidCastException.
			ItemAttributesVkt5 MyAttrParent = (ItemAttributesVkt5)iAttrParent;
			if (IsUnitType)
				_attributesMeasuringUnits.Add(MyAttrParent);
			else
				_attributesValueNames.Add(MyAttrParent);
		}
		//****************************************************************************************
		private UniItem GetUniItem4ArchiveByDate(ItemAttributesVkt5 iAttr, DateTime date, ref DataRecord workRec)
		{
			// Finds the archive record whose _Chrono equals date exactly, returns the value for
			// iAttr from it and hands the record back through workRec. Hour and daily archives
			// have their own record lists, while both itogo kinds share _ItogoArchiveData. Because
			// the match is exact, callers truncate dates to the hour first. Callers pass workRec
			// as null so that a failed search is caught by the check below.
			DataRecordArray dataRcrdArray = null;

			// который из архивов...
			switch (iAttr.ArchiveType)
			{
				case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR:
					dataRcrdArray = _HourArchiveData;
					break;
				case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY:
					dataRcrdArray = _DailyArchiveData;
					break;
				case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_HOUR_ITOGO:
				case ItemAttributesVkt5.ARCHIVE_TYPE.ARCHIVE_DAILY_ITOGO:
					dataRcrdArray = _ItogoArchiveData;
					break;
				default:
					throw new Torleria.OPC.Server.UserException("ReadArchValues (0)", _Services);
			}

			// Linear search that keeps the first record with an equal _Chrono.
			for (int i = 0; i < dataRcrdArray.GetCount(); i++)
			{
				if (dataRcrdArray.GetAt(i)._Chrono == date)
				{
					workRec = dataRcrdArray.GetAt(i);
					break;
				}
			}

			if (workRec == null)	// не нашли запись с указанной датой (НИКОГДА не должно быть такого!)
				throw new UserException(String.Format("Не найдена архивная запись с заданной датой для {0}", iAttr.DriverItem._options.Kind), _Services);

			UniItem uniItem = GetUniItemByAttributes(workRec, iAttr, false); 

			return uniItem;
		}
		//****************************************************************************************
		public void ReadArchValues2()
		{
			// Serves pending history reads only while the device is in WORK state and at least one
			// minute has passed since _RegTime.
			if (_Status != Status.WORK)
				return;

            if ((DateTime.Now - _RegTime) < new TimeSpan(0, 1, 0))
                return;

			ModbusCommandArray MdsCmdArrayArch = new ModbusCommandArray();

			// _EnabledInterval starts from the first subscription's Interval and then takes any
			// shorter non-zero one. Example: intervals of 5 min, 0 and 2 min give 2 min. This sets
			// how long the read loop below may keep repeating.
			if (_attributesArrayArchHour.GetCount() > 0 || _attributesArrayArchHourItogi.GetCount() > 0
			 || _attributesArrayArchDaily.GetCount() > 0 || _attributesArrayArchDailyItogi.GetCount() > 0)
			{
				for (int i = 0; i < _attributesArraySubscribe.GetCount(); i++)
				{
					TimeSpan MyTime = _attributesArraySubscribe.GetAt(i).Interval;
					if (i == 0)
						_EnabledInterval = MyTime;
					if (MyTime != TimeSpan.Zero && MyTime < _EnabledInterval)
						_EnabledInterval = MyTime;
				}
			}

			DateTime ReadTime = DateTime.Now;

			// Each pass builds Modbus commands for dates still unknown, reads them and flushes
			// queued writes, so key-code writes are not held up by a long archive read. The loop
			// stops when no archive requests remain or the interval has passed; as a do-while it
			// always makes at least one pass.
			do
			{
				if (_attributesArrayArchHour.GetCount() < 1 && _attributesArrayArchHourItogi.GetCount() < 1
				 && _attributesArrayArchDaily.GetCount() < 1 && _attributesArrayArchDailyItogi.GetCount() < 1)
					break;

				PrepareReadArchValues2(ref MdsCmdArrayArch);

				ReadArchValuesFromDevice(MdsCmdArrayArch);

				// Cleared so that the next pass builds commands only for what is still missing.
				MdsCmdArrayArch.Clear();

				WriteValues();

			} while (DateTime.Now - ReadTime < _EnabledInterval);
		}
		//****************************************************************************************
		public void ClearDateIntervalForItem2(ItemAttributesVkt5 iAttr, DateTimeArray dateArray, ArrayList OpcValueArray)
		{
			// Answers one requested date interval of iAttr with the collected values and removes
			// that interval from the item. Both answer objects are read from dateArray and passed
			// to UpdateHistoryRead together with a new array of values.
			IHistorianReadAnswer MyReadingAnswer = dateArray._HistorianReading;
			IHistoricAdviseAnswer MyAdviseAnswer = dateArray._AdviseReading;

			iAttr._dateArrayOfArray.Remove(dateArray);

			// OpcValueArray holds OpcValue entries; each is copied into a new OpcValue with the
			// same value, quality and time to form the array that UpdateHistoryRead takes.
			OpcValue[] MyArf = new OpcValue[OpcValueArray.Count];
			for(int i = 0; i < OpcValueArray.Count; i++)
			{
				OpcValue oValue = (OpcValue)OpcValueArray[i];
				MyArf[i] = new OpcValue(oValue.Value, oValue.Quality, oValue.Time);
			}

			iAttr.DriverItem.UpdateHistoryRead(MyArf, MyReadingAnswer, MyAdviseAnswer);

			// Once the item's last interval has been answered, its history subscription reference
			// is cleared.
			if (iAttr._dateArrayOfArray.Count == 0)
				iAttr.DriverItem._HistorianSubscribeReading = null;
		}

        /// <summary>
        /// Walks every requested date interval of every item in the four archive lists. Dates
        /// already known, or whose record is no longer UNKNOWN, are answered from the archive
        /// records. Dates outside _ArchStart.._ArchEnd are answered with BadNotConnected. The rest
        /// are collected so the device can be asked for them. An interval is answered and removed
        /// only when every date in it has a value, an item with no intervals left is removed from
        /// its list, and read commands per archive kind are then appended to MdsCmdArray.
        /// </summary>
        private int PrepareReadArchValues2(ref ModbusCommandArray MdsCmdArray)
        {
            // The four source lists, the four collection lists and the visit kinds share one index
            // order (hour, hour itogo, daily, daily itogo), so the items collected from list i are
            // turned into commands with visit[i].
            ItemAttributesVkt5Array[] MyAttributesArray = new ItemAttributesVkt5Array[4];
            MyAttributesArray[0] = _attributesArrayArchHour;
            MyAttributesArray[1] = _attributesArrayArchHourItogi;
            MyAttributesArray[2] = _attributesArrayArchDaily;
            MyAttributesArray[3] = _attributesArrayArchDailyItogi;

            ItemAttributesVkt5Array[] MyItmVktFiveArray = new ItemAttributesVkt5Array[4];

            MyItmVktFiveArray[0] = new ItemAttributesVkt5Array();
            MyItmVktFiveArray[1] = new ItemAttributesVkt5Array();
            MyItmVktFiveArray[2] = new ItemAttributesVkt5Array();
            MyItmVktFiveArray[3] = new ItemAttributesVkt5Array();

            AttrArrayKind[] visit = new AttrArrayKind[4];
            visit[0] = AttrArrayKind.ArchiveHour;
            visit[1] = AttrArrayKind.ArchiveHourItogo;
            visit[2] = AttrArrayKind.ArchiveDaily;
            visit[3] = AttrArrayKind.ArchiveDailyItogo;

            // Holds the first item and date chosen for a device read in this call. It is shared
            // across all four lists, so one call requests only that date, together with other
            // items found asking for the same date.
            ItemAttributesVkt5 iAttrCommand = null;

            for (int i = 0; i < MyAttributesArray.GetLength(0); i++)
            {
                ItemAttributesVkt5Array attArrayCurrent = MyAttributesArray[i];

                int i2 = 0;
                // i2 and j advance only when nothing was removed, because Remove shifts the later
                // entries down into the current index.
                while (i2 < attArrayCurrent.GetCount())
                {
                    ItemAttributesVkt5 iAttr = attArrayCurrent.GetAt(i2);

                    int j = 0;
                    while (j < iAttr._dateArrayOfArray.Count)
                    {
                        DateTimeArray dateArray = (DateTimeArray)iAttr._dateArrayOfArray[j];
                        ArrayList OpcValueArray = new ArrayList();

                        for (int j2 = 0; j2 < dateArray.GetCount(); j2++)
                        {
                            MarkedDateTime markDateTime = dateArray.GetAt(j2);
                            // Minutes and seconds are dropped, so a requested time of 14:37 is
                            // looked up as the record stamped 14:00.
                            DateTime date = new DateTime(markDateTime._date.Year
                                                        , markDateTime._date.Month
                                                        , markDateTime._date.Day
                                                        , markDateTime._date.Hour
                                                        , 0
                                                        , 0
                                                        );

                            DataRecord workRecord = null;

                            UniItem uniItem = GetUniItem4ArchiveByDate(iAttr, date, ref workRecord);

                            //**********************************************************
                            if (markDateTime._IsUnknown)
                            {
                                // A value already read (or marked by the device as absent) is
                                // answered from the record as it stands, and the date stops being
                                // unknown; a value not read yet is requested below.
                                if (uniItem._status != UniItem.Status.UNKNOWN)
                                {
                                    OpcValueArray.Add(GetOpcValueFromDataRecord(workRecord, iAttr));
                                    markDateTime._IsUnknown = false;
                                    // continue moves on to the next date, leaving the answered
                                    // value in OpcValueArray.
                                    continue;
                                }
                                else if (date < _ArchStart || date > _ArchEnd)
                                {
                                    // A date outside the range the device holds is answered
                                    // without a read, with BadNotConnected quality, and is no
                                    // longer marked unknown.
                                    markDateTime._IsUnknown = false;
                                    OpcValue value = GetOpcValueFromDataRecord(workRecord, iAttr);
                                    value.Quality = OpcQuality.BadNotConnected;
                                    OpcValueArray.Add(value);
                                    continue;
                                }
                                else
                                {
                                    // The first unknown date in range picks the read date; later
                                    // items are added only when they ask for that same date, and
                                    // other dates wait for a later pass.
                                    if (iAttrCommand == null)
                                    {
                                        iAttrCommand = iAttr;
                                        iAttrCommand.Date = markDateTime._date;
                                        MyItmVktFiveArray[i].Add(iAttrCommand);
                                    }
                                    else if (markDateTime._date == iAttrCommand.Date)
                                    {
                                        ItemAttributesVkt5 iAttr2 = iAttr;
                                        iAttr2.Date = markDateTime._date;
                                        MyItmVktFiveArray[i].Add(iAttr2);
                                    }
                                }
                            }
                            else
                                OpcValueArray.Add(GetOpcValueFromDataRecord(workRecord, iAttr));

                            //**********************************************************
                        }
                        //**********************************************************
                        // очистили интервал...
                        if (dateArray.GetCount() == OpcValueArray.Count)
                        {
                            // The interval is complete only when each of its dates produced a
                            // value. ClearDateIntervalForItem2 removes it from _dateArrayOfArray,
                            // so j is left unchanged to reach the next interval.
                            ClearDateIntervalForItem2(iAttr, dateArray, OpcValueArray);
                        }
                        else
                        {
                            // Partial values are dropped; the whole interval is rebuilt from the
                            // records on a later pass, after the device read has filled them in.
                            OpcValueArray.Clear();
                            j++;
                        }
                        //**********************************************************
                        if (j >= iAttr._dateArrayOfArray.Count)
                            break;
                    }

                    if (iAttr._dateArrayOfArray.Count == 0)
                    {
                        // Removing the item leaves i2 already pointing at the next entry.
                        attArrayCurrent.Remove(iAttr);
                    }
                    else
                    {
                        i2++;
                    }

                    if (i2 >= attArrayCurrent.GetCount())
                        break;
                }
            }

            for (int i = 0; i < MyItmVktFiveArray.GetLength(0); i++)
            {
                if (MyItmVktFiveArray[i].GetCount() > 0)
                {
                    // Commands are built only for kinds that collected items, and each collection
                    // is cleared once its commands exist.
                    CreateModbusCommandsArray(visit[i], ref MdsCmdArray, MyItmVktFiveArray[i], false);
                    MyItmVktFiveArray[i].Clear();
                }
            }

            return 1;
        }

        //****************************************************************************************

        public void ParseItemAttributesVkt5Common4Display(DriverItem item
                                            , ItemAttributesVkt5 iAttr
                                            , string kind
                                            , ItemAttributesVkt5.ARCHIVE_TYPE archiveType
                                            )
		{
			// Sets up display items. Content, Cursor and KeyCode all read from the DISPLAY source,
			// and Content uses END_CONFIG_COMMON as its SourceName, which is the case
			// GetOpcValueByItemAttributesVkt54Display matches for the content. Only KeyCode gets
			// _WriteEnable, which ExecuteClientCommand checks before queuing a write. Any other
			// kind throws.
			iAttr.DriverItem = item;

			iAttr.ArchiveType = archiveType;

			switch (kind)
			{
				//DISPLAY
				case "Content":
					iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.DISPLAY;
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.END_CONFIG_COMMON;
					iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.DISPLAY;
					break;
				case "Cursor":
					iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.DISPLAY;
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.DISPLAY_CURSOR;
					iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.DISPLAY;
					break;
				case "KeyCode":
					iAttr._WriteEnable = true;
					iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.DISPLAY;
					iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.DISPLAY_KEY_CODE;
					iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.DISPLAY;
					break;
				default:
					throw new Torleria.OPC.Server.UserException(String.Format("Исключение при анализе типа переменной (1) ({0})", item._options.Kind), _Services);
			}
		}
		//****************************************************************************************
		public OpcValue GetOpcValueByItemAttributesVkt54Display(ItemAttributesVkt5 iAttr, string Kind)
		{
			// Builds the value for a display item from _Display, stamped with the current time.
			// While _Display._IsUnknown is set, content returns "" and cursor and key code return
			// 0, all with BadCommFailure quality; otherwise the stored value is returned with Good
			// quality. A SourceName that the display parser does not set throws.
			switch (iAttr.SourceName)
			{
				case ItemAttributesVkt5.SOURCE_NAME.END_CONFIG_COMMON:
					if (_Display._IsUnknown)
						return new OpcValue("", OpcQuality.BadCommFailure, DateTime.Now);
					return new OpcValue(_Display._Content, OpcQuality.Good, DateTime.Now);
				case ItemAttributesVkt5.SOURCE_NAME.DISPLAY_CURSOR:
					if (_Display._IsUnknown)
						return new OpcValue(0, OpcQuality.BadCommFailure, DateTime.Now);
					return new OpcValue(_Display._CursorPos, OpcQuality.Good, DateTime.Now);
				case ItemAttributesVkt5.SOURCE_NAME.DISPLAY_KEY_CODE:
					if (_Display._IsUnknown)
						return new OpcValue(0, OpcQuality.BadCommFailure, DateTime.Now);
					return new OpcValue(_Display._KeyCode, OpcQuality.Good, DateTime.Now);
				default:
					throw new Torleria.OPC.Server.UserException(String.Format("Исключение при получении значения переменной (1) ({0})", iAttr.DriverItem._options.Kind), _Services);
			}
		}

        //****************************************************************************************
        public int AnalizeReadDisplay()
        {
            // Reads the display state from _inBuffer starting at offset 3; GetFromBuffer advances
            // pos as it reads. The method always returns 1.
            int pos = 3;

            _Display.GetFromBuffer(_inBuffer, ref pos);

            return 1;
        }
		//********************************************************************************************
		private int ExecuteClientCommand()
		{
            // Drains each item's client command queue, taking commands from the front in arrival
            // order. Writes are only queued with their value in _attributesArrayWrite under its
            // lock, and WriteValues sends them later. Reads call Read and answer E_FAIL when it
            // returns less than 1. Change and unknown command types throw before Remove, which
            // leaves the command at the head of its queue.
            for (int n = 0; n < _attributesArrayAll.GetCount(); n++)
			{
				DriverItem dvitem = _attributesArrayAll.GetAt(n).DriverItem;
				while (dvitem._clienCmd.GetCount() > 0)
				{
					ClientCommand Command = dvitem._clienCmd.GetAt(0);
					ItemAttributesVkt5 iAttr = (ItemAttributesVkt5)dvitem._iAttr;

					switch (Command._type)
					{
						case ClientCommand.TType.DirectWrite:
							if (!iAttr._WriteEnable)
							{
								// A write to an item without _WriteEnable is refused at once and
								// never reaches _attributesArrayWrite.
								Command._writing_answer.OnWrite(OPC_E_BADRIGHTS);
								dvitem._writing = null;
							}
							else
							{
								lock (_attributesArrayWrite)
								{
									// The written value is stored on the attributes, where
									// WriteKeyCodeValue later reads it from _value.
									iAttr._value = Command._writing_value;
									_attributesArrayWrite.Add(iAttr);
								}
							}
							break;
						case ClientCommand.TType.DirectRead:
							if (Read(dvitem) < 1)
								Command._reading_answer.OnRead(E_FAIL);
							break;
						case ClientCommand.TType.Advise:
							if (Read(dvitem, Command._startTime, Command._endTime, null, Command._advise_answer) < 1)
								Command._advise_answer.OnRead(E_FAIL);
							break;
						case ClientCommand.TType.HistoryRead:
							if (Read(dvitem, Command._startTime, Command._endTime, Command._history_read_answer, null) < 1)
								Command._history_read_answer.OnRead(E_FAIL);
							break;
						case ClientCommand.TType.Change:
							throw new UserException("Неподдерживаямая команда ClientCommand (Change)!", _Services);
						default:
							throw new UserException("Неподдерживаямая команда ClientCommand!", _Services);
					}
					// The handled command is removed, and the loop then reads index 0 again until
					// the queue is empty.
					dvitem._clienCmd.Remove(Command);
				}
			}
			return 1;
		}
		//********************************************************************************************
		public int WriteValues()
		{
			// Sends queued writes. The queue is copied under its lock and processed outside it, so
			// ExecuteClientCommand can queue more writes while device writes run. Afterwards only
			// the copied entries are removed, leaving later additions for the next call. Only
			// display key-code items are written; every other item is answered with
			// OPC_E_BADRIGHTS. The method returns 1 in all cases.
			int i = 0;

			if (_Status != Status.WORK || _attributesArrayWrite.GetCount() < 1)
				return 1;

			ItemAttributesVkt5Array tmpArray = new ItemAttributesVkt5Array();
			ItemAttributesVkt5 VktOneItemAttributes;

            lock (_attributesArrayWrite)
            {
                for (i = 0; i < _attributesArrayWrite.GetCount(); i++)
                    tmpArray.Add(_attributesArrayWrite.GetAt(i));
            }

			for (i = 0; i < tmpArray.GetCount(); i++)
			{
				VktOneItemAttributes = tmpArray.GetAt(i);

				switch (VktOneItemAttributes.BigSourceName)
				{
					case ItemAttributesVkt5.BIG_SOURCE_NAME.DISPLAY:
						// Among display items only DISPLAY_KEY_CODE is writable; Content and
						// Cursor are refused here even if they were queued.
						if (VktOneItemAttributes.SourceName != ItemAttributesVkt5.SOURCE_NAME.DISPLAY_KEY_CODE)
						{
							VktOneItemAttributes.DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
							VktOneItemAttributes.DriverItem._writing = null;
						}
						else
							WriteKeyCodeValue(VktOneItemAttributes);
						break;
					default:
						VktOneItemAttributes.DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
						VktOneItemAttributes.DriverItem._writing = null;
						break;
				}
			}

			lock(_attributesArrayWrite)
			{
				for (i = 0; i < tmpArray.GetCount(); i++)
					_attributesArrayWrite.Remove(tmpArray.GetAt(i));
			}

			tmpArray.Clear();

			return 1;
		}
		//********************************************************************************************
		public int WriteKeyCodeValue(ItemAttributesVkt5 iAttr)
		{
			// Validates and sends the key code held in iAttr._value, answering the client's
			// pending write once. Codes 0 to 4, 6, 7 and 9 are accepted; 5 is refused while the
			// display content contains _interface_string; any other code is refused. Outside WORK
			// state the method returns without sending or answering.
			if (_Status != Status.WORK)
				return 1;

			ushort KeyCode = 0;
			try
			{
				// The value must be a boxed int; any other type throws InvalidCastException, which
				// the catch below answers as a refusal.
				int ikeyCode = (int)iAttr._value;
				KeyCode = (ushort)ikeyCode;
				switch (ikeyCode)
				{
					case 5:
						if (_Display._Content.IndexOf(_interface_string) != -1)
						{
							iAttr.DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
							iAttr.DriverItem._writing = null;
							return 1;
						}
						break;
					case 0:
					case 1:
					case 2:
					case 3:
					case 4:
					case 6:
					case 7:
					case 9:
						break;
					default: // неопознанный код...
						iAttr.DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
						iAttr.DriverItem._writing = null;
						return 1;
				}

				// _Display._KeyCode is updated before the device write, so a failed write still
				// leaves the new code in _Display.
				_Display._KeyCode = ikeyCode;
				if (WriteKeyCode(KeyCode) < 1)
				{
					iAttr.DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
					iAttr.DriverItem._writing = null;
					return 1;
				}
				// 0 answers success; the display is then read again so that clients see the screen
				// after the key press.
				iAttr.DriverItem._writing.OnWrite(0);
				iAttr.DriverItem._writing = null;
				ReadDisplay();
			}
			catch (Exception exc)
			{
				// Every path answers the client's pending write once and then clears _writing, so
				// a write request is never left without an answer; the error is logged.
				if (iAttr.DriverItem._writing != null)
				{
					iAttr.DriverItem._writing.OnWrite(OPC_E_BADRIGHTS);
					iAttr.DriverItem._writing = null;
				}
				_Services.Logger.AddMessage(exc.Message);
			}

			return 1;
		}

		//********************************************************************************************
		public int WriteKeyCode(ushort KeyCode)
		{
			// Sends a single WRITE command to the WRITE_KEY_CODE address through Transmit,
			// carrying KeyCode as its value with a count of 1 from point 0. Returns 0 when
			// Transmit reports less than 1, and 1 otherwise.
			byte[] KeyCodeArray = BitConverter.GetBytes(KeyCode);

			Service.ReverseBytes(KeyCodeArray, 0, KeyCodeArray.GetLength(0), _Services);

			ModbusCommandArray modbusWriteCommandArray = new ModbusCommandArray();

			ModbusCommand ModbusWriteCommand = new ModbusCommand(ModbusCommand.CommandEnum.WRITE				// command
																, ModbusCommand.IsArchiveEnum.CURRENT		// archive
																, ModbusCommand.IsItogoEnum.NO				// itogo
																, ModbusCommand.AddressCommandEnum.WRITE_KEY_CODE	// address
																, 0											// start point
																, 1											// count values
																, KeyCode									// value
																, TimeSpan.Zero
                                                                , null
																);

			modbusWriteCommandArray.Add(ModbusWriteCommand);

			if (Transmit(modbusWriteCommandArray) < 1)
				return 0;

			return 1;
		}

		//*********************************************************************************************************
		public override int CheckReady4Disconnect()
		{
			// Returns 1 (ready) only when none of the four archive lists holds items with pending
			// history requests; otherwise returns 0.
			if (_attributesArrayArchHour.GetCount() == 0 && _attributesArrayArchHourItogi.GetCount() == 0
			 && _attributesArrayArchDaily.GetCount() == 0 && _attributesArrayArchDailyItogi.GetCount() == 0)
				return 1;
			return 0;
		}
	}
}
