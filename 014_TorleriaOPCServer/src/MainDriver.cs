using System;
using System.Collections;

using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
    /// <summary>
    /// Класс драйвера. Создает устройства по виду (KindDevices), при старте
    /// объединяет устройства одного канала связи и запускает для каждого канала свой опросчик.
    /// </summary>
	internal class MainDriver : DriverElement, IDriver
	{
                /// <summary>
                /// Типы программ, в которых работает драйвер
                /// </summary>
                public enum ProgTypes
                {
                    OpcServer = 0   // OPC-сервер
                }

                /// <summary>
                /// Коды ответов клиенту
                /// </summary>
                public enum StatusCodes
                {
                    _OPC_E_FAIL = unchecked((int)0x80004005)
                }

                /// <summary>
                /// Период таймера драйвера (мс)
                /// </summary>
                private const int TimerPeriod = 100;

                private IServices _Services = null;  // Сервис

                private ProgTypes _ProgType = ProgTypes.OpcServer;

                // Все устройства драйвера
                private DeviceArray _Devices = new DeviceArray();

                // Устройства, сгруппированные по каналам связи
                private SameCommDeviceArray _SameCommDevices = new SameCommDeviceArray();

                // Опросчики каналов связи
                private ArrayList _Readers = new ArrayList();

                private System.Threading.Timer _Timer = null;

                public MainDriver(IServices Services)
                    : base(null, null, null)
                {
                    _driver = this;
                    _Services = Services;
                }

                /// <summary>
                /// Создает устройство по виду элемента
                /// </summary>
                public override IDriverElement AddChild(IElementOptions options, IItemCallback callback)
                {
                    BasicDevice device = null;
                    switch (options.Kind)
                    {
                        case KindDevices.KindVkt5:
                            device = new Vkt5.Vkt5Device(options, this, callback, _Services);
                            break;
                        case KindDevices.KindVkg2:
                            device = new Vkg2.Vkg2Device(options, this, callback, _Services);
                            break;
                        case KindDevices.KindSK204Device:
                            device = new Mitetro.SK204.SK204Device(options, this, callback, _Services, _ProgType);
                            break;
                        case KindDevices.KindSK124Device:
                            device = new Mitetro.SK124_V5_3.SK124Device_V5_3(options, this, callback, _Services, _ProgType);
                            break;
                        case KindDevices.KindSK321Device:
                            device = new Mitetro.SK323.SK323Device(options, this, callback, _Services, _ProgType);
                            break;
                        case KindDevices.KindSK313Device:
                            device = new Mitetro.SK314.SK314Device(options, this, callback, _Services, _ProgType);
                            break;
                        case KindDevices.KindSK224Device:
                            device = new Mitetro.SK601.SK601Device(options, this, callback, _Services, _ProgType);
                            break;
                        default:
                            throw new UserException(string.Format("Неподдерживаемый тип устройства '{0}'!", options.Kind), _Services);
                    }
                    _Devices.Add(device);
                    return device;
                }

                /// <summary>
                /// Удаляет устройство
                /// </summary>
                public override void RemoveChild(IDriverElement element)
                {
                    _Devices.Remove((BasicDevice)element);
                }

                /// <summary>
                /// Запуск драйвера
                /// </summary>
                public void Start()
                {
                    // Проверить каналы связи устройств
                    for (int i = 0; i < _Devices.GetCount(); i++)
                    {
                        BasicDevice device = _Devices.GetAt(i);
                        if (device._DevCommSettings.Count < 1)
                            throw new UserException("Не создано ни одной переменной типа 'Канал связи' для переменной 'Устройство'!", _Services);
                        device.CheckBeforeModemConnect();
                    }

                    // Объединить устройства, работающие через один порт или адрес
                    _SameCommDevices.Clear();
                    ArrayList keys = new ArrayList();
                    for (int i = 0; i < _Devices.GetCount(); i++)
                    {
                        BasicDevice device = _Devices.GetAt(i);
                        string key = GetCommKey((DeviceCommSettings)device._DevCommSettings[0]);
                        int pos = keys.IndexOf(key);
                        if (pos < 0)
                        {
                            keys.Add(key);
                            _SameCommDevices.Add(new DeviceArray());
                            pos = keys.Count - 1;
                        }
                        _SameCommDevices.GetAt(pos).Add(device);
                    }

                    // Запустить опрос каждого канала
                    for (int i = 0; i < _SameCommDevices.GetCount(); i++)
                    {
                        _Readers.Add(new MultyDevicesReader(_SameCommDevices.GetAt(i), (string)keys[i], _Services));
                    }

                    _Timer = new System.Threading.Timer(new System.Threading.TimerCallback(OnTimerCallback), null, TimerPeriod, TimerPeriod);
                }

                /// <summary>
                /// Останов драйвера
                /// </summary>
                public void Stop()
                {
                    if (_Timer != null)
                    {
                        _Timer.Dispose();
                        _Timer = null;
                    }
                    foreach (MultyDevicesReader reader in _Readers)
                    {
                        reader.StopAll();
                    }
                    _Readers.Clear();
                    _SameCommDevices.Clear();
                }

                public void Dispose()
                {
                    Stop();
                }

                /// <summary>
                /// Обрабатывает срабатывание таймера: передает его всем устройствам
                /// </summary>
                public override void OnTimer()
                {
                    for (int i = 0; i < _Devices.GetCount(); i++)
                    {
                        _Devices.GetAt(i).OnTimer();
                    }
                }

                private void OnTimerCallback(object state)
                {
                    // Пропустить такт, если предыдущий еще не обработан
                    if (!System.Threading.Monitor.TryEnter(this))
                        return;
                    try
                    {
                        OnTimer();
                    }
                    catch (Exception ex)
                    {
                        _Services.Logger.AddMessage(ex.Message);
                    }
                    finally
                    {
                        System.Threading.Monitor.Exit(this);
                    }
                }

                /// <summary>
                /// Ключ канала связи: COM-порт, либо IP-адрес и порт
                /// </summary>
                private static string GetCommKey(DeviceCommSettings settings)
                {
                    if (settings._ConnectType == DeviceCommSettings.TConnectTypes.IPNetworkUDP ||
                        settings._ConnectType == DeviceCommSettings.TConnectTypes.IPNetworkTCP)
                        return settings._IPAddress + ":" + settings._IPPort.ToString();
                    return settings._CommName;
                }
	}
}
