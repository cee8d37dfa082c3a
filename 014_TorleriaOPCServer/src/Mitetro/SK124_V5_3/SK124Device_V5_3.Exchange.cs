/*
 * Runs the request and reply exchange with an SK-1-24 controller: connecting, reading its
 * structure descriptors and tuning tables, serving client reads and writing key codes. Each device
 * request is a ModbusCommand sent through Transmit. CreateQuery builds the request for a command,
 * and AnalizeAnswer parses the reply from _inBuffer into the device's tables. Requests and parsers
 * share state through fields instead of arguments: m_MbWorkInd and m_MbWorkCount select which
 * records the current request covers, and m_CurrInfoModbusNo selects which descriptor in
 * m_InfoModbus sizes them. GetConnect must succeed first, because the version read sets
 * _IsStandartModbus and the descriptor read fills m_InfoModbus, and the later reads depend on
 * both.
 */
using System;
using System.Collections.Generic;
using System.Text;

using Alvavio.Opc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    internal partial class SK124Device_V5_3 : MitetroDevice
    {
        /// <summary>
        /// Result code passed to OnWrite for each refused or failed client write, while 0 reports
        /// success. The unchecked cast is needed because the constant is above int.MaxValue.
        /// </summary>
        private const int E_WRITE_REJECTED = unchecked((int)0xC0040006);

        /// <summary>
        /// Only elements whose options classify as ITEM get attributes. A null item, an UNKNOWN or
        /// GROUP kind, and any other kind value all end in a UserException.
        /// </summary>
        public override  ItemAttributes SetItemAttributese(DriverItem item)
        {
            if (null == item)
                throw new UserException("Недопустимый аргумент в SetItemAttributese",_Services);
            KindOfItem kind;
            kind = GetKindOfItem(item._options);
            if (KindOfItem.UNKNOWN == kind)
                throw new UserException(String.Format("Несоответствие категорий! Неизвестное kind=={0}", item._options.Kind),_Services);
            else if (KindOfItem.GROUP == kind)
                throw new UserException(String.Format("Недопустимый kind элемента {0}", item._options.Kind),_Services);
            else if(KindOfItem.ITEM == kind)
                return ParseItemAttributes(item);
            
            // Reached for any KindOfItem value other than the three tested above.
            throw new UserException(String.Format("Неизвестное kind=={0}", item._options.Kind),_Services);
        }


        /// <summary>
        /// Sends the commands in array order and stops at the first result below 1, so later
        /// commands are not sent once one fails. The last result decides the status: below 1 gives
        /// ERROR, otherwise WORK. An empty array leaves QResult at 0, so the method returns 0 and
        /// sets ERROR.
        /// </summary>
        public int Transmit(ModbusCommandArray CmdArray)
        {
            try
            {
                int QResult = 0;

                for (int i = 0; i < CmdArray.GetCount(); i++)
                {
                   ModbusCommand  p_cmd = CmdArray.GetAt(i);
                   // The result of SendSingleQuery is the success flag. _connectionStatus is
                   // raised to 1 for each attempt and dropped to 0 only when that attempt fails.
                   QResult = SendSingleQuery(p_cmd);
                   _connectionStatus = 1;
                   if (QResult < 1)
                   {
                       _connectionStatus = 0;
                       break;
                   }
                }

                if (QResult < 1)
                    _Status = Status.ERROR;
                else
                    _Status = Status.WORK;

                return QResult;
            }
            catch(Exception e)
            {
                // An exception is logged and reported as 0. _Status keeps its earlier value
                // because the status assignments above are skipped.
                _Services.Logger.AddMessage("*** " + e.Message);
                return 0;
            }
        }

        /// <summary>
        /// Builds the outgoing request for one command. The descriptor read and the table reads
        /// take their position and record count from fields, so those fields must be set before
        /// Transmit reaches this point.
        /// </summary>
        public override int CreateQuery(ModbusCommandParent command_parent)
        {
            ModbusCommand cmd = (ModbusCommand)command_parent;
            switch (cmd._Command)
            {
                case ModbusCommand.CommandEnum.READ_DEVICE_VERSION:
                    
                    // Versions are reset before the request so that a failed read does not leave
                    // older values behind. AnalizeReadDeviceVersion sets them again from the
                    // reply.
                    _SoftwareVersion = 0;
                    _HardwareVersion = 0;
                    _IsStandartModbus = false;

                    MakeCommonReadQuery((byte)_NetAddress, 
                                        14, 
                                        14,
                                        1);
                    break;

                case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT :
                    ushort start = 0;
                    // The first descriptor is read from the fixed address InfoModbusStructM. Later
                    // chunks get their start from the first descriptor through GetAddress, with
                    // m_MbWorkInd as the record index set by ReadAllStructsDescript.
                    if (m_MbWorkInd == 0)
                        start = MitetroDevice.InfoModbusStructM;
                    else
                        start = GetAddress(m_InfoModbus[0], m_MbWorkInd) ;

                    // The 18 or 12 follows _IsStandartModbus and matches the sizes
                    // ReadAllStructsDescript uses to split the descriptor read into chunks.
                    // m_MbWorkCount records are requested.
                    MakeCommonReadQuery((byte)_NetAddress,
                                        start,
                                        (byte)(_IsStandartModbus? 18:12),
                                        m_MbWorkCount);
                    break;

                    
                // These reads share one builder. For the reads started by CommonRead,
                // m_CurrInfoModbusNo, m_MbWorkInd and m_MbWorkCount are set before each Transmit,
                // and the matching Analize methods read the same fields back.
                case ModbusCommand.CommandEnum.READ_ANALOG_SENSORS :
                case ModbusCommand.CommandEnum.READ_REGULATORS:
                case ModbusCommand.CommandEnum.READ_SENSOR_DP :
                case ModbusCommand.CommandEnum.READ_SYSTEM :
                case ModbusCommand.CommandEnum.READ_IM :
                case ModbusCommand.CommandEnum.READ_USTAVKI :
                case ModbusCommand.CommandEnum.READ_BAZA_CONST :
                case ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS :
                case ModbusCommand.CommandEnum.READ_DAY_GRAPHIK :
                case ModbusCommand.CommandEnum.READ_SOST_KOTL :
                case ModbusCommand.CommandEnum.READ_GORELKA_NASTR:
                case ModbusCommand.CommandEnum.READ_SK1_REGIM:
                case ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS:
                    MakeCommonReadQueryByName(-1);
                    break;

                
                // The payload is the value carried inside the command, which WriteKeyCode builds
                // from the key code bytes.
                case ModbusCommand.CommandEnum.WRITE_KEY_CODE:
                    MakeCommonWriteQueryByName(4, cmd._Val4Write);
                    break;
                    
                // Any command not listed ends in a UserException, so no request is built for it.
                default:
                    throw new UserException("Попытка создания недопустимой команды",_Services);
            }

            return(1);
        }

        /// <summary>
        /// Checks the reply for a device error first, then hands it to the parser for its command.
        /// A parser result below 1 is returned as 0. The write command needs no parsing and is
        /// accepted once no error flag is present.
        /// </summary>
        public override int AnalizeAnswer(ModbusCommandParent command_parent)
        {
            ModbusCommand cmd = (ModbusCommand)command_parent;
            // Indexed by the error code in byte 2 of an error reply. Codes 0 to 6 have a message
            // here.
            string[] Errors ={
	                            "Устройство вернуло код ошибки 0!",
	                            "Архив в контроллере пуст!",
	                            "В архиве больше нет записей",
	                            "Архив НС пуст",
	                            "Ошибка команды modbus",
	                            "Неправильный номер записи",
	                            "Недопустимый размер секции данных при чтении/записи"};

            // Byte 1 is the function code, and its high bit marks an error reply, as in Modbus
            // exception responses. Example: a code of 4 in byte 2 throws the fifth message of
            // Errors, while a code of 9 throws the unknown-code message with 9 in it.
            if ((_inBuffer[1] & 0x080) != 0)
            {
                if (_inBuffer[2] < Errors.GetLength(0))
                    throw new UserException(Errors[_inBuffer[2]], _Services);
                else 
                    throw new UserException(String.Format("Устройство вернуло неизвестноый код ошибки ({0})!",_inBuffer[2]),_Services);                    

            }
            switch (cmd._Command)
            {
                case ModbusCommand.CommandEnum.READ_DEVICE_VERSION :
                    if (AnalizeReadDeviceVersion() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT:
                    if (AnalizeReadAllStructDescr() < 1)
                        return 0;
                    break;

                   
                case ModbusCommand.CommandEnum.READ_ANALOG_SENSORS:
                    if (AnalizeReadMbAnalogParams() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_REGULATORS:
                    if (AnalizeReadRegulators() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_SENSOR_DP:
                    if (AnalizeReadSensorDp() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_SYSTEM:
                    if (AnalizeReadSystem() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_IM:
                    if (AnalizeReadIM() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_USTAVKI:
                    if (AnalizeReadUstavki() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_BAZA_CONST:
                    if (AnalizeReadBazaConst() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS:
                    if (AnalizeReadTempGraphiks() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_DAY_GRAPHIK:
                    if (AnalizeReadDayGraphik() < 1)
                        return 0;
                    break;

                case ModbusCommand.CommandEnum.READ_FULL_RECORD_WITH_EXT_PARAMS :
                    if (AnalizeReadFullRecordWithExtParams() < 1)
                        return 0;
                    break;

                
                case ModbusCommand.CommandEnum.WRITE_KEY_CODE :
                    return 1;

                default:
                    throw new UserException("Попытка анализа недопустимой команды",_Services);
            }
            return 1;

        }


        /// <summary>
        /// Brings the device online in three steps whose order matters. The version read decides
        /// _IsStandartModbus, the descriptor read uses that flag to fill m_InfoModbus, and the
        /// tuning reads look up their structures in m_InfoModbus. Any failed step marks the device
        /// SKIP and returns 0, and _deviceConnected stays unset.
        /// </summary>
        public override  int GetConnect()
        {
            if (ReadDeviceVersion() < 1)
            {
                _Status = Status.SKIP;
                return 0;
            }

            if (ReadAllStructsDescript() < 1)
            {
                _Status = Status.SKIP;
                return 0;
            }

            if (GetDeviceTunes() < 1)
            {
                _Status = Status.SKIP;
                return 0;
            }

            // The device is put to WORK, which WorkLoop and the read and write methods require,
            // only after every step succeeds. Waiters on _deviceConnected are then released.
            _Status = Status.WORK;
            _deviceConnected.Set();
            _ConnectedTime = DateTime.Now;

            return 1;

        }

        /// <summary>
        /// Sends a single READ_DEVICE_VERSION command. Its reply is checked by
        /// AnalizeReadDeviceVersion, which throws for a device it does not accept.
        /// </summary>
        public int ReadDeviceVersion()
        {
            ModbusCommand cmd = new ModbusCommand(ModbusCommand.CommandEnum.READ_DEVICE_VERSION, new TimeSpan(0));
            ModbusCommandArray CmdArray = new ModbusCommandArray();
            CmdArray.Add(cmd);

            int QResult = Transmit(CmdArray);

            return(QResult);
        }


  

        /// <summary>
        /// Byte 3 must equal 18 or the device is rejected. Bytes 15 and 16 hold the two version
        /// numbers, taken as software then hardware unless byte 16 is 48 or more, in which case
        /// they are swapped. Example: byte 15 = 0x10 and byte 16 = 0x55 give software 0x55. That is
        /// at least 0x40, so the device is treated as standard Modbus, and at least 0x53, so it
        /// passes. A software version of 0x45 would count as standard Modbus but still be rejected.
        /// </summary>
        public int AnalizeReadDeviceVersion()
        {
            if(_inBuffer[3] != 18 )
                throw new UserException("Подсоединенное устройство не является контроллером СК-124!",_Services);
            _SoftwareVersion = _inBuffer[15];
            _HardwareVersion = _inBuffer[16];
            _IsStandartModbus = false;
            if (_inBuffer[16] >= 48)
            {
                _HardwareVersion = _inBuffer[15];
                _SoftwareVersion = _inBuffer[16];
            }
            if(_SoftwareVersion >= 0x40 )
                _IsStandartModbus = true;
            if (_SoftwareVersion < 0x53)
                throw new UserException("Для работы с ОРС сервером требуется контроллер СК-1-24 с версией ПО не менее 5.3!", _Services);
            return 1;
        }
        
        


        /// <summary>
        /// Reads all nine tuning tables in a fixed order and stops at the first failure. Tables
        /// after a failed one are neither cleared nor read, so they keep their previous contents.
        /// </summary>
        public int GetDeviceTunes()
        {
            if (ReadAnalogParams() < 1)
                    return 0;

            if (ReadRegulators() < 1)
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

            if (ReadTempGraphiks() < 1)
                    return 0;

            if (ReadDayGraphik() < 1)
                    return 0;

            return 1;
            
        }

        /// <summary>
        /// Reads the structure descriptors in two phases. The first Transmit reads one descriptor
        /// at InfoModbusStructM, and that descriptor gives the total descriptor count. The
        /// remaining descriptors are then read in chunks sized to keep the data of one reply within
        /// 255 bytes.
        /// </summary>
        public int ReadAllStructsDescript()
        {
            int i = 0 ;
            // CreateQuery reads m_MbWorkInd and m_MbWorkCount to place the request. Index 0
            // selects the fixed start address.
            m_MbWorkInd = 0;
            m_MbWorkCount = 1;

            m_InfoModbusCnt = 0;
            ModbusCommandArray CmdArray = new ModbusCommandArray();
            ModbusCommand cmd = new ModbusCommand(ModbusCommand.CommandEnum.READ_ALL_STRUCTS_DESCRIPT, new TimeSpan(0));
            CmdArray.Add(cmd);

            // All descriptor slots are cleared before reading, so entries from an earlier call do
            // not remain.
            for (i = 0; i < m_InfoModbus.GetLength(0); i++)
            {
                m_InfoModbus[i].Clear();
            }

            int QResult = Transmit(CmdArray);
            if (QResult < 1)
                return 0;

            m_MbWorkInd++;
            // The total comes from the first descriptor once its reply is stored. Because the loop
            // below starts at 1, that total includes the first descriptor.
            m_InfoModbusCnt = (byte) GetMaxStructCnt(m_InfoModbus[0]);

            // Worked example: with standard Modbus, max_struct = 255 / 18 = 14. For 30 descriptors
            // the chunks start at 1, 15 and 29 with counts 14, 14 and 1, covering indices 1 to 29.
            // Without standard Modbus a chunk holds 255 / 12 = 21.
            int max_struct = 255 / (_IsStandartModbus ? 18 : 12);
            for (int j = 1; j < m_InfoModbusCnt; j += max_struct)
            {
                if (j + max_struct > m_InfoModbusCnt)
                    m_MbWorkCount = (byte)(m_InfoModbusCnt - j);
                else
                    m_MbWorkCount = (byte)max_struct;

                if (Transmit(CmdArray) < 1)
                    return 0;
                // m_MbWorkInd advances together with j, so the next CreateQuery computes its
                // address from the next unread descriptor.
                m_MbWorkInd += m_MbWorkCount;
            }


            // Returns the first exchange's result. It is at least 1 here, because a failed chunk
            // has already returned 0.
            return(QResult);
        }

        
        /// <summary>
        /// The table is cleared first, and CommonRead then fills it chunk by chunk through
        /// AnalizeReadMbAnalogParams. The value 30 is the record size this code expects, and
        /// CommonRead checks it against the descriptor.
        /// </summary>
        public int ReadAnalogParams()
        {
            m_MbAnalogParams.Clear();

            if (CommonRead(TModbusNames.CodeAnalogM, 
                           30, 
                           ModbusCommand.CommandEnum.READ_ANALOG_SENSORS, 
                           null) < 1)
                return 0;
            return(1);
        }
        /// <summary>
        /// общая функция чтения. 
        /// </summary>
        /// <param name="name">имя структуры</param>
        /// <param name="modbus_struct_size">размер структуры по протоколу</param>
        /// <param name="mds_command">тип команды для отсылки</param>
        /// <param name="MdsCmdArray">массив команд для отправки</param>
        public int CommonRead(TModbusNames name, int modbus_struct_size, ModbusCommand.CommandEnum mds_command, ModbusCommandArray MdsCmdArray)
        {
            m_MbWorkInd = 0;
  
            // The Analize methods use m_CurrInfoModbusNo to find the descriptor for each reply, so
            // it must be set before any Transmit.
            int InfoModbusNo = m_CurrInfoModbusNo = FindStructNoByName((int)name);
            if (InfoModbusNo == -1)
                throw new UserException(String.Format("Не найдено описание для элемента {0}", (int)name), _Services);

            int size = MitetroService.GetModbusStructSize(m_InfoModbus[InfoModbusNo], _IsStandartModbus);
            // A size mismatch means the device's layout differs from what the parsers expect, so
            // the read stops with an exception instead of parsing at the wrong offsets.
            if (size != modbus_struct_size)
                throw new UserException("Несоответствие размера структуры (CommonRead)", _Services);

            byte structsCnt = (byte)GetMaxStructCnt(m_InfoModbus[InfoModbusNo]);
            byte max = (byte)((255 / modbus_struct_size));
            if (max > structsCnt)
                max = structsCnt;

            // When the caller passes no command array, one command of the given type is built and
            // reused for every chunk. Only the shared fields change between chunks.
            if (null == MdsCmdArray)
            {
                MdsCmdArray = new ModbusCommandArray();
                ModbusCommand cmd = new ModbusCommand(mds_command, new TimeSpan(0));
                MdsCmdArray.Add(cmd);
            }
            // m_MbWorkInd advances by the count just used, so each chunk starts where the previous
            // one ended. A record count of 0 sends nothing and returns 1.
            for (; m_MbWorkInd < structsCnt; m_MbWorkInd += m_MbWorkCount)
            {
                if (m_MbWorkInd + max <= structsCnt)
                    m_MbWorkCount = max;
                else
                    m_MbWorkCount = (byte)(structsCnt - m_MbWorkInd);

                if (Transmit(MdsCmdArray) < 1)
                    return 0;
            }
            return 1;
        }




       /// <summary>
       /// The data byte count in byte 2 must equal the record size times the records requested. A
       /// mismatch sets _BadWaitLength and fails. Records start at byte 3 and are stored at table
       /// positions from m_MbWorkInd onward. Example: size 30 and 8 records need a count of 240,
       /// with records at offsets 3, 33, 63 and so on.
       /// </summary>
       public int  AnalizeReadMbAnalogParams()
       {
           int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           if (_inBuffer[2] != size * m_MbWorkCount)
           {
               _BadWaitLength = true;
               return 0;
           }

           int si = 3;//начало данных в буфере приема
           
           for (int i=0; i<m_MbWorkCount; i++)
           {
               // A copy of the offset is passed by ref, so however far the parser advances it,
               // later records are not shifted. si steps by the descriptor size instead.
               int pos = si;
               m_MbAnalogParams._Params[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref pos);
               si += size;
               // _UsedParamsCnt grows by one per stored record, so over a full CommonRead it
               // reaches the total record count.
               m_MbAnalogParams._UsedParamsCnt++;
           }

           return 1;
       }

       /// <summary>
       /// Regulator records are expected to be 54 bytes. The table is cleared, then filled chunk by
       /// chunk.
       /// </summary>
       public int ReadRegulators()
       {
           m_Regs.Clear();

           if (CommonRead(TModbusNames.CodeRegulM,
                          54,
                          ModbusCommand.CommandEnum.READ_REGULATORS,
                          null) < 1)
               return 0;
           return (1);
       }

       /// <summary>
       /// Uses the same length check and layout as the analog parser. Each record goes to
       /// m_Regs._Regs at its absolute index and raises _UsedParamsCnt.
       /// </summary>
       public int AnalizeReadRegulators()
       {
           int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           if (_inBuffer[2] != size * m_MbWorkCount)
           {
               _BadWaitLength = true;
               return 0;
           }

           int si = 3;//начало данных в буфере приема

           for (int i = 0; i < m_MbWorkCount; i++)
           {
               int pos = si;
               m_Regs._Regs[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref pos);
               si += size;
               m_Regs._UsedParamsCnt++;
           }

           return 1;
       }

       /// <summary>
       /// Sensor records are expected to be 8 bytes.
       /// </summary>
       public int ReadSensorDp()
       {
           m_SensorDp.Clear();

           if (CommonRead(TModbusNames.CodeSensDpM,
                          8,
                          ModbusCommand.CommandEnum.READ_SENSOR_DP,
                          null) < 1)
               return 0;
           return (1);
       }

       /// <summary>
       /// Each record also receives the descriptor and the Modbus flag, so its field layout can
       /// depend on them. No used-record count is kept for this table.
       /// </summary>
       public int AnalizeReadSensorDp()
       {
           int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           if (_inBuffer[2] != size * m_MbWorkCount)
           {
               _BadWaitLength = true;
               return 0;
           }

           int si = 3;//начало данных в буфере приема

           for (int i = 0; i < m_MbWorkCount; i++)
           {
               int pos = si;
               m_SensorDp._Vals[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref pos, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
               si += size;
           }

           return 1;
       }

       /// <summary>
       /// The system block is expected to be 12 bytes.
       /// </summary>
       public int ReadSystem()
       {
           m_System.Clear();

           if (CommonRead(TModbusNames.CodeSys,
                          12,
                          ModbusCommand.CommandEnum.READ_SYSTEM,
                          null) < 1)
               return 0;
           return (1);
       }

       /// <summary>
       /// The length is checked against the whole chunk, but the data is parsed once as a single
       /// block from byte 3, whatever m_MbWorkCount is.
       /// </summary>
       public int AnalizeReadSystem()
       {
           int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           if (_inBuffer[2] != size * m_MbWorkCount)
           {
               _BadWaitLength = true;
               return 0;
           }

           int si = 3;//начало данных в буфере приема

           {
               int pos = si;
               m_System.GetFromBuffer(_inBuffer, ref pos, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           }

           return 1;
       }


       /// <summary>
       /// Records are expected to be 2 bytes.
       /// </summary>
       public int ReadIM()
       {
           m_IM.Clear();

           if (CommonRead(TModbusNames.CodeImM,
                          2,
                          ModbusCommand.CommandEnum.READ_IM,
                          null) < 1)
               return 0;
           return (1);
       }

       /// <summary>
       /// Each record is parsed from its own fixed offset with the descriptor and Modbus flag, as
       /// in the sensor table.
       /// </summary>
       public int AnalizeReadIM()
       {
           int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           if (_inBuffer[2] != size * m_MbWorkCount)
           {
               _BadWaitLength = true;
               return 0;
           }

           int si = 3;//начало данных в буфере приема

           for (int i = 0; i < m_MbWorkCount; i++)
           {
               int pos = si;
               m_IM._Vals[m_MbWorkInd + i].GetFromBuffer(_inBuffer, ref pos, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
               si += size;
           }

           return 1;
       }

       /// <summary>
       /// Records are expected to be 16 bytes.
       /// </summary>
       public int ReadUstavki()
       {
           m_Ustavki.Clear();

           if (CommonRead(TModbusNames.CodeNastrVal,
                          16,
                          ModbusCommand.CommandEnum.READ_USTAVKI,
                          null) < 1)
               return 0;
           return (1);
       }




       /// <summary>
       /// The whole chunk goes to m_Ustavki together with its starting index and record count, and
       /// that table places the records itself.
       /// </summary>
       public int AnalizeReadUstavki()
       {
           int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           if (_inBuffer[2] != size * m_MbWorkCount)
           {
               _BadWaitLength = true;
               return 0;
           }

           int si = 3;//начало данных в буфере приема

           {
               int pos = si;
               m_Ustavki.GetFromBuffer(_inBuffer,
                                       ref pos,
                                       m_InfoModbus[m_CurrInfoModbusNo],
                                       m_MbWorkInd,
                                       m_MbWorkCount,
                                       _IsStandartModbus);
           }
           return 1;
       }

       /// <summary>
       /// Records are expected to be 2 bytes, as for the IM table.
       /// </summary>
       public int ReadBazaConst()
       {
           m_BazaConst.Clear();

           if (CommonRead(TModbusNames.CodeBasaC,
                          2,
                          ModbusCommand.CommandEnum.READ_BAZA_CONST,
                          null) < 1)
               return 0;
           return (1);
       }

       /// <summary>
       /// As with m_Ustavki, the chunk is handed over whole with its index and count.
       /// </summary>
       public int AnalizeReadBazaConst()
       {
           int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           if (_inBuffer[2] != size * m_MbWorkCount)
           {
               _BadWaitLength = true;
               return 0;
           }

           int si = 3;//начало данных в буфере приема

           {
               int pos = si;
               m_BazaConst.GetFromBuffer(_inBuffer, 
                                        ref pos, 
                                        m_InfoModbus[m_CurrInfoModbusNo], 
                                        m_MbWorkInd, 
                                        m_MbWorkCount, 
                                        _IsStandartModbus);
           }
           return 1;
       }

       /// <summary>
       /// Temperature graph records are expected to be 66 bytes.
       /// </summary>
       public int ReadTempGraphiks()
       {
           m_TempGraphiks.Clear();

           if (CommonRead(TModbusNames.CodeTabl,
                          66,
                          ModbusCommand.CommandEnum.READ_TEMP_GRAPHIKS,
                          null) < 1)
               return 0;
           return (1);
       }

       public int AnalizeReadTempGraphiks()
       {
           int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           if (_inBuffer[2] != size * m_MbWorkCount)
           {
               _BadWaitLength = true;
               return 0;
           }

           // si itself is passed by ref, so each record starts where the parser stopped, not at a
           // multiple of size. The layout therefore relies on the parser consuming exactly one
           // record.
           int si = 3;//начало данных в буфере приема
           for (int i=0; i<m_MbWorkCount; i++)
           {
               m_TempGraphiks._Vals[m_MbWorkInd + i].GetFromBuffer(_inBuffer,
                                                                   ref si, 
                                                                   m_InfoModbus[m_CurrInfoModbusNo], 
                                                                   _IsStandartModbus);
           }


           return 1;
       }

       public int ReadDayGraphik()
       {
           m_DayGraphik.Clear();

           if (CommonRead(TModbusNames.CodeDayGrafik,
                          6,
                          ModbusCommand.CommandEnum.READ_DAY_GRAPHIK,
                          null) < 1)
               return 0;
           return (1);
       }




       /// <summary>
       /// The length check covers the chunk, and the data is parsed once as a block from byte 3,
       /// like the system data.
       /// </summary>
       public int AnalizeReadDayGraphik()
       {
           int size = MitetroService.GetModbusStructSize(m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           if (_inBuffer[2] != size * m_MbWorkCount)
           {
               _BadWaitLength = true;
               return 0;
           }

           int si = 3;//начало данных в буфере приема

           {
               int pos = si;
               m_DayGraphik.GetFromBuffer(_inBuffer, ref pos, m_InfoModbus[m_CurrInfoModbusNo], _IsStandartModbus);
           }

           return 1;
       }


      

       /// <summary>
       /// One work cycle runs in a fixed order: client commands, pending writes, subscribed reads,
       /// then one-off reads. When the status is not WORK, nothing is sent and 1 is returned, so a
       /// device skipped by GetConnect stays idle. The results of the steps are not checked.
       /// </summary>
       public override  int WorkLoop()
       {
           if(_Status != Status.WORK)
               return(1);

           ExecuteClientCommand();

           WriteValues();

           ReadSubscribeValues();

           ReadNotSubscribeNotArchValues();

           return 1;
       }

       

       /// <summary>
       /// Reads current values with the command array kept for subscribed items. A failed read
       /// returns 0.
       /// </summary>
       public int ReadSubscribeValues()
       {
           if (_Status != Status.WORK)
               return (1);

           if(ReadAllCurrentValues(_SubscribeMdsCmdArray)<1 )
               return 0;

           return 1;
       }

       /// <summary>
       /// Serves items queued for a direct read. Each attribute in the list built by
       /// CreateExcludedItemAttributeArray names the table its value comes from, and that whole
       /// table is read again from the device. Failed reads and unlisted sources are skipped.
       /// Afterwards UpdateSimpleRead(null) is called for every queued item and the queue is
       /// emptied.
       /// </summary>
       public int ReadNotSubscribeNotArchValues()
       {
           int i = 0;
           if (_Status != Status.WORK)
               return (1);

           if (_attributesArrayDirectRead.GetCount() < 1)
               return 1;

           ItemAttributesSk124_V5_3Array lstAttr = new ItemAttributesSk124_V5_3Array();
           
           CreateExcludedItemAttributeArray(_attributesArrayDirectRead, lstAttr);

           for (i = 0; i < lstAttr.GetCount(); i++)
           {
               ItemAttributesSk124_V5_3 p_Attr = lstAttr.GetAt(i);
               switch (p_Attr._bigSourceName)
               {
                       
                   // All current-value sources are refreshed by one call that reads the whole
                   // current record. If several attributes of these kinds are queued, each one
                   // repeats that call.
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DATE_TIME:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.ANALOG_VALUE:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.AVAR_PRED_SIT:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_REG:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NS_REG:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_IM:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SYSTEM_SOST:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NOMER_BLOCK_Z:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_OUT:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_S:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DISPLAY:
                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_REG:
                       // In this switch, continue and break both move on to the next attribute, so
                       // a failed read does not stop the others.
                       if (ReadAllCurrentValues(null) < 1)
                           continue;
                       break;

                  case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS:
                       if (ReadAnalogParams() < 1)
                            continue;
                        break;

                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_REGULATORS: 
                       if (ReadRegulators() < 1)
                            continue;
                        break;

                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SENSOR_DP: 
                       if (ReadSensorDp() < 1)
                           continue;
                       break;

                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_SYSTEM: 
                       if (ReadSystem() < 1)
                           continue;
                       break;

                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_IM: 
                       if (ReadIM() < 1)
                           continue;
                       break;

                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_USTAVKI: 
                       if (ReadUstavki() < 1)
                           continue;
                       break;

                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_BAZA_C: 
                       if (ReadBazaConst() < 1)
                           continue;
                       break;

                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_TEMP_GRAPHIK: 
                       if (ReadTempGraphiks() < 1)
                           continue;
                       break;

                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNE_DAY_GRAPHIK: 
                       if (ReadDayGraphik() < 1)
                           continue;
                       break;
                   default: continue;

               }
           }



           // Iterates the original queue, not the filtered list, so items left out of lstAttr are
           // completed as well.
           for (i = 0; i < _attributesArrayDirectRead.GetCount(); i++)
           {
               ItemAttributesSk124_V5_3 p_Attr = _attributesArrayDirectRead.GetAt(i) as ItemAttributesSk124_V5_3;
               p_Attr._DriverItem.UpdateSimpleRead(null);
           }

           _attributesArrayDirectRead.Clear();

           return 1;
       }
       
       /// <summary>
       /// Copies the pending writes under the lock, works on the copy without holding it, then
       /// removes only the copied entries under the lock again. Requests queued while the device is
       /// busy therefore stay for the next cycle and are not lost.
       /// </summary>
       public int WriteValues()
       {
           int i = 0;
           if (_Status != Status.WORK)
               return (1);

           if (_attributesArrayWrite.GetCount() < 1)
               return 1;

           ItemAttributesSk124_V5_3Array lstWrite = new ItemAttributesSk124_V5_3Array();
           lock (_attributesArrayWrite)
           {
               for (i = 0; i < _attributesArrayWrite.GetCount(); i++)
               {
                   lstWrite.Add(_attributesArrayWrite.GetAt(i));
               }
           }

           for (i = 0; i < lstWrite.GetCount(); i++)
           {
               ItemAttributesSk124_V5_3 p_Attr = lstWrite.GetAt(i);
               // Only DISPLAY attributes with the KEY_CODE part are written to the device. Every
               // other write is refused with E_WRITE_REJECTED and its pending write is cleared, so
               // the client still gets an answer.
               switch (p_Attr._bigSourceName)
               {

                   case ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DISPLAY:
                       switch (p_Attr._DisplayPart)
                       {
                           case ItemAttributesSk124_V5_3.DisplayPart.KEY_CODE:
                               {
                                   WriteKeyCodeValue(p_Attr);
                                   continue;
                               }
                           default:
                               {
                                   p_Attr._DriverItem._writing.OnWrite(E_WRITE_REJECTED);
                                   p_Attr._DriverItem._writing = null;
                                   continue;
                               }
                       }

                   default:
                       {
                           p_Attr._DriverItem._writing.OnWrite(E_WRITE_REJECTED);
                           p_Attr._DriverItem._writing = null;
                           continue;
                       }
               }

           }
           lock (_attributesArrayWrite)
           {
               for (i = 0; i < lstWrite.GetCount(); i++)
               {
                   _attributesArrayWrite.Remove(lstWrite.GetAt(i));
               }
           }
           lstWrite.Clear();

           return 1;
       }

       /// <summary>
       /// Accepts key codes 0 to 10 and refuses any other value. Code 4 is also refused while the
       /// current display text contains "Терминал". An accepted code is stored in the current
       /// record, sent with WriteKeyCode, confirmed with 0, and followed by a read of current
       /// values. Each outcome completes the pending write once and sets _writing to null.
       /// </summary>
       public int WriteKeyCodeValue(ItemAttributesSk124_V5_3 iAttr)
       {
           if (_Status != Status.WORK)
               return (1);

           ushort KeyCode = 0;
           // Position and count are reset to one record at index 0 before the write command is
           // built.
           m_MbWorkInd = 0;
           m_MbWorkCount = 1;

           try
           {
               // A value the cast cannot convert throws, and the catch below then refuses the
               // write.
               int key_code = (int)iAttr._value;
               KeyCode = (ushort)key_code;

               switch (key_code)
               {
                   case 4:
                       if (_CurrentRecord.m_Display._Content.IndexOf("Терминал", 0) != -1)
                       {
                           iAttr._DriverItem._writing.OnWrite(E_WRITE_REJECTED);
                           iAttr._DriverItem._writing = null;
                           return 1;
                       }
                       break;

                   case 0:
                   case 1:
                   case 2:
                   case 3:
                   case 5:
                   case 6:
                   case 7:
                   case 8:
                   case 9:
                   case 10:
                       break;

                   default:
                       {
                           iAttr._DriverItem._writing.OnWrite(E_WRITE_REJECTED);
                           iAttr._DriverItem._writing = null;
                           return 1;
                       }
               }

               // The code is stored before sending, so it stays in the record even when the send
               // fails.
               _CurrentRecord.m_Display._KeyCode = key_code;
               if (WriteKeyCode(KeyCode) < 1)
               {
                   iAttr._DriverItem._writing.OnWrite(E_WRITE_REJECTED);
                   iAttr._DriverItem._writing = null;
                   return 1;
               }
               iAttr._DriverItem._writing.OnWrite(0);
               iAttr._DriverItem._writing = null;
               // The refresh runs after the confirmation, so the client's answer does not wait for
               // it. Its result is not checked.
               ReadAllCurrentValues(null);
           }
           catch (Exception e)
           {
               
               // The client write is refused if still pending, then the error is logged.
               if (iAttr._DriverItem._writing != null)
               {
                   iAttr._DriverItem._writing.OnWrite(E_WRITE_REJECTED);
                   iAttr._DriverItem._writing = null;
               }
               _Services.Logger.AddMessage("*** " + e.Message);
               
           }



           return 1;
       }

       /// <summary>
       /// BitConverter gives the bytes in machine order, which is least significant first on
       /// little-endian hosts. For a device without standard Modbus the two bytes are swapped.
       /// Example on such a host: key code 5 gives 05 00, which is swapped to 00 05.
       /// </summary>
       public int WriteKeyCode(ushort KeyCode)
       {
           byte[] TxBuf = BitConverter.GetBytes(KeyCode);
           if (!_IsStandartModbus)
               Service.ReverseBytes(TxBuf, 0, TxBuf.GetLength(0),_Services);
           ModbusCommandArray CmdArray = new ModbusCommandArray();

           ModbusCommand cmd = new ModbusCommand(ModbusCommand.CommandEnum.WRITE_KEY_CODE, new TimeSpan(0), TxBuf);
           CmdArray.Add(cmd);

           // Transmit reports a failed exchange as a result below 1. WriteKeyCodeValue then
           // refuses the client write.
           if (Transmit(CmdArray) < 1)
               return 0;
           return 1;
       }


    }
}
