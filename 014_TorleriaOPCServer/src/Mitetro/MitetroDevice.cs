/*
 * Builds Modbus RTU request frames for Mitetro-family controllers and runs a single request/answer
 * exchange. The controller exposes a table of structure descriptors (m_InfoModbus), which
 * AnalizeReadAllStructDescr fills from a reply. The ByName methods find a descriptor by its name
 * code, check its access mode, compute the register address from m_MbWorkInd, and build a read
 * (0x03) or write (0x10) frame with a CRC in _outBuffer. SendSingleQuery honours the command's
 * polling interval, gets the frame from an override of CreateQuery, sends it over a serial port or
 * an IP network with up to five attempts, and passes the reply to an override of AnalizeAnswer.
 * _IsStandartModbus switches the address byte order, the address step and the descriptor record
 * size, and callers set m_MbWorkInd and m_MbWorkCount before building a query.
 */
using System;
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro
{
    /// <summary>
    /// Устройства семейства Mitetro
    /// </summary>
    class MitetroDevice : BasicDevice
    {
        /// <summary>
        /// Upper bound on Count times the structure size in MakeCommonReadQuery; a larger request
        /// throws before the CRC is added.
        /// </summary>
        public const int SizeBuferRead = 255; // максимальный размер посылки для чтения
        /// <summary>
        /// Upper bound on the data bytes of a write frame; 247 data bytes plus 7 header bytes and 2
        /// CRC bytes give at most 256 bytes.
        /// </summary>
        public const int SizeBuferWrite = 247; // максимальный размер посылки для записи
        public const int InfoModbusStructM = 16000; // максимальный размер массива структур для чтения Modbus-структур
        public byte _HardwareVersion = 0;
        public byte _SoftwareVersion = 0;
        /// <summary>
        /// Read by GetAddress and used as the first slot filled by AnalizeReadAllStructDescr, so it
        /// selects which instance of a structure a query addresses.
        /// </summary>
        public byte m_MbWorkInd = 0; // позиция в массиве Modbus-структур для работы
        /// <summary>
        /// Multiplies the register and byte counts of each frame and the expected reply length in
        /// AnalizeReadAllStructDescr.
        /// </summary>
        public byte m_MbWorkCount = 1; // кол-во мобус-элементов в запросе
        public byte m_InfoModbusCnt = 0; // кол-во Modbus-структур
        /// <summary>
        /// Set by each ByName call, even one that then throws on access, so a later call with -1
        /// reuses that descriptor.
        /// </summary>
        public int m_CurrInfoModbusNo = 0; // запоминает номер последнего занятого элемента массива Modbus-структур
        /// <summary>
        /// Fixed at 50 entries; FindStructNoByName throws if m_InfoModbusCnt claims more.
        /// </summary>
        public INFO_MODBUS[] m_InfoModbus = new INFO_MODBUS[50]; // 50-> по способу n+1
        // массив указателей на имена структур. описано в СП301.inf.txt
        public string[] m_MainStructNames =
        {
    "Главная структура", "Код команды", "Давление топлива", "Дисплей", "Код клавиши", "Состояние", "Текущие измеренные значения",
    "Аварийные-предупредительные ситуации", "Состояние входов регуляторов", "Рабочая запись", "Состояние выходов", "Состояние входов насосов",
    "Состояние насосов", "Настройки: регуляторы", "Настройки: уставки для аналоговых величин", "Настройки: база констант", "Настройки: температурные графики",
    "Настройки: система", "Настройки: тип (откр./закр.) ситемы",
    "Настройки: исполнительные механизмы", "Настройки: аналоговые датчики",
    "Настройки: задвижки", "Настройки: насосные группы", "Настройки: насосы", "Настройки: число насосных групп", "Настройки: двухпозиционные датчики",
    "Номер записи в архиве", "Каталог файлов", "Стирание архива", "Адрес первой записи архива", "Адрес первой записи регистратора", "Дневной график",
    "Дисплей+полож.курсора+режим(опер./нал./рук.)", "Рабочая запись + доп.значения", "Состояние входов", "Нештатные ситуации по регуляторам", "Номер заблокированной защиты",
    "Состояние исполнительных механизмов", "Состояние регуляторов (откр./закр./средн.)", "Название устройства, аппар. и прогр. версии",
    "Состояние задвижек (откр./закр./средн.)", "Структура состояния объекта", "Состояние подчиненного объекта", "Условия авар. останова по A.в. А.н.",
    "Состояние групп насосов", "Состояние подчиненных объектов", "Сост. вых. на подч. объекты", "Рабочая структура по стандарту Modbus RTU", "Номера контактов исполнительных механизмов",
    "Номера контактов регуляторов", "Настройки как массив unsigned short", "Описание горелки", "Режим работы с СК-1ХХ", "Задвижки для насосов", "Исп. мех-мы (дист. упр.)",
    "Дист. команды упр. ИМ"
  };
        /// <summary>
        /// True selects the standard layout: big-endian address, 18-byte descriptors and an address
        /// step of SizeModbStruct/2. False selects low address byte first, 12-byte descriptors and
        /// an address step of 1.
        /// </summary>
        public bool _IsStandartModbus = false;

        /// <summary>
        /// Adds no state of its own; the query methods work on base members such as _outBuffer,
        /// _inBuffer, _NetAddress and _DevCommSettings.
        /// </summary>
        public MitetroDevice(IElementOptions options, MainDriver driver, IItemCallback callback, IServices Services)
            : base(options, driver, callback, Services)
        {
        }

        /// <summary>
        /// The models of the later firmware are created with the program type of the driver;
        /// the device itself does not depend on it.
        /// </summary>
        public MitetroDevice(IElementOptions options, MainDriver driver, IItemCallback callback, IServices Services, MainDriver.ProgTypes DriverType)
            : this(options, driver, callback, Services)
        {
        }

        /// <summary>
        /// Codes held in a descriptor's AnalisCode.RegimSlave; reads pass only for READ_ACCESS or
        /// READ_WRITE_ACCESS, and writes only for WRITE_ACCESS or READ_WRITE_ACCESS.
        /// </summary>
        public enum ACCESS // тип дотупа к полю
        {
            READ_ACCESS = 0, // полный доступ на чтение
            WRITE_ACCESS = 1, // полный доступ на запись
            READ_WRITE_ACCESS = 2, // полный доступ на чтение и запись
            NO_ACCESS = 3 // нет доступа  	
        };

        public enum TDeviceTypes
        {
            /// <summary>
            /// Numbering starts at 1 and each later member is one more, so num_of_devices is 23,
            /// one past MITETRO_501.
            /// </summary>
            wkt2 = 1, wkt2m, wkt3, mkti, wkg1, wkg2, wkt3k, VKT4, VKT4M, VKT5,
            MITETRO_301, //11
            MITETRO201, MITETRO204, MITETRO_313, MITETRO_211,
            MITETRO_212, MITETRO_321, MITETRO_104, MITETRO_214,
            MITETRO_205, MITETRO_PNGN, MITETRO_501, //22
            num_of_devices
        }

        /// <summary>
        /// ищем максимальное количество структур в массиве информации об описатлях структур
        /// </summary>
        /// <param name="info"></param>
        /// <returns></returns>
        public int GetMaxStructCnt(INFO_MODBUS info)
        {
            // The count depends on the layout chosen by _IsStandartModbus.
            return MitetroService.GetMaxStructCnt(info, _IsStandartModbus);
        }
        /// <summary>
        ///  получить адрес по данным, взятым из массива информации об описатлях структур
        /// </summary>
        /// <param name="info"></param>
        /// <param name="MbWorkInd"></param>
        /// <returns></returns>
        public UInt16 GetAddress(INFO_MODBUS info, byte MbWorkInd)
        {
            UInt16 address = 0;
            if (!_IsStandartModbus)
            {
                // Own layout: structures are numbered one address apart, e.g. PredelCode[0] = 100
                // and MbWorkInd = 3 give 103.
                address = (UInt16)(info.AnalisCode.PredelCode[0] + MbWorkInd);
            }
            else
            {
                // Standard layout: each structure spans SizeModbStruct/2 registers, so base 100,
                // size 20 and index 3 give 100 + 10*3 = 130; the UInt16 cast wraps sums above
                // 65535.
                address = (UInt16)(info.AnalisCode.PredelCode[0] + (info.SizeModbStruct / 2) * MbWorkInd);
            }
            return address;
        }

        /// <summary>
        /// создание общего запроса,  по имени запрашиваемой структуры
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual int MakeCommonReadQueryByName(int name)
        {
            int no = 0;
            // -1 skips the search and reuses the descriptor chosen by the previous ByName call.
            if (name == -1)
            {
                no = m_CurrInfoModbusNo;
            }
            else
            {
                no = FindStructNoByName(name);
            }

            if (no == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", name), _Services);
            }
            m_CurrInfoModbusNo = no;
            // Anything not marked READ_ACCESS or READ_WRITE_ACCESS is rejected, and the message
            // text comes from m_MainStructNames by the descriptor's NameCode.
            if (m_InfoModbus[no].AnalisCode.RegimSlave != (Byte)ACCESS.READ_ACCESS
            && m_InfoModbus[no].AnalisCode.RegimSlave != (Byte)ACCESS.READ_WRITE_ACCESS
             || m_InfoModbus[no].AnalisCode.RegimSlave == (Byte)ACCESS.NO_ACCESS)
            {
                throw new UserException(String.Format("Элемент не доступен для чтения {0}", m_MainStructNames[m_InfoModbus[no].NameCode]), _Services);
            }

            // The address depends on m_MbWorkInd, which the caller sets beforehand.
            UInt16 MainPred = GetAddress(m_InfoModbus[no], m_MbWorkInd);
            MitetroService.GetStructSize(m_InfoModbus[no], _IsStandartModbus);
            UInt16 modbusSize = (UInt16)MitetroService.GetModbusStructSize(m_InfoModbus[no], _IsStandartModbus);
            // Only the low byte of _NetAddress is sent as the slave address.
            MakeCommonReadQuery((byte)_NetAddress, MainPred, modbusSize, m_MbWorkCount);
            return 1;
        }

        /// <summary>
        /// создание общего запроса на запись, по имени записываемой структуры
        /// 
        /// </summary>
        /// <param name="name"></param>
        /// <param name="val4Write"></param>
        /// <returns></returns>
        public virtual int MakeCommonWriteQueryByName(int name, byte[] val4Write)
        {
            int no = 0;
            // -1 reuses the descriptor chosen by the previous ByName call.
            if (name == -1)
            {
                no = m_CurrInfoModbusNo;
            }
            else
            {
                no = FindStructNoByName(name);
            }

            if (no == -1)
            {
                throw new UserException(String.Format("Не найдено описание для элемента {0}", name), _Services);
            }
            m_CurrInfoModbusNo = no;
            // Anything not marked WRITE_ACCESS or READ_WRITE_ACCESS is rejected before a frame is
            // built.
            if (m_InfoModbus[no].AnalisCode.RegimSlave != (byte)ACCESS.WRITE_ACCESS
             && m_InfoModbus[no].AnalisCode.RegimSlave != (byte)ACCESS.READ_WRITE_ACCESS
             || m_InfoModbus[no].AnalisCode.RegimSlave == (byte)ACCESS.NO_ACCESS)
            {
                throw new UserException(String.Format("Элемент не доступен для записи {0}", m_MainStructNames[m_InfoModbus[no].NameCode]), _Services);
            }

            UInt16 MainPred = GetAddress(m_InfoModbus[no], m_MbWorkInd);
            UInt16 size = (UInt16)MitetroService.GetStructSize(m_InfoModbus[no], _IsStandartModbus);
            UInt16 modbusSize = (UInt16)MitetroService.GetModbusStructSize(m_InfoModbus[no], _IsStandartModbus);
            // val4Write must hold exactly m_MbWorkCount times modbusSize bytes, or
            // MakeCommonWriteQuery throws.
            MakeCommonWriteQuery((byte)_NetAddress, MainPred, size, modbusSize, m_MbWorkCount, val4Write);
            return 1;
        }



        /// <summary>
        /// заполняет поля присылаемых посылок согласно "Protokol_MODBUS_public.doc"
        /// </summary>
        /// <param name="NetNum"></param>
        /// <param name="Address"></param>
        /// <param name="struct_size"></param>
        /// <param name="Count"></param>
        public virtual void MakeCommonReadQuery(byte NetNum, UInt16 Address, int struct_size, int Count)
        {
            // Only the low 8 bits of struct_size take part in the counts below.
            byte sizeE = ((byte)(struct_size));

            // Frame: slave address, function 0x03, start address with byte order set by
            // _IsStandartModbus, register count in bytes 4 and 5, then the CRC.
            _outBuffer[0] = NetNum;
            _outBuffer[1] = 0x03;

            if (!_IsStandartModbus)
            {
                _outBuffer[2] = (byte)Address;
                _outBuffer[3] = (byte)(Address >> 8);
            }
            else
            {
                _outBuffer[2] = (byte)(Address >> 8);
                _outBuffer[3] = (byte)(Address);
            }

            // Register count is Count times half the structure size; e.g. struct_size 20 and Count
            // 3 give 30, sent as bytes 0 and 30. Byte 4 multiplies Count by the high byte of
            // sizeE/2, which is 0 because sizeE/2 stays below 256.
            _outBuffer[4] = (byte)((Count * ((sizeE / 2) >> 8)));
            _outBuffer[5] = (byte)(Count * (sizeE / 2));


            // Checked after the header is written, so a rejected request leaves those bytes in
            // _outBuffer; 3 structures of 100 bytes (300) throw.
            if ((Count * (sizeE)) > SizeBuferRead)
            {
                throw new UserException("Попытка чтения недопустимого числа байт данных!", _Services);
            }

            _poketLength = 6;

            // The CRC covers the 6 header bytes and is appended low byte first, giving an 8-byte
            // frame.
            UInt16 crc = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
            _outBuffer[_poketLength] = (byte)(crc);
            _outBuffer[_poketLength + 1] = (byte)(crc >> 8);
            _poketLength += 2;

        }

        public virtual int MakeCommonWriteQuery(byte NetNum, UInt16 Address, int struct_size, int modbus_struct_size, int Count, byte[] src)
        {
            // Frame: slave address, function 0x10, start address, register count, byte count, data
            // from offset 7, then the CRC.
            _outBuffer[0] = NetNum;
            _outBuffer[1] = 0x10;

            if (!_IsStandartModbus)
            {
                _outBuffer[2] = (byte)Address;
                _outBuffer[3] = (byte)(Address >> 8);
            }
            else
            {
                _outBuffer[2] = (byte)(Address >> 8);
                _outBuffer[3] = (byte)(Address);
            }

            // E.g. modbus_struct_size 4 and Count 2 give 4 registers and a byte count of 8.
            _outBuffer[4] = (byte)((Count * ((modbus_struct_size / 2) >> 8)));
            _outBuffer[5] = (byte)(Count * (modbus_struct_size / 2));

            // The byte count fills a single byte; the limit check below rejects any total above
            // 247, so it always fits.
            _outBuffer[6] = (byte)(Count * (modbus_struct_size));

            if ((Count * modbus_struct_size) > SizeBuferWrite)
            {
                throw new UserException("Попытка запис недопустимого числа байт данных!", _Services);
            }

            // src must hold exactly the bytes announced in the header; a null src throws from
            // GetLength.
            if (Count * modbus_struct_size != src.GetLength(0))
            {
                throw new UserException("Попытка запис недопустимого числа байт данных! (2!)", _Services);
            }

            Array.Copy(src, 0, _outBuffer, 7, (Count * (modbus_struct_size)));
            // In the example above the frame is 7 + 8 = 15 bytes, and 17 once the 2 CRC bytes are
            // added.
            _poketLength = 7 + (modbus_struct_size * Count);

            UInt16 crc = CommPortEx.Crc16(_outBuffer, (ulong)_poketLength);
            _outBuffer[_poketLength] = (byte)(crc);
            _outBuffer[_poketLength + 1] = (byte)(crc >> 8);
            _poketLength += 2;

            return 1;

        }

        /// <summary>
        /// поиск в массиве m_InfoModbus Modbus-структур структуры с именем "name"
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public virtual int FindStructNoByName(int name)
        {
            // m_InfoModbusCnt is a byte and may exceed the 50-entry array; this guard keeps the
            // loop inside it.
            if (m_InfoModbusCnt > m_InfoModbus.GetLength(0))
            {
                throw new UserException("Ошибка выполнения FindStructNoByName!", _Services);
            }

            int no = -1;
            // Linear search over the filled entries; the first match wins, so a later duplicate
            // NameCode is never returned, and an empty table gives -1.
            for (int i = 0; i < m_InfoModbusCnt; i++)
            {
                if (m_InfoModbus[i].NameCode == name)
                {
                    no = i;
                    break;
                }
            }
            return no;
        }

        public virtual int SendSingleQuery(ModbusCommandParent command)
        {
            // A nonzero interval that has not yet passed since _LastTime skips the exchange and
            // still reports success (1).
            TimeSpan cur_timedelta = DateTime.Now - command._LastTime;
            if (cur_timedelta < command._interval && command._interval != TimeSpan.Zero)
            {
                return 1;
            }

            // CreateQuery must be overridden to fill _outBuffer; a result below 1 ends the call
            // without sending.
            int iRet = CreateQuery(command);

            if (iRet < 1)
            {
                return 0;
            }

            // Only the first communication settings entry is consulted.
            DeviceCommSettings CommSettings = (DeviceCommSettings)_DevCommSettings[0];

            //для режима modbus RTU следует выполнить указанное число попыток повтора запроса, если нам пришел кусок сообщения 
            for (int i = 0; i < 5; i++)
            {

                _BadWaitLength = false;
                // Any connection type other than the two IP strings goes through the comm port; a
                // failed transmission returns 0 at once, with no retry.
                if (CommSettings._ConnectType != "IP network (UDP)" && CommSettings._ConnectType != "IP network (TCP)")
                {
                    if (TransmitByCommPort() < 1)
                    {
                        return 0;
                    }
                }
                else
                {
                    if (TransmitByIpNetwork() < 1)
                    {
                        return 0;
                    }
                }

                // A flag still false after transmitting means a complete reply, which stamps
                // _LastTime, is analysed and ends the loop; otherwise the next of up to five
                // attempts runs.
                if (!_BadWaitLength)
                {
                    command._LastTime = DateTime.Now;
                    iRet = AnalizeAnswer(command);
                    break;
                }
            }

            // The flag is true here after five incomplete replies, or when AnalizeAnswer itself
            // set it; both cases return 0.
            if (_BadWaitLength)
            {
                return 0;
            }

            return iRet;

        }
        /// <summary>
        /// The base only throws, so SendSingleQuery works only through a derived override.
        /// </summary>
        public virtual int CreateQuery(ModbusCommandParent command)
        {
            throw new UserException("Метод CreateQuery не должен был вызываться", _Services);
        }

        /// <summary>
        /// Same contract as CreateQuery: the base only throws.
        /// </summary>
        public virtual int AnalizeAnswer(ModbusCommandParent command)
        {
            throw new UserException("Метод AnalizeAnswer не должен был вызываться", _Services);
        }

        public virtual int AnalizeReadAllStructDescr()
        {
            int len = 0;
            // Reply data begin after the slave address, function code and byte count.
            int offset = 3;
            if (_IsStandartModbus)
            {
                // Each descriptor record counts as 18 bytes in standard mode and 12 otherwise;
                // e.g. 4 records in standard mode expect a byte count of 72.
                len = m_MbWorkCount * 18;
            }
            else
            {
                len = m_MbWorkCount * 12;
            }

            // A mismatching byte count sets _BadWaitLength and returns 0. _inBuffer[2] is one
            // byte, so an expected length above 255 never matches.
            if (_inBuffer[2] != len)
            {
                _BadWaitLength = true;
                return 0;
            }

            for (int no = 0; no < m_MbWorkCount; no++)
            {
                // Records go into consecutive slots from m_MbWorkInd, and GetFromBuffer moves
                // offset forward through the ref argument. m_MbWorkInd + m_MbWorkCount must stay
                // within the 50 entries.
                m_InfoModbus[m_MbWorkInd + no].GetFromBuffer(_inBuffer, ref offset, _IsStandartModbus);
            }

            return 1;
        }

        /// <summary>
        /// массив указателей на имена Modbus-структур. описано в СП301.inf.txt
        /// </summary>
        public enum TModbusNames
        {
            /// <summary>
            /// Name codes that FindStructNoByName compares with INFO_MODBUS.NameCode.
            /// </summary>
            CodeInfoModbus = 0, // 0
            CodeKomand, // 1
            CodePtopl, // 2
            CodeDisplay, //3
            CodeCodeKl, //4
            CodeSost, //5
            CodeWorkValM, // 6
            CodeWorkAwarPredSit, // 7
            CodeSostInpReg, // 8
            CodeWorkAlles, // 9
            CodeSostOut, // 10
            CodeSostInpNasos, // 11
            CodeNasosWorkM, // 12
            CodeRegulM, // 13
            CodeNastrVal, // 14
            CodeBasaC, // 15
            CodeTabl, // 16
            CodeSys, // 17
            CodeSysCloseGWS, // 18
            CodeImM, // 19
            CodeAnalogM, // 20
            CodeZadwM, // 21
            CodeNasosGrM, // 22
            CodeNasosM, // 23
            CodeQntNasosGrM, // 24
            CodeSensDpM, // 25

            CodeArchNumZap, // 26
            CodeKatalogM, // 27
            CodeArchivEraseM, // 28
            CodeArchSecNum, // 29
            CodeRegistrSecNum, // 30
            CodeDayGrafik, // 31
            CodeDisplayN, // 32
            CodeWorkAllesNew, // 33
            CodeSostInp, // 34
            CodeNsReg, // 35
            CodeNumBlokZ, // 36
            CodeSostIm, // 37
            CodeSostReg, // 38
            CodeVersNum, // 39
            CodeSostZadw, // 40
            CodeKotlNet, // 41
            CodeSostKotl, // 42
            CodeNastrAvSitParam, // 43
            CodeOnnNasos, // 44
            CodeSostK, // 45
            CodeOnnK, // 46
            CodeAWorkAllesMass, // 47
            CodeImOut, // 48
            CodeRegOut, // 49
	        CodeAllesInfoCopy, // 50
	        CodeStructGorelka, // 51
	        CodeRegimWorkSK1, // 52
	        CodeZadwNasos, // 53
	        CodeImDist, //54
	        CodeKomandImDist, //55 - не использовать
            /// <summary>
            /// Equals the number of codes before it.
            /// </summary>
            SizeNameCode //56
        };
    }
}
