/*
 * Produces the display labels and unit strings that the device publishes for pipe and external
 * pressure-sensor items, and checks the device's readiness around modem connections.
 * GetNameForItem and GetUnitTypeForItem branch on an item's source, its value kind and, for some
 * kinds, its archive type, SI flag or the pipe's pressure configuration. Each result is an
 * OpcValue with GOOD quality, stamped with the local time of the call. The check methods read the
 * shared communication settings and attribute arrays, and ReadDisplay sets the device status from
 * the result of a single Modbus read.
 */
using System;

using AlvaVio.OPC;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkg2
{
	internal partial class Vkg2Device : BasicDevice
	{
		public enum AttrArrayKind
		{
			Subscribe,
			Current,
			CurrentItogo,
			ArchiveHour,
			ArchiveDaily,
			ArchiveHourItogo,
			ArchiveDailyItogo
		}

		public enum KindOfItem
		{
			UNKNOWN,
			ITEM,
			GROUP
		}

		/// <summary>
		/// Builds the label for an item. Some kinds differ between current and archive readings;
		/// for example Gn gives one label when current and a volume label otherwise. An item whose
		/// source or value kind has no case throws UserException, with the item's Kind in the
		/// message.
		/// </summary>
		public AlvaVio.OPC.OpcValue GetNameForItem(ItemAttributesVkg2 iAttr)
		{
			AlvaVio.OPC.OpcValue oName = null;
			switch (iAttr._SourceName) {
				case ItemAttributesVkg2.SOURCE_NAME.PIPE:
					switch (iAttr._PipeValNames) {
						case ItemAttributesVkg2.PipeValNames.XCO2: {
								oName = new AlvaVio.OPC.OpcValue("CO2", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.XN2: {
								oName = new AlvaVio.OPC.OpcValue("N2", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.XR0: {
								oName = new AlvaVio.OPC.OpcValue("R0", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.T: {
								oName = new AlvaVio.OPC.OpcValue("T", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.Pabs: {
								if (iAttr._ArchiveType == ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT) {
									oName = new AlvaVio.OPC.OpcValue("Pабс.", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								} else {
									// For archive pressure, the label follows the pipe's
									// configured pressure use. _SourceNum is used here as a
									// 1-based pipe number, so pipe 1 reads _PipeConfig[0]. Abs and
									// Dogov share one label, and NotUse or any unlisted value
									// falls through to the dash placeholder.
									switch (
										_SystemConfig._PipeConfig[iAttr._SourceNum - 1]._PUse) {
										case SYSTEM_CONFIG.PIPE_CONFIG.TPUse.Abs:
										case SYSTEM_CONFIG.PIPE_CONFIG.TPUse.Dogov: {
												oName = new AlvaVio.OPC.OpcValue("Pа", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
												break;
											}

										case SYSTEM_CONFIG.PIPE_CONFIG.TPUse.Izb: {
												oName = new AlvaVio.OPC.OpcValue("Pи", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
												break;
											}

										case SYSTEM_CONFIG.PIPE_CONFIG.TPUse.NotUse:
										default: {
												oName = new AlvaVio.OPC.OpcValue("-----", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
												break;
											}
									}
								}

								break;
							}

						case ItemAttributesVkg2.PipeValNames.Pover: {
								if (iAttr._ArchiveType == ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT) {
									oName = new AlvaVio.OPC.OpcValue("Pизб.", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								} else {
									oName = new AlvaVio.OPC.OpcValue("Pб", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								}

								break;
							}

						case ItemAttributesVkg2.PipeValNames.dP: {
								oName = new AlvaVio.OPC.OpcValue("dP", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.Gn: {
								if (iAttr._ArchiveType == ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT) {
									oName = new AlvaVio.OPC.OpcValue("Gс", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								} else {
									oName = new AlvaVio.OPC.OpcValue("Vс", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								}

								break;
							}

						case ItemAttributesVkg2.PipeValNames.Gw: {
								if (iAttr._ArchiveType == ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT) {
									oName = new AlvaVio.OPC.OpcValue("Gр", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								} else {
									oName = new AlvaVio.OPC.OpcValue("Vр", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								}

								break;
							}

						case ItemAttributesVkg2.PipeValNames.R0: {
								oName = new AlvaVio.OPC.OpcValue("R0", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.CO2: {
								oName = new AlvaVio.OPC.OpcValue("CO2", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.N2: {
								oName = new AlvaVio.OPC.OpcValue("N2", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						default: {
								throw new UserException(string.Format("Исключение при получении имени переменной ({0})", iAttr._DriverItem._options.Kind), _Services);
							}
					}

					break;

				// External sensors are labelled by their number, so sensor 3 becomes "P3". Sensor
				// 8 is the exception and gets the same label that Pover uses for archives.
				case ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P: {
						if (iAttr._SourceNum != 8) {
							oName = new AlvaVio.OPC.OpcValue(string.Format("P{0}", iAttr._SourceNum), AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
						} else {
							oName = new AlvaVio.OPC.OpcValue("Pб", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
						}

						break;
					}

				default: {
						throw new UserException(string.Format("Исключение при получении имени переменной ({0})", iAttr._DriverItem._options.Kind), _Services);
					}
			}

			return oName;
		}

		/// <summary>
		/// Maps an item to its unit string, using the same source and value-kind branching as
		/// GetNameForItem and throwing the same kind of UserException for unmatched cases.
		/// Concentrations are percent and densities share one unit.
		/// </summary>
		public AlvaVio.OPC.OpcValue GetUnitTypeForItem(ItemAttributesVkg2 iAttr)
		{
			AlvaVio.OPC.OpcValue oName = null;
			switch (iAttr._SourceName) {
				case ItemAttributesVkg2.SOURCE_NAME.PIPE:
					switch (iAttr._PipeValNames) {
						case ItemAttributesVkg2.PipeValNames.CO2:
						case ItemAttributesVkg2.PipeValNames.N2: {
								oName = new AlvaVio.OPC.OpcValue("%", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.XCO2:
						case ItemAttributesVkg2.PipeValNames.XN2: {
								oName = new AlvaVio.OPC.OpcValue("%", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.R0:
						case ItemAttributesVkg2.PipeValNames.XR0: {
								oName = new AlvaVio.OPC.OpcValue("кг/м3", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						case ItemAttributesVkg2.PipeValNames.T: {
								oName = new AlvaVio.OPC.OpcValue("°С", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						// Both pressure kinds, like external sensors below, switch between MPa and
						// kgf/cm2 on _IsSi alone, without regard to archive type.
						case ItemAttributesVkg2.PipeValNames.Pabs:
						case ItemAttributesVkg2.PipeValNames.Pover: {
								if (iAttr._IsSi) {
									oName = new AlvaVio.OPC.OpcValue("МПа", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								} else {
									oName = new AlvaVio.OPC.OpcValue("кг/см2", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								}

								break;
							}

						case ItemAttributesVkg2.PipeValNames.dP: {
								oName = new AlvaVio.OPC.OpcValue("кПа", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								break;
							}

						// Current flow readings carry a per-hour rate unit, while archive entries
						// carry plain volume, matching the G/V label switch in GetNameForItem.
						case ItemAttributesVkg2.PipeValNames.Gn:
						case ItemAttributesVkg2.PipeValNames.Gw: {
								if (iAttr._ArchiveType == ItemAttributesVkg2.ARCHIVE_TYPE.CURRENT) {
									oName = new AlvaVio.OPC.OpcValue("м3/ч", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								} else {
									oName = new AlvaVio.OPC.OpcValue("м3", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
								}

								break;
							}

						default: {
								throw new UserException(string.Format("Исключение при получении имени переменной ({0})", iAttr._DriverItem._options.Kind), _Services);
							}
					}

					break;

				case ItemAttributesVkg2.SOURCE_NAME.EXT_SENSOR_P: {
						if (iAttr._IsSi) {
							oName = new AlvaVio.OPC.OpcValue("МПа", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
						} else {
							oName = new AlvaVio.OPC.OpcValue("кг/см2", AlvaVio.OPC.OpcQuality.GOOD, DateTime.Now);
						}

						break;
					}

				default: {
						throw new UserException(string.Format("Исключение при получении имени переменной ({0})", iAttr._DriverItem._options.Kind), _Services);
					}
			}

			return oName;
		}

		/// <summary>
		/// Sends one READ_DISPLAY read request and sets _Status to SKIP when Transmit reports fewer
		/// than 1, or to WORK otherwise. The return value is 1 whatever the outcome, so callers
		/// learn the result only through _Status.
		/// </summary>
		private int ReadDisplay()
		{
			ModbusCommandArray CommandArray = new ModbusCommandArray();
			ModbusCommand command = new ModbusCommand(ModbusCommand.CommandEnum.READ, ModbusCommand.IsArchiveEnum.CURRENT, ModbusCommand.IsItogoEnum.NO, ModbusCommand.AddressCommandEnum.READ_DISPLAY, 0, 1, null, TimeSpan.Zero, null);
			CommandArray.Add(command);
			if (Transmit(CommandArray) < 1)
			{
				_Status = Status.SKIP;
			}
			else
			{
				_Status = Status.WORK;
			}
			return 1;
		}

		/// <summary>
		/// Requires at least one communication-settings entry. Only the first entry's _ConnectType
		/// is checked, and only the modem type adds further requirements.
		/// </summary>
		public override void CheckBeforeModemConnect()
		{
			if (_DevCommSettings.Count < 1) {
				throw new UserException(string.Format("Не создано ни одной переменной типа 'Канал связи' для переменной 'Устройство'!"), _Services);
			}

			DeviceCommSettings d = (DeviceCommSettings)_DevCommSettings[0];
			if (d._ConnectType == "Модемное") {
				string[] tNames = new string[3] {
					"ModemConnected",
					"Ready4Disconnect",
					"CanDisconnect"
				};
				string[] TagNames = new string[3] {
					"Соединение с объектом установлено",
					"Готовность разорвать соединение",
					"Команда разорвать соединение"
				};

				// Each of the three required Kinds is looked for in _attributesArrayAll in turn.
				// The first one that is missing stops the check with a UserException naming its
				// display tag. The two arrays are parallel, so tNames[i] pairs with TagNames[i].
				for (int i = 0; i < 3; i++) {
					bool bf = false;
					for (int j = 0; j < _attributesArrayAll.GetCount(); j++) {
						if (_attributesArrayAll.GetAt(j)._DriverItem._options.Kind == tNames[i]) {
							bf = true;
							break;
						}
					}

					if (!bf) {
						throw new UserException(string.Format("При коммутируемом соединении должны быть создана ОРС переменная {0}", TagNames[i]), _Services);
					}
				}
			}
		}

		/// <summary>
		/// Returns 1 only when none of the four archive attribute arrays (hourly, hourly totals,
		/// daily, daily totals) holds any item, and 0 otherwise. Current-value items do not affect
		/// the result.
		/// </summary>
		public override int CheckReady4Disconnect()
		{
			if ((_attributesArrayArchHour.GetCount() == 0) && (_attributesArrayArchHourItogi.GetCount() == 0) && (_attributesArrayArchDaily.GetCount() == 0) && (_attributesArrayArchDailyItogi.GetCount() == 0)) {
				return 1;
			} else {
				return 0;
			}
		}
		/// <summary>
		/// Always reports 1.
		/// </summary>
		public override int CheckReg()
		{
			return 1;
		}

		/// <summary>
		/// Static, so one value is shared by every Vkg2Device. It is set once, when the type is
		/// initialised.
		/// </summary>
		static DateTime _CheckTime = DateTime.Now;
	}
}
