using System;
using AlvaVio.OPC;
using System.Collections;
using AlvaVio.MasterOpc.Common;
using CTorleriaCommon;
using IM = Torleria.OPC.Server.Mitetro.SK124.IM;


namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
partial class SK124Device_V5_3 : MitetroDevice
{
    public void ParseSostIM(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
    {
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_IM;

        IProperty xxx = item._options.Properties.Find("Interval");
        if (xxx != null)
            iAttr._Interval = (TimeSpan)xxx.Value;

        if (kind.StartsWith("BitArray") == true)
        {
            iAttr._IMKind = IM.IMKinds.SizeLI;
            kind = kind.Replace("BitArray_", "");
            iAttr._NsRegInd = int.Parse(kind) - 1;
        }
        else
        {
            IM aIM = new IM(_Services);
            int index = -1;
            for (int i = 0; i < aIM.IMStrKinds.GetLength(0); i++)
            {
                if (kind == aIM.IMStrKinds[i])
                {
                    index = i;
                    break;
                }
            }
            if (index == -1)
                throw new UserException(String.Format("Недопустимый тип данных для элемента Состояние ИМ {0}", item._options.Kind), _Services);

            iAttr._IMKind = (IM.IMKinds)index;
        }
    }

    public OpcValue GetOpcValueByItem4SostIM(ItemAttributesSk124_V5_3 iAttr)
    {
        ByteValuesArray _Values = null;
        DateTime ts = DateTime.Now;

        if (iAttr._ArchType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
            _Values = _CurrentRecord.m_SostIm;
        else
            throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);

        if (_Values._IsUnknown == true || _connectionStatus == 0)
        {
            if (iAttr._IMKind == IM.IMKinds.SizeLI)
            {
                return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);
            }
            else
            {
                return new OpcValue(false, OpcQuality.COMM_FAILURE, DateTime.Now);
            }
        }

        OpcValue newValue;

        try
        {
            if (iAttr._IMKind == IM.IMKinds.SizeLI)
                newValue = new OpcValue(BitConverter.ToInt32(_Values._Vals, iAttr._NsRegInd * 4), OpcQuality.GOOD, DateTime.Now);
            else if (m_IM._Vals[(int)iAttr._IMKind]._NomerKont == 24)
                newValue = new OpcValue(false, OpcQuality.CONFIG_ERROR, DateTime.Now);
            else
                newValue = new OpcValue(GetBit(_Values._Vals, (int)iAttr._IMKind, false), OpcQuality.GOOD, DateTime.Now);
        }
        catch (Exception e)
        {
            throw new UserException(e.Message, _Services);
        }

        return newValue;
    }
    public void ParseSystemSost(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
    {
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SYSTEM_SOST;

        IProperty xxx = item._options.Properties.Find("Interval");
        if (xxx != null)
            iAttr._Interval = (TimeSpan)xxx.Value;



        switch (kind)
        {
            case "val":
                iAttr._SystemSostIsVal = true;
                break;

            case "str":
                iAttr._SystemSostIsVal = false;
                break;

            default:
                {
                    throw new UserException(String.Format("Неизвестный тип для элемента Состояние системы {0}", item._options.Kind), _Services);
                }
        }

    }

    public OpcValue GetOpcValueByItem4SystemSost(ItemAttributesSk124_V5_3 iAttr)
    {
        ByteValuesArray _Values = null;
        DateTime ts = DateTime.Now;

        if (iAttr._ArchType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
            _Values = _CurrentRecord.m_SystemSost;
        else
            throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);

        if (_Values._IsUnknown == true || _connectionStatus == 0)
        {
            if (iAttr._SystemSostIsVal == true)
                return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);
            else
                return new OpcValue("", OpcQuality.COMM_FAILURE, DateTime.Now);
        }

        OpcValue newValue;

        try
        {
            if (iAttr._SystemSostIsVal == true)
            {
                if (_Values._Vals[0] > 30)
                    newValue = new OpcValue(0, OpcQuality.BAD, DateTime.Now);
                else
                    newValue = new OpcValue((int)_Values._Vals[0], OpcQuality.GOOD, DateTime.Now);

            }
            else
            {
                SystemStandart ss = new SystemStandart(_Services);

                if (_Values._Vals[0] > 30)
                    newValue = new OpcValue("Неизвестное состояние!", OpcQuality.BAD, DateTime.Now);
                else
                    newValue = new OpcValue(ss.StrSostEnum[(int)_Values._Vals[0]], OpcQuality.GOOD, DateTime.Now);
            }

        }
        catch (Exception e)
        {
            throw new UserException(e.Message, _Services);
        }

        return newValue;
    }

    public void ParseNomerBlockZ(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
    {
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.NOMER_BLOCK_Z;

        IProperty xxx = item._options.Properties.Find("Interval");
        if (xxx != null)
            iAttr._Interval = (TimeSpan)xxx.Value;



        switch (kind)
        {
            case "val":
                iAttr._SystemSostIsVal = true;
                break;

            case "str":
                iAttr._SystemSostIsVal = false;
                break;

            default:
                {
                    throw new UserException(String.Format("Неизвестный тип для элемента Состояние системы {0}", item._options.Kind), _Services);
                }
        }

    }

    public OpcValue GetOpcValueByItem4NomerBlockZ(ItemAttributesSk124_V5_3 iAttr)
    {
        ByteValuesArray _Values = null;
        DateTime ts = DateTime.Now;

        if (iAttr._ArchType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
            _Values = _CurrentRecord.m_NomerBlockZ;
        else
            throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);

        if (_Values._IsUnknown == true || _connectionStatus == 0)
        {
            if (iAttr._SystemSostIsVal == true)
                return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);
            else
                return new OpcValue("", OpcQuality.COMM_FAILURE, DateTime.Now);
        }

        OpcValue newValue;

        try
        {

            String[] _strSost = { "по Фз Отсутств.", "по Фг", "Pгр max", "Рог ан", "Уст гор.", "Сигнал Дс", "Н.с. пит.Д", "Pгр", "ДпГК",
                                    "Тпв>ав", "Тпв<ан", "Тов>ав", "Тов<ан", "Туг>ав", "Туг<ан", "Тт>ав", "Тт<ан", "Рпв>ав", "Рпв<ан.", "Рпар>ав", 
                                    "Рпар<ан", "Рвз>ав", "Рвз<ан", "Рм>ав", "Pм ан", "Рг>ав", "Pг ан", "Ртп>ав", "Ртп<ан", "Hв>ав", "Hв<ан",
                                    "O2>ав", "O2<ан", "CO>ав", "",      "Q>Q ав",   "Q<Q ан", "Нет" 
                                  };

            int val = _Values._Vals[0];

            if (iAttr._SystemSostIsVal == true)
                newValue = new OpcValue(val, (val >= _strSost.GetLength(0)) ? OpcQuality.BAD : OpcQuality.GOOD, DateTime.Now);
            else
            {

                if (val >= _strSost.GetLength(0))
                    newValue = new OpcValue("Неизвестное значение!", OpcQuality.BAD, DateTime.Now);
                else
                    newValue = new OpcValue(_strSost[val], OpcQuality.GOOD, DateTime.Now);
            }

        }
        catch (Exception e)
        {
            throw new UserException(e.Message, _Services);
        }

        return newValue;
    }
    public void ParseSostOut(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
    {
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_OUT;

        IProperty xxx = item._options.Properties.Find("Interval");
        if (xxx != null)
            iAttr._Interval = (TimeSpan)xxx.Value;

        if (kind.StartsWith("BitArray") == true)
        {
            iAttr._NsRegInd = 24;
            kind = kind.Replace("BitArray_", "");
            iAttr._TempGraphNo = int.Parse(kind) - 1;
        }
        else
        {
            iAttr._NsRegInd = int.Parse(kind) - 1;
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 24)
                throw new UserException(String.Format("Необрабатываемое значение номера выхода (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
        }
    }

    public OpcValue GetOpcValueByItem4SostOut(ItemAttributesSk124_V5_3 iAttr)
    {
        ByteValuesArray _Values = null;
        DateTime ts = DateTime.Now;

        if (iAttr._ArchType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
            _Values = _CurrentRecord.m_SostOut;
        else
            throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);

        if (_Values._IsUnknown == true || _connectionStatus == 0)
        {
            if (iAttr._NsRegInd == 24)
            {
                return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);
            }
            else
            {
                return new OpcValue(false, OpcQuality.COMM_FAILURE, DateTime.Now);
            }
        }

        OpcValue newValue;

        try
        {
            if (iAttr._NsRegInd == 24)
            {
                byte[] x = new byte[_Values._Vals.Length];
                Array.Copy(_Values._Vals, 0, x, 0, x.Length);
                x[0] = ReverseBitsOfByte(x[0]);
                newValue = new OpcValue(BitConverter.ToInt32(x, iAttr._TempGraphNo * 4), OpcQuality.GOOD, DateTime.Now);
            }
            else
                newValue = new OpcValue(GetBit(_Values._Vals, iAttr._NsRegInd, true), OpcQuality.GOOD, DateTime.Now);
        }
        catch (Exception e)
        {
            throw new UserException(e.Message, _Services);
        }

        return newValue;
    }

    public byte ReverseBitsOfByte(byte src_b)
    {
        byte[] src = new byte[1];
        byte[] dst = new byte[1];
        src[0] = src_b;

        for (int i = 0; i < 8; i++)
        {
            byte bit = (byte)(GetBit(src, i, false) == true ? 1 : 0);
            PutBit(dst, (7 - i), bit, false);
        }

        return dst[0];
    }
    public void ParseSostInpS(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
    {
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_INP_S;

        IProperty xxx = item._options.Properties.Find("Interval");
        if (xxx != null)
            iAttr._Interval = (TimeSpan)xxx.Value;



        if (kind.StartsWith("BitArray") == true)
        {
            iAttr._NsRegInd = 32;
            kind = kind.Replace("BitArray_", "");
            iAttr._TempGraphNo = int.Parse(kind) - 1;
        }
        else
        {
            iAttr._NsRegInd = int.Parse(kind) - 1;
            if (iAttr._NsRegInd < 0 || iAttr._NsRegInd >= 32)
                throw new UserException(String.Format("Необрабатываемое значение номера выхода (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
        }
    }

    public OpcValue GetOpcValueByItem4SostInpS(ItemAttributesSk124_V5_3 iAttr)
    {
        ByteValuesArray _Values = null;
        DateTime ts = DateTime.Now;

        if (iAttr._ArchType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
            _Values = _CurrentRecord.m_SostInpS;
        else
            throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);

        if (_Values._IsUnknown == true || _connectionStatus == 0)
        {
            if (iAttr._NsRegInd == 32)
            {
                return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);
            }
            else
            {
                return new OpcValue(false, OpcQuality.COMM_FAILURE, DateTime.Now);
            }
        }

        OpcValue newValue;

        try
        {
            if (iAttr._NsRegInd == 32)
                newValue = new OpcValue(BitConverter.ToInt32(_Values._Vals, iAttr._TempGraphNo * 4), OpcQuality.GOOD, DateTime.Now);
            else
                newValue = new OpcValue(GetBit(_Values._Vals, iAttr._NsRegInd, false), OpcQuality.GOOD, DateTime.Now);
        }
        catch (Exception e)
        {
            throw new UserException(e.Message, _Services);
        }

        return newValue;
    }
    public void ParseSostReg(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
    {
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.SOST_REG;

        IProperty xxx = item._options.Properties.Find("Interval");
        if (xxx != null)
            iAttr._Interval = (TimeSpan)xxx.Value;


        if (kind.StartsWith("BitArray") == true)
        {
            iAttr._RegPurpose = REG.TRegPurpose.SizeLR;
            kind = kind.Replace("BitArray_", "");
            iAttr._NsRegInd = int.Parse(kind) - 1;
        }
        else
        {
            int idx = GetRegulIndByRegulType(kind);
            if (idx == -1)
                throw new UserException(String.Format("Недопустимый тип Регулятора {0}", item._options.Kind), _Services);

            iAttr._RegPurpose = (REG.TRegPurpose)idx;
        }
    }

    public OpcValue GetOpcValueByItem4SostReg(ItemAttributesSk124_V5_3 iAttr)
    {
        ByteValuesArray _Values = null;
        DateTime ts = DateTime.Now;

        if (iAttr._ArchType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
            _Values = _CurrentRecord.m_SostReg;
        else
            throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);

        if (_Values._IsUnknown == true || _connectionStatus == 0)
        {
            if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
            {
                return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);
            }
            else
            {
                return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);
            }
        }

        OpcValue newValue;
        try
        {
            if (iAttr._RegPurpose == REG.TRegPurpose.SizeLR)
                newValue = new OpcValue(BitConverter.ToInt32(_Values._Vals, iAttr._NsRegInd * 4), OpcQuality.GOOD, DateTime.Now);
            else
            {
                int nRegNum = GetRegulIndByPurpose(iAttr._RegPurpose);
                if (nRegNum == -1)
                    newValue = new OpcValue(0, OpcQuality.CONFIG_ERROR, DateTime.Now);
                else
                {
                    if (m_Regs._Regs[nRegNum].NomerKont == 24)
                        newValue = new OpcValue(0, OpcQuality.CONFIG_ERROR, DateTime.Now);
                    else
                        newValue = new OpcValue((int)_Values._Vals[nRegNum], OpcQuality.GOOD, DateTime.Now);
                }

            }
        }
        catch (Exception e)
        {
            throw new UserException(e.Message, _Services);
        }

        return newValue;
    }

    public void ParseDisplay(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
    {
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.DISPLAY;

        IProperty xxx = item._options.Properties.Find("Interval");
        if (xxx != null)
            iAttr._Interval = (TimeSpan)xxx.Value;



        switch (kind)
        {
            case "Content":
                iAttr._DisplayPart = ItemAttributesSk124_V5_3.DisplayPart.CONTENT;
                break;

            case "Cursor":
                iAttr._DisplayPart = ItemAttributesSk124_V5_3.DisplayPart.CURSOR;
                break;

            case "Mode":
                iAttr._DisplayPart = ItemAttributesSk124_V5_3.DisplayPart.MODE;
                break;

            case "KeyCode":
                iAttr._DisplayPart = ItemAttributesSk124_V5_3.DisplayPart.KEY_CODE;
                iAttr._WriteEnable = true;
                break;

            default:
                {
                    throw new UserException(String.Format("Недопустимый тип  в группе Дисплей {0}", item._options.Kind), _Services);
                }
        }
    }

    public OpcValue GetOpcValueByItem4Display(ItemAttributesSk124_V5_3 iAttr)
    {
        DisplayModified _Values = null;
        DateTime ts = DateTime.Now;

        if (iAttr._ArchType == ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
            _Values = _CurrentRecord.m_Display;
        else
            throw new UserException(String.Format("Необрабатываемый тип текущих/архивных данных (элемент {0})", iAttr._DriverItem._options.Kind), _Services);

        if (_Values._IsUnknown == true || _connectionStatus == 0)
        {
            switch (iAttr._DisplayPart)
            {
                case ItemAttributesSk124_V5_3.DisplayPart.CONTENT:
                    return new OpcValue("", OpcQuality.COMM_FAILURE, DateTime.Now);

                case ItemAttributesSk124_V5_3.DisplayPart.CURSOR:
                    return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);

                case ItemAttributesSk124_V5_3.DisplayPart.MODE:
                    return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);

                case ItemAttributesSk124_V5_3.DisplayPart.KEY_CODE:
                    return new OpcValue(0, OpcQuality.COMM_FAILURE, DateTime.Now);

            }
        }


        OpcValue newValue;
        try
        {
            switch (iAttr._DisplayPart)
            {
                case ItemAttributesSk124_V5_3.DisplayPart.CONTENT:
                    newValue = new OpcValue(_Values._Content, OpcQuality.GOOD, DateTime.Now);
                    break;

                case ItemAttributesSk124_V5_3.DisplayPart.CURSOR:
                    newValue = new OpcValue(_Values._CursorPos, OpcQuality.GOOD, DateTime.Now);
                    break;

                case ItemAttributesSk124_V5_3.DisplayPart.MODE:
                    newValue = new OpcValue(_Values._Mode, OpcQuality.GOOD, DateTime.Now);
                    break;

                case ItemAttributesSk124_V5_3.DisplayPart.KEY_CODE:
                    newValue = new OpcValue(_Values._KeyCode, OpcQuality.GOOD, DateTime.Now);
                    break;

                default:
                    throw new UserException(String.Format("Необрабатываемый тип для элемента Дисплей (элемент {0})", iAttr._DriverItem._options.Kind), _Services);
            }
        }
        catch (Exception e)
        {
            throw new UserException(e.Message, _Services);
        }

        return newValue;
    }

    public override void ChangeSubscribeInterval(DriverItem item, TimeSpan interval)
    {

        int i = 0, j = 0;
        ArrayList arr = new ArrayList();
        arr.Add(_attributesArrayAll);
        arr.Add(_attributesArraySubscribe);

        /// Поменять интервал для item
        for (i = 0; i < arr.Count; i++)
        {
            ItemAttributesSk124_V5_3Array x = (ItemAttributesSk124_V5_3Array)arr[i];
            for (j = 0; j < x.GetCount(); j++)
                if (x.GetAt(j)._DriverItem == item)
                {
                    x.GetAt(j)._Interval = interval;

                    break;
                }
        }

        ///Найти минимальный ненулевой интервал
        TimeSpan commonInterval = TimeSpan.Zero;
        if (_attributesArraySubscribe.GetCount() != 0)
        {
            for (i = 0; i < _attributesArraySubscribe.GetCount(); i++)
            {
                if (commonInterval == TimeSpan.Zero && _attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero)
                    commonInterval = _attributesArraySubscribe.GetAt(i)._Interval;

                if ((_attributesArraySubscribe.GetAt(i)._Interval < commonInterval) && (_attributesArraySubscribe.GetAt(i)._Interval != TimeSpan.Zero))
                    commonInterval = _attributesArraySubscribe.GetAt(i)._Interval;

            }
        }

        ///Установить этот интервал во все команды
        for (i = 0; i < _SubscribeMdsCmdArray.GetCount(); i++)
            _SubscribeMdsCmdArray.GetAt(i)._interval = commonInterval;

        arr.Clear();
    }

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

        ItemAttributesSk124_V5_3 iAttr = (ItemAttributesSk124_V5_3)item._iAttr;
        if (iAttr._ArchType != ItemAttributesSk124_V5_3.ARCHIVE_TYPE.CURRENT)
            return 0;

        lock (this._attributesArrayDirectRead)
        {
            _attributesArrayDirectRead.Add(iAttr);
        };


        return 1;
    }
    public int Write(DriverItem item, Object value)
    {
        ItemAttributesSk124_V5_3 iAttr = (ItemAttributesSk124_V5_3)item._iAttr;
        if (iAttr._WriteEnable == false)
            return 0;

        lock (this._attributesArrayWrite)
        {
            iAttr._value = value;
            _attributesArrayWrite.Add(item._iAttr);
        };
        return 1;
    }
    public void ParseAnalogSensors(DriverItem item, ItemAttributesSk124_V5_3 iAttr, string kind, ItemAttributesSk124_V5_3.ARCHIVE_TYPE archType)
    {
        iAttr._ArchType = archType;
        iAttr._bigSourceName = ItemAttributesSk124_V5_3.BIG_SOURCE_NAME.TUNES_ANALOG_SENSORS;

        IProperty xxx = item._options.Properties.Find("Interval");
        if (xxx != null)
            iAttr._Interval = (TimeSpan)xxx.Value;

        int dpos = kind.IndexOf("_", 0);
        if( dpos == -1)
            throw new UserException(String.Format("Недопустимый тип данных для элемента Аналоговые датчики {0}", item._options.Kind), _Services);

        String sensNum = kind.Substring(0, dpos);
        String itemType = kind.Substring(dpos + 1);

        iAttr._SourceName = ItemAttributesSk124_V5_3.SOURCE_NAME.TUNES;
        iAttr._NsRegInd = int.Parse(sensNum) - 1;
        if (iAttr._NsRegInd > 17)
            throw new UserException(String.Format("Недопустимыый номер Аналогового датчика {0}", item._options.Kind), _Services);

        switch (itemType)
        {
            case "LongType":
                {
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.LongType;
                    break;
                }
            case "Type":
                {
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Type;
                    break;
                }
            case "tn":
                 {
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tn;
                    break;
                 }
            case "tv":
                 {
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.tv;
                    break;
                 }
            case "Hv":
                 {
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.Hv;
                    break;
                 }
            case "WesImp":
                 {
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.WesImp;
                    break;
                 }
            case "MaxVal":
                 {
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MaxVal;
                    break;
                 }
            case "MinVal":
                {
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.MinVal;
                    break;
                }
            case "TFiltr":
                {
                    iAttr._AnalogSensTune = MbAnalogParams.SensorTune.TFiltr;
                    break;
                }
            default:
               {
                       throw new UserException(String.Format("Недопустимый тип  в группе Аналоговые датчики {0}", item._options.Kind), _Services);
               }
        }
    }
   
}
}
