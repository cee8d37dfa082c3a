/*
 * Reads and labels per-counter (Wi) values, per-pipe values and the extra temperature (ExtT) group
 * for Vkt5Device, in two ways. The Create* methods fill a UniItem with a display name or unit text
 * chosen from _SystemConfig and, for some units, from the shared _attributesArrayAll list. The
 * Analize* methods decode a device reply held in _inBuffer into the DataRecord that
 * GetDataRecordByType returns. Each Analize* method first builds the exact payload size it expects
 * from the command flags, the pipe-to-counter mapping and _DeviceVersion, and compares it with
 * _nBytesRead minus 5; on a mismatch it sets _BadWaitLength and returns 0. On a match it copies
 * the payload from offset 3, runs ReverseBytes on each field slice before BitConverter reads it,
 * and writes value, status and timestamp into fixed item slots, using the same configuration tests
 * that the Create* methods use.
 */
using System;
using AlvaVio.OPC;
using System.Security.Permissions;
using System.Runtime.Remoting;
using System.Runtime.InteropServices;
using Alvavio.Opc;
using System.Security.Principal;
using System.Windows.Forms;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkt5
{
    partial class Vkt5Device : BasicDevice
    {
        /// <summary>
        /// Sets uniItem to the short label for one counter value, chosen by iAttr.SourceName, for
        /// counter iAttr.SourceNum. It scans all 8 PipeConfig entries three times: once to count
        /// the pipes bound to this counter, once for any bound pipe with Purpose 4, and once for
        /// any bound pipe with TUse 0. A counter with no bound pipes gets "Не исп." with
        /// ERROR_CONFIG for every SourceName. Example: pipes 0 and 3 have WiNum 2 and pipe 3 has
        /// Purpose 4; a WI_VAL_M_NAME request for counter 2 then gives "V", and every Q request
        /// gives ERROR_CONFIG.
        /// </summary>
        public void CreateNameForWiValue(UniItem uniItem, ItemAttributesVkt5 iAttr)
        {
            // The timestamp is set before any check, so it is refreshed on the early return and
            // also before an exception for an unknown SourceName.
            uniItem._time = DateTime.Now;       

            int nPipes = 0;
            int nPipe = 0;
                  
            // The bound is fixed at 8, so PipeConfig must hold at least 8 entries; a SourceNum
            // that matches no WiNum leaves nPipes at 0.
            for (nPipe = 0; nPipe < 8; nPipe++)
            {
                if (_SystemConfig.PipeConfig[nPipe].WiNum == iAttr.SourceNum)
                {
                    nPipes++; //число линий для данного счетчика
                }                
            }
            // This check runs before the switch, so an unbound counter returns here without an
            // exception even when its SourceName would be rejected below.
            if (nPipes == 0)
            {                  
                uniItem._value = "Не исп.";
                uniItem._status = UniItem.Status.ERROR_CONFIG;
                return;
            }

            bool IsIndustryWi = false;//найдено, что у данного счетчика есть хотя бы одна линия 'Промышленный'
            // Only the existence of one matching pipe matters, so the scan stops at the first hit
            // and does not look at the remaining bound pipes.
            for (nPipe = 0; nPipe < 8; nPipe++)
            {
                if (_SystemConfig.PipeConfig[nPipe].WiNum == iAttr.SourceNum
                  && _SystemConfig.PipeConfig[nPipe].Purpose == 4)
                {
                    IsIndustryWi = true;//найдено, что у данного счетчика есть хотя бы одна линия 'Промышленный'
                    break;
                }
            }            

            bool IsCounterVolume = false;//найдено, что у данного счетчика есть хотя бы одна линия 'тепловой расходомер по объему (куб.м3/ч)'
            // This scan is independent of the Purpose scan, so both flags can be true for one
            // counter, for example when one bound pipe has Purpose 4 and another has TUse 0.
            for (nPipe = 0; nPipe < 8; nPipe++)
            {
                if (_SystemConfig.PipeConfig[nPipe].WiNum == iAttr.SourceNum
                  && _SystemConfig.PipeConfig[nPipe].TUse == 0)
                {
                    IsCounterVolume = true;//найдено, что у данного счетчика есть хотя бы одна линия 'тепловой расходомер по объему (куб.м3/ч)'
                    break;
                }
            }
                      
            // The M label depends only on the Purpose flag, so a counter with TUse 0 pipes but
            // none with Purpose 4 still gets "M". The three Q labels share one rule: either flag
            // makes them ERROR_CONFIG.
            switch (iAttr.SourceName)
            {
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_M_NAME:
                    {
                        if (IsIndustryWi)//у данного счетчика есть хотя бы одна линия 'Промышленный'
                        {
                            uniItem._value = "V";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "M";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NAME:
                    {
                        if (IsIndustryWi || IsCounterVolume)//у данного счетчика есть хотя бы одна линия 'Промышленный'
                                                            // или 'тепловой расходомер по объему (куб.м3/ч)'
                        {
                            uniItem._value = "Не исп.";//Мощность для данных линий не поддерживается
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        else
                        {
                            uniItem._value = "Q";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS_NAME:
                    {
                        if (IsIndustryWi || IsCounterVolume)//у данного счетчика есть хотя бы одна линия 'Промышленный'
                                                            // или 'тепловой расходомер по объему (куб.м3/ч)'
                        {
                            uniItem._value = "Не исп.";//Мощность для данных линий не поддерживается
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        else
                        {
                            uniItem._value = "Qбез гвс";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS_NAME:
                    {
                        if (IsIndustryWi || IsCounterVolume)//у данного счетчика есть хотя бы одна линия 'Промышленный'
                                                            // или 'тепловой расходомер по объему (куб.м3/ч)'
                        {
                            uniItem._value = "Не исп.";//Мощность для данных линий не поддерживается
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        else
                        {
                            uniItem._value = "Qгвс";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        break;
                    }
                default:
                    // An unknown SourceName raises UserException, but only once the
                    // unbound-counter check above has passed.
                    throw new UserException("Необрабатываемое имя источника данных!", this._Services);
            }            
        }

        /// <summary>
        /// Sets uniItem to the unit text for one counter value. It repeats the pipe count and the
        /// two flag scans of CreateNameForWiValue. It then searches _attributesArrayAll for the
        /// attribute of the matching value with the same SourceNum (PIPE_END for the M unit, the
        /// matching WI_VAL_Q* kind for Q units) and reads its IsSi. The order of checks matters: an
        /// unbound counter gives ERROR_CONFIG before any lookup, and a missing attribute gives
        /// "&lt;Undefined&gt;" before the flags are applied.
        /// </summary>
        public void CreateUnitTypeForWiValue(UniItem uniItem, ItemAttributesVkt5 iAttr)
        {
            uniItem._time = DateTime.Now;

            int nPipes = 0;
            int nPipe = 0;
            for (nPipe = 0; nPipe < 8; nPipe++)
            {
                if (_SystemConfig.PipeConfig[nPipe].WiNum == iAttr.SourceNum)
                {
                    nPipes++; //число линий для данного счетчика
                }
            }           
            // This runs before the array lookup and before both switches, so an unknown SourceName
            // on an unbound counter returns here instead of throwing.
            if (nPipes == 0)
            {
                uniItem._value = "Не исп.";
                uniItem._status = UniItem.Status.ERROR_CONFIG;
                return;
            }                        

            bool IsIndustryWi = false;//найдено, что у данного счетчика есть хотя бы одна линия 'Промышленный'
            for (nPipe = 0; nPipe < 8; nPipe++)
            {
                if (_SystemConfig.PipeConfig[nPipe].WiNum == iAttr.SourceNum
                    && _SystemConfig.PipeConfig[nPipe].Purpose == 4)
                {
                    IsIndustryWi = true;//найдено, что у данного счетчика есть хотя бы одна линия 'Промышленный'
                    break;
                }
            }

            bool IsCounterVolume = false;//найдено, что у данного счетчика есть хотя бы одна линия 'тепловой расходомер по объему (куб.м3/ч)'
            for (nPipe = 0; nPipe < 8; nPipe++)
            {
                if (_SystemConfig.PipeConfig[nPipe].WiNum == iAttr.SourceNum
                  && _SystemConfig.PipeConfig[nPipe].TUse == 0)
                {
                    IsCounterVolume = true;//найдено, что у данного счетчика есть хотя бы одна линия 'тепловой расходомер по объему (куб.м3/ч)'
                    break;
                }
            }
            
            ItemAttributesVkt5Array arrayAttr = null;
            ItemAttributesVkt5 iAttrCurrSearch = null;
            arrayAttr = _attributesArrayAll;//так быстрее работает чем динамический каст из _attributes
            // A null shared array aborts with a UserException that names the driver item's Kind.
            // An empty array is not an error here; it leads to the "<Undefined>" result below.
            if (arrayAttr == null)
            {
                throw new UserException(String.Format("Не найден массив атрибутов ({0})!",
                    iAttr.DriverItem._options.Kind), this._Services);
            }
                        
            // nPipe is reused here as the attribute index. The inner switch on iAttr.SourceName
            // gives the same answer on every pass, so an unknown SourceName throws on the first
            // element. An empty array skips the switch entirely and ends in "<Undefined>" with
            // GOOD status.
            for (nPipe = 0; nPipe < arrayAttr.GetCount(); nPipe++)
            {
                ItemAttributesVkt5 iAttrCurr = arrayAttr.GetAt(nPipe);
                switch (iAttr.SourceName)
                {
                    case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_M_UNIT_TYPE:
                        {
                            // For the M unit the lookup target is a PIPE_END attribute, not a
                            // WI_VAL_M one; only its SourceNum is compared with the counter
                            // number.
                            if (iAttrCurr.SourceName == ItemAttributesVkt5.SOURCE_NAME.PIPE_END
                              && iAttrCurr.SourceNum == iAttr.SourceNum)
                            {
                                iAttrCurrSearch = iAttrCurr;//iAttrCurr.IsSi может быть любым
                            }
                            break;
                        }
                    case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_UNIT_TYPE:
                        {
                            if (iAttrCurr.SourceName == ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q
                              && iAttrCurr.SourceNum == iAttr.SourceNum)
                            {
                                iAttrCurrSearch = iAttrCurr;
                            }
                            break;
                        }
                    case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS_UNIT_TYPE:
                        {
                            if (iAttrCurr.SourceName == ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS
                              && iAttrCurr.SourceNum == iAttr.SourceNum)
                            {
                                iAttrCurrSearch = iAttrCurr;
                            }
                            break;
                        }
                    case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS_UNIT_TYPE:
                        {
                            if (iAttrCurr.SourceName == ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS
                              && iAttrCurr.SourceNum == iAttr.SourceNum)
                            {
                                iAttrCurrSearch = iAttrCurr;
                            }
                            break;
                        }
                    default:
                        throw new UserException("Необрабатываемое имя источника данных!", this._Services);
                }
                // The loop stops at the first match, so when several attributes share the kind and
                // SourceNum, the earliest one in the array decides IsSi.
                if (iAttrCurrSearch != null) break;
            }

            if (iAttrCurrSearch == null)//если ед. измерения Тепловой параметр для счетчика (GetUnitType) не найден
                                        //в массиве атрибутов - ставим <Undefined>
            {
                uniItem._value = "<Undefined>";
                uniItem._status = UniItem.Status.GOOD;
                return;
            }
            // IsSi comes from the found attribute, not from iAttr. The M branch below does not
            // read it, so for M the lookup only decides whether "<Undefined>" is returned.
            bool IsSi = iAttrCurrSearch.IsSi;

            switch (iAttr.SourceName)
            {
                
                // For M the Purpose flag takes priority over the TUse flag, so a counter with both
                // gets "кВт". Every M outcome has GOOD status.
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_M_UNIT_TYPE:
                    {
                        if (IsIndustryWi)//у данного счетчика есть хотя бы одна линия 'Промышленный'
                        {
                            uniItem._value = "кВт";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else if (IsCounterVolume)
                        {
                            uniItem._value = "м3/ч";
                        }
                        else
                        {
                            uniItem._value = "т/ч";
                        }
                        uniItem._status = UniItem.Status.GOOD;
                        break;
                    }
                // The three Q unit kinds share one rule. Either flag gives ERROR_CONFIG and
                // returns before the shared GOOD assignment. Otherwise IsSi picks "ГДж" when true
                // and "Гкал" when false.
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_UNIT_TYPE:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS_UNIT_TYPE:
                case ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS_UNIT_TYPE:
                    {
                        if (IsIndustryWi || IsCounterVolume)//у данного счетчика есть хотя бы одна линия 'Промышленный'
                                                            // или 'тепловой расходомер по объему (куб.м3/ч)'
                        {
                            uniItem._value = "Не исп.";//Мощность для данных линий не поддерживается
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                            return;
                        }
                        else if (IsSi)
                        {
                            uniItem._value = "ГДж";
                        }
                        else
                        {
                            uniItem._value = "Гкал";
                        }
                        uniItem._status = UniItem.Status.GOOD;
                        break;
                    }
                default:
                    throw new UserException("Необрабатываемое имя источника данных!", this._Services);
            }            
        }
               
        /// <summary>
        /// Decodes a reply for counter MdbCmd._DataSourceNum. The reply holds one block of mass,
        /// pressure and temperature for each pipe bound to that counter, then one block of up to
        /// five counter-level time values. Field sizes depend on MdbCmd._IsItogo and
        /// _DeviceVersion, so the expected payload size is rebuilt from them and must equal
        /// _nBytesRead - 5. Returns 0 with _BadWaitLength set on a size mismatch, and 1 otherwise,
        /// including when no pipe is bound to the counter.
        /// </summary>
        public int AnalizeReadWiValues(ModbusCommand MdbCmd)
        {            
            int nPipes = 0;
            int nPipe = 0;            
            float fFloat = 0;
            double lDouble = 0;
            int[] arrHoursUse = null;
            int[] arrDaysUse = null;

            {
                // Bound pipe indexes are collected in ascending order. Block i of the reply is
                // later written to pipe arrPipesIndex[i], so the blocks are taken to follow
                // ascending pipe order. At most 8 entries can be filled, matching the array size.
                int[] arrPipesIndex = new int[8];
                for (nPipe = 0; nPipe < 8; nPipe++)
                {
                    if (_SystemConfig.PipeConfig[nPipe].WiNum == MdbCmd._DataSourceNum)
                    {
                        arrPipesIndex[nPipes] = nPipe;
                        nPipes++;
                    }
                }

                // The record is fetched before the nPipes check because the unbound case also
                // writes into it.
                DataRecord dr = GetDataRecordByType(MdbCmd);

                if (nPipes == 0)//нет ни одной используемой линии для этого счетчика, а не должен бы...
                {
                    // Index _DataSourceNum - 1 assumes source numbers start at 1. Only statuses
                    // become ERROR_CONFIG; the counter items keep their old values and timestamps,
                    // and the reply length is not checked on this path.
                    for (int i = 0; i < dr._wiData[MdbCmd._DataSourceNum - 1]._item.GetLength(0); i++)
                    {
                        dr._wiData[MdbCmd._DataSourceNum - 1]._item[i]._status = UniItem.Status.ERROR_CONFIG;
                    }
                    return 1;
                }

                // arrReadLength holds the three per-pipe field sizes and arrDaysUse the five
                // trailing sizes. Both feed the length sum and the decode offsets, so changing a
                // size here moves every later field.
                int [] arrReadLength = new int[3];
                arrHoursUse = null;
                arrDaysUse = new int[5];
                // In the YES case every field is a 4-byte float. Otherwise the temperature and all
                // five trailing values are 8-byte doubles. The fifth trailing value exists only
                // when _DeviceVersion is above 6; a size of 0 keeps it out of the expected length.
                if (MdbCmd._IsItogo == ModbusCommand.IsItogoEnum.YES)
                {   //mass float, pressure float, temperature float                
                    arrReadLength[0] = Marshal.SizeOf(fFloat);
                    arrReadLength[1] = Marshal.SizeOf(fFloat);
                    arrReadLength[2] = Marshal.SizeOf(fFloat);
                    arrDaysUse[0] = Marshal.SizeOf(fFloat);
                    arrDaysUse[1] = Marshal.SizeOf(fFloat);
                    arrDaysUse[2] = Marshal.SizeOf(fFloat);                    
                    arrDaysUse[3] = Marshal.SizeOf(fFloat);
                    if (_DeviceVersion > 6)
                    {                        
                        arrDaysUse[4] = Marshal.SizeOf(fFloat);
                    }
                    else
                    {                        
                        arrDaysUse[4] = 0;
                    }
                }
                else
                { //mass float, pressure float, temperature double                
                    arrReadLength[0] = Marshal.SizeOf(fFloat);
                    arrReadLength[1] = Marshal.SizeOf(fFloat);
                    arrReadLength[2] = Marshal.SizeOf(lDouble);
                    arrDaysUse[0] = Marshal.SizeOf(lDouble);
                    arrDaysUse[1] = Marshal.SizeOf(lDouble);
                    arrDaysUse[2] = Marshal.SizeOf(lDouble);                    
                    arrDaysUse[3] = Marshal.SizeOf(lDouble);
                    if (_DeviceVersion > 6)
                    {                        
                        arrDaysUse[4] = Marshal.SizeOf(lDouble);
                    }
                    else
                    {                        
                        arrDaysUse[4] = 0;
                    }
                }

                // Worked size: with IsItogo YES, 2 bound pipes and _DeviceVersion 7, each pipe
                // block is 4+4+4 = 12 bytes, giving 24, plus 5 × 4 = 20 trailing bytes, for 44 in
                // all. With IsItogo not YES, 1 pipe and version 6: 4+4+8 = 16, plus 4 × 8 = 32 and
                // a zero-length fifth field, for 48.
                int nMinLength = 0;
                int nArrReadLength = 0;
                for (int i = 0; i < arrReadLength.GetLength(0); i++)
                {
                    nArrReadLength += arrReadLength[i];
                }
                nMinLength = nArrReadLength * nPipes;
                for (int i = 0; i < arrDaysUse.GetLength(0); i++)
                {
                    nMinLength += arrDaysUse[i];
                }
                                
                byte[] fReadBuffer = new byte[nMinLength];

                // The reply must carry exactly this many payload bytes. The copy below starts at
                // _inBuffer index 3, and 5 bytes of _nBytesRead are not counted as payload. On a
                // mismatch the record is left unchanged; this method sets _BadWaitLength but never
                // clears it.
                if ((nMinLength) != _nBytesRead - 5)
                {
                    _BadWaitLength = true;
                    return 0;
                }
                Array.Copy(_inBuffer, 3, fReadBuffer, 0, nMinLength);

                // Pipe blocks fill the first nArrReadLength × nPipes bytes of the buffer, and each
                // block is decoded field by field in reply order.
                for (int i = 0; i < nPipes; i++)
                {
                    int nPipe1 = arrPipesIndex[i];
                    // The selected pipes already have WiNum equal to _DataSourceNum, so _IsUsed is
                    // 1 whenever the source number is nonzero, and these items get GOOD status.
                    dr._pipeData[nPipe1]._IsUsed = _SystemConfig.PipeConfig[nPipe1].WiNum != 0 ? (byte)1 : (byte)0;

                    int m = 0;
                    int curPos = 0;
                    for (; m < 3; m++)
                    {//0 - расход фактический масса (m, M), 1 - давление фактическое (P), 2 - температура фактическая (T)
                        double curV = 0;
                        // Offset of field m in block i. Example with float-only blocks: pipe block
                        // 1, field 2 starts at 12 × 1 + 8 = 20.
                        int cbyte = nArrReadLength * i + curPos;
                        // The field's slice goes through ReverseBytes before BitConverter reads it
                        // at the same offset. The size test below then picks float or double by
                        // the field's length.
                        ReverseBytes(fReadBuffer, cbyte, arrReadLength[m]);
                        if (arrReadLength[m] == Marshal.SizeOf(fFloat))
                        {
                            curV = BitConverter.ToSingle(fReadBuffer, cbyte);
                        }
                        else
                        {
                            // An 8-byte field is read as a double and cast to float before it is
                            // held in curV, so it keeps only single precision.
                            curV = (float)BitConverter.ToDouble(fReadBuffer, cbyte);
                        }
                        curPos += arrReadLength[m];

                        int ci = 0;
                        // Field m goes to pipe item slot 0, 5 or 10. Other slots of the pipe item
                        // array are filled by other readers, such as AnalizeReadWiNs.
                        switch (m)
                        {
                            case 0:
                                {
                                    ci = 0;
                                    break;
                                }
                            case 1:
                                {
                                    ci = 5;
                                    break;
                                }
                            case 2:
                                {
                                    ci = 10;
                                    break;
                                }
                            default:
                                throw new UserException("AnalizeReadWiValues", this._Services);
                        }
                        dr._pipeData[nPipe1]._item[ci]._value = curV;
                        dr._pipeData[nPipe1]._item[ci]._status = (UniItem.Status)(dr._pipeData[nPipe1]._IsUsed > 0 ? UniItem.Status.GOOD : UniItem.Status.ERROR_CONFIG);
                        dr._pipeData[nPipe1]._item[ci]._time = DateTime.Now;
                    }
                }

                int m1 = 0;
                int curPos1 = 0;
                // The trailing values start right after all pipe blocks and are read in the same
                // way, one slice at a time.
                for (; m1 < arrDaysUse.GetLength(0); m1++)
                {//0 - Время ГВС(C_GVScold), 1 - Время Теплосеть (C_heat), 3 - Время Тр-с (C_trub), 4 - Время Heat Test (C_HeatTest)
                    double curV = 0;
                    int cbyte = nArrReadLength * nPipes + curPos1;
                    UniItem.Status uniStatus = UniItem.Status.GOOD;
                    // A field sized 0 (the fifth on _DeviceVersion 6 or lower) starts at the end
                    // of the buffer, fails this test, and is stored as 0 with ERROR_CONFIG.
                    // Example: float layout, 2 pipes, version 6 gives a 40-byte buffer, and the
                    // fifth field's cbyte is 24 + 16 = 40.
                    if (cbyte < fReadBuffer.GetLength(0))
                    {
                        ReverseBytes(fReadBuffer, cbyte, arrDaysUse[m1]);
                        if (arrDaysUse[m1] == Marshal.SizeOf(fFloat))
                        {
                            curV = BitConverter.ToSingle(fReadBuffer, cbyte);
                        }
                        else
                        {
                            curV = (float)BitConverter.ToDouble(fReadBuffer, cbyte);
                        }
                    }
                    else
                    {
                        curV = 0;
                        uniStatus=UniItem.Status.ERROR_CONFIG;
                    }

                    curPos1 += arrDaysUse[m1];

                    int ci = 0;
                    switch (m1)
                    {
                        case 0:
                            {
                                ci = 19;
                                break;
                            }
                        case 1:
                            {
                                ci = 22;
                                break;
                            }
                        case 2:
                            {
                                ci = 25;
                                break;
                            }
                        case 3:
                            {
                                ci = 28;
                                break;
                            }
                        case 4:
                            {
                                ci = 31;
                                break;
                            }
                        default:
                            throw new UserException("AnalizeReadWiValues", this._Services);
                    }
                    // ci runs 19, 22, 25, 28, 31 and is shifted by 19, so the five values land in
                    // counter items 0, 3, 6, 9 and 12.
                    dr._wiData[MdbCmd._DataSourceNum - 1]._item[ci - 19]._value = curV;
                    dr._wiData[MdbCmd._DataSourceNum - 1]._item[ci - 19]._status = uniStatus;
                    dr._wiData[MdbCmd._DataSourceNum - 1]._item[ci - 19]._time = DateTime.Now;
                }
            }
            return 1;
        }           
                
        /// <summary>
        /// Sets uniItem to the label of one extra temperature or dP value. Each kind has its own
        /// configuration test: TExtraUse of PipeConfig entry 5, 6, 7 or 4, Tv_pomMeasure, or either
        /// of the first two RegulType entries equal to 4 for dP. Kinds whose test fails get "Не
        /// исп." with ERROR_CONFIG. The same tests decide the item statuses in
        /// AnalizeReadExtTValues and the units in CreateUnitTypeForExtTValue.
        /// </summary>
        public void CreateNameForExtTValue(UniItem uniItem, ItemAttributesVkt5 iAttr)
        {
            uniItem._time = DateTime.Now;


            switch (iAttr.SourceName)
            {
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_T_XW_NAME:
                    {
                        if (_SystemConfig.PipeConfig[5].TExtraUse != 0)
                        {
                            uniItem._value = "Тхв";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1_NAME:
                    {
                        if (_SystemConfig.Tv_pomMeasure != 0)
                        {
                            uniItem._value = "Тпом1";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2_NAME:
                    {
                        // POM2 is tied to PipeConfig[6], while POM1 above is tied to Tv_pomMeasure
                        // rather than to a PipeConfig entry.
                        if (_SystemConfig.PipeConfig[6].TExtraUse != 0)
                        {
                            uniItem._value = "Тпом2";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW_NAME:
                    {
                        if (_SystemConfig.PipeConfig[7].TExtraUse != 0)
                        {
                            uniItem._value = "Тнв";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO_NAME:
                    {
                        if (_SystemConfig.PipeConfig[4].TExtraUse != 0)
                        {
                            uniItem._value = "Тсо";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP_NAME:
                    {
                        // dP counts as in use when either of the first two RegulType entries is 4;
                        // no other RegulType entries are read.
                        if (_SystemConfig.RegulType[0] == 4 ||
                            _SystemConfig.RegulType[1] == 4)
                        {
                            uniItem._value = "dP/P";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                default:
                    // An unknown kind raises UserException after the timestamp has already been
                    // set.
                    throw new UserException("CreateNameForExtTValue", this._Services);
            }
            return;
        }

        /// <summary>
        /// Sets uniItem to the unit text for an extra value, using the same enable tests as
        /// CreateNameForExtTValue. Every temperature kind gets the same fixed unit text when
        /// enabled. Only the dP kind consults _attributesArrayAll: it reads IsSi from an
        /// EXT_T_VAL_DP attribute to choose between two pressure units.
        /// </summary>
        public void CreateUnitTypeForExtTValue(UniItem uniItem, ItemAttributesVkt5 iAttr)
        {
            uniItem._time = DateTime.Now;


            switch (iAttr.SourceName)
            {
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_T_XW_UNIT_TYPE:
                    {
                        if (_SystemConfig.PipeConfig[5].TExtraUse != 0)
                        {
                            uniItem._value = "гр.С";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1_UNIT_TYPE:
                    {
                        if (_SystemConfig.Tv_pomMeasure != 0)
                        {
                            uniItem._value = "гр.С";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2_UNIT_TYPE:
                    {
                        if (_SystemConfig.PipeConfig[6].TExtraUse != 0)
                        {
                            uniItem._value = "гр.С";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW_UNIT_TYPE:
                    {
                        if (_SystemConfig.PipeConfig[7].TExtraUse != 0)
                        {
                            uniItem._value = "гр.С";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO_UNIT_TYPE:
                    {
                        if (_SystemConfig.PipeConfig[4].TExtraUse != 0)
                        {
                            uniItem._value = "гр.С";
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                case ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP_UNIT_TYPE:
                    {

                        // The search matches on SourceName alone, so the first EXT_T_VAL_DP
                        // attribute in the array is used whatever its SourceNum.
                        ItemAttributesVkt5Array arrayAttr = null;
                        ItemAttributesVkt5 iAttrCurrSearch = null;
                        arrayAttr = _attributesArrayAll;//так быстрее работает чем динамический каст из _attributes                        
                        for (int nPipe = 0; nPipe < arrayAttr.GetCount(); nPipe++)
                        {
                            ItemAttributesVkt5 iAttrCurr = arrayAttr.GetAt(nPipe);
                            if (iAttrCurr.SourceName == ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP)
                            {
                                iAttrCurrSearch = iAttrCurr;
                                break;
                            }
                        }

                        if (iAttrCurrSearch == null)//если ед. измерения для теплового параметра (GetUnitType) не найден в массиве атрибутов - ставим <Undefined>
                        {
                            uniItem._value = "<Undefined>";
                            uniItem._status = UniItem.Status.GOOD;
                            return;
                        }

                        bool IsSi = iAttrCurrSearch.IsSi;

                        // The lookup runs before this test, so a missing attribute gives
                        // "<Undefined>" with GOOD even when dP is not in use. When the attribute
                        // is found, IsSi true gives "МПа" and false gives "кг/см2".
                        if (_SystemConfig.RegulType[0] == 4 ||
                            _SystemConfig.RegulType[1] == 4)
                        {
                            if (IsSi)
                            {
                                uniItem._value = "МПа";
                            }
                            else
                            {
                                uniItem._value = "кг/см2";
                            }
                            uniItem._status = UniItem.Status.GOOD;
                        }
                        else
                        {
                            uniItem._value = "Не исп.";
                            uniItem._status = UniItem.Status.ERROR_CONFIG;
                        }
                        break;
                    }
                default:
                    throw new UserException("CreateUnitTypeForExtTValue", this._Services);
            }
            return;
        }
        
        /// <summary>
        /// Decodes mass, pressure and temperature for all 8 pipes at once, without filtering by
        /// counter. Each block is 12 bytes when IsItogo is YES and 16 when the temperature is a
        /// double, so the payload must be 96 or 128 bytes. A value is written for every pipe, and
        /// pipes with WiNum 0 get ERROR_CONFIG status. Returns 0 with _BadWaitLength on a length
        /// mismatch, and 1 otherwise.
        /// </summary>
        public int AnalizeReadPipeValues(ModbusCommand MdbCmd)
        {
            float fFloat = 0;
            double lDouble = 0;
            int[] arrDataTypesLength = null;
            byte[] fReadBuffer = null;
            int nPipeLength = 0;
            int nAllLength = 0;

            if (MdbCmd._IsItogo == ModbusCommand.IsItogoEnum.YES)
            {
                arrDataTypesLength = new int[3] {Marshal.SizeOf(fFloat), Marshal.SizeOf(fFloat), Marshal.SizeOf(fFloat)};//mass float, pressure float, temperature float                
            }
            else
            {
                arrDataTypesLength = new int[3] { Marshal.SizeOf(fFloat), Marshal.SizeOf(fFloat), Marshal.SizeOf(lDouble) };//mass float, pressure float, temperature double
            }

            for (int i = 0; i < 3; i++)
            {
                nPipeLength += arrDataTypesLength[i];
            }
            // The count of 8 blocks is fixed and does not depend on how many pipes the
            // configuration uses.
            nAllLength = nPipeLength * 8;

            fReadBuffer = new byte[nAllLength];

            if ((nAllLength) != _nBytesRead - 5)
            {
                _BadWaitLength = true;
                return 0;
            }
            Array.Copy(_inBuffer, 3, fReadBuffer, 0, nAllLength);

            // Unlike the counter readers, this method fetches the record only after the length
            // check passes.
            DataRecord dr = GetDataRecordByType(MdbCmd);
            for (int nPipe = 0; nPipe < 8; nPipe++)
            {
                // _IsUsed is refreshed from the configuration on every decode. A pipe whose WiNum
                // is 0 at this point gets ERROR_CONFIG, but its decoded value is still stored.
                dr._pipeData[nPipe]._IsUsed = _SystemConfig.PipeConfig[nPipe].WiNum != 0 ? (byte)1 : (byte)0;

                int m = 0;
                int curPos = 0;
                for (; m < 3; m++)
                {
                    //0 - расход фактический масса (m, M), 1 - давление фактическое (P), 2 - температура фактическая (T)
                    double curV = 0;
                    // Example with the double layout: pipe 3, field 2 starts at 16 × 3 + 8 = 56.
                    int cbyte = nPipeLength * nPipe + curPos;
                    ReverseBytes(fReadBuffer, cbyte, arrDataTypesLength[m]);
                    if (arrDataTypesLength[m] == Marshal.SizeOf(fFloat))
                    {
                        curV = BitConverter.ToSingle(fReadBuffer, cbyte);
                    }
                    else
                    {
                        curV = (float)BitConverter.ToDouble(fReadBuffer, cbyte);
                    }
                    curPos += arrDataTypesLength[m];

                    int ci = 0;
                    switch (m)
                    {
                        case 0:
                            {
                                ci = 0;
                                break;
                            }
                        case 1:
                            {
                                ci = 5;
                                break;
                            }
                        case 2:
                            {
                                ci = 10;
                                break;
                            }
                        default:
                            throw new UserException("AnalizeReadPipeValues", this._Services);
                    }
                    // These are the same slots 0, 5 and 10 that AnalizeReadWiValues writes, so
                    // both readers overwrite the same pipe items.
                    dr._pipeData[nPipe]._item[ci]._value = curV;
                    dr._pipeData[nPipe]._item[ci]._status = (UniItem.Status)(dr._pipeData[nPipe]._IsUsed > 0 ? UniItem.Status.GOOD : UniItem.Status.ERROR_CONFIG);
                    dr._pipeData[nPipe]._item[ci]._time = DateTime.Now;
                }
            }
            return 1;
        }

        /// <summary>
        /// Decodes a reply of 16-bit unsigned integers for counter MdbCmd._DataSourceNum: nine per
        /// bound pipe, then up to nine counter-level values. The first three trailing values are
        /// always present. The other six are present only when _DeviceVersion is above 6,
        /// _SystemConfig.TypeWed is 2 and the command is an hourly or daily archive read. The
        /// return values and the unbound-counter path match AnalizeReadWiValues.
        /// </summary>
        public int AnalizeReadWiNs(ModbusCommand MdbCmd)
        {
            int nPipes = 0;
            int nPipe = 0;
            ushort iShort = 0;

            int[] arrDataUse = null;
            int[] arrDataUse1 = null;

            {
                // Bound pipes are collected in ascending index order, and block i is decoded into
                // pipe arrPipesIndex[i].
                int[] arrPipesIndex = new int[8];
                for (nPipe = 0; nPipe < 8; nPipe++)
                {
                    if (_SystemConfig.PipeConfig[nPipe].WiNum == MdbCmd._DataSourceNum)
                    {
                        arrPipesIndex[nPipes] = nPipe;
                        nPipes++;
                    }
                }

                DataRecord dr = GetDataRecordByType(MdbCmd);

                if (nPipes == 0)//нет ни одной используемой линии для этого счетчика, а не должен бы...
                {
                    for (int i = 0; i < dr._wiData[MdbCmd._DataSourceNum - 1]._item.GetLength(0); i++)
                    {
                        dr._wiData[MdbCmd._DataSourceNum - 1]._item[i]._status = UniItem.Status.ERROR_CONFIG;
                    }
                    return 1;
                }

                // Each per-pipe field is 2 bytes, so one pipe block is 18 bytes.
                arrDataUse = new int[9];
                for (int i = 0; i < arrDataUse.GetLength(0); i++)
                {
                    arrDataUse[i] = Marshal.SizeOf(iShort);
                }

                arrDataUse1 = new int[9];
                for (int i = 0; i < arrDataUse1.GetLength(0); i++)
                {
                    if (i < 3)
                    {
                        arrDataUse1[i] = Marshal.SizeOf(iShort);
                    }
                    else
                    {
                        // Entries 3 to 8 get size 2 only when all three conditions hold. If the
                        // version and TypeWed match but the archive kind is neither hourly nor
                        // daily, the entry is not assigned and keeps the 0 from array creation,
                        // the same result as the else branch.
                        if (_DeviceVersion > 6 &&
                            _SystemConfig.TypeWed == 2)
                        {
                            if (MdbCmd._IsArchive == ModbusCommand.IsArchiveEnum.ARCH_HOUR ||
                                MdbCmd._IsArchive == ModbusCommand.IsArchiveEnum.ARCH_DAILY)
                            {
                                arrDataUse1[i] = Marshal.SizeOf(iShort);
                            }
                        }
                        else
                        {
                            arrDataUse1[i] = 0;
                        }
                    }
                }

                // Worked size: 2 bound pipes give 36 bytes. Adding 3 × 2 = 6 gives 42, or 36 + 18
                // = 54 when all nine trailing fields are present.
                int nLength1 = 0;
                int nLenPipe = 0;
                for (int i = 0; i < arrDataUse.GetLength(0); i++)
                {
                    nLenPipe += arrDataUse[i];
                }
                nLength1 = nLenPipe * nPipes;
                for (int i = 0; i < arrDataUse1.GetLength(0); i++)
                {
                    nLength1 += arrDataUse1[i];
                }

                byte[] fReadBuffer = new byte[nLength1];

                if ((nLength1) != _nBytesRead - 5)
                {
                    _BadWaitLength = true;
                    return 0;
                }
                Array.Copy(_inBuffer, 3, fReadBuffer, 0, nLength1);

                for (int i = 0; i < nPipes; i++)
                {
                    int nPipe1 = arrPipesIndex[i];
                    dr._pipeData[nPipe1]._IsUsed = _SystemConfig.PipeConfig[nPipe1].WiNum != 0 ? (byte)1 : (byte)0;

                    int m = 0;
                    int curPos = 0;
                    for (; m < arrDataUse.GetLength(0); m++)
                    {//0 - T-1 (T_Input), 1 - T-2 (T_Output), 2 - G-1(Q_1), 3 - G-2 (Q_2),4 - G-3 (Q_3), 5 - Time (T_Rabot), 9 - Percent (Procent)                    
                        double curV = 0;
                        int cbyte = nLenPipe * i + curPos;
                        ReverseBytes(fReadBuffer, cbyte, arrDataUse[m]);
                        // Values are unsigned 16-bit, so they range from 0 to 65535, and they are
                        // stored as doubles without scaling.
                        curV = BitConverter.ToUInt16(fReadBuffer, cbyte);
                        curPos += arrDataUse[m];

                        int ci = 0;
                        // Fields 0 to 8 go to pipe item slots 4, 3, 9, 8, 14, 13, 15, 16 and 17,
                        // so the order in the reply differs from the slot order.
                        switch (m)
                        {
                            case 0:
                                {
                                    ci = 4;
                                    break;
                                }
                            case 1:
                                {
                                    ci = 3;
                                    break;
                                }
                            case 2:
                                {
                                    ci = 9;
                                    break;
                                }
                            case 3:
                                {
                                    ci = 8;
                                    break;
                                }
                            case 4:
                                {
                                    ci = 14;
                                    break;
                                }
                            case 5:
                                {
                                    ci = 13;
                                    break;
                                }
                            case 6:
                                {
                                    ci = 15;
                                    break;
                                }
                            case 7:
                                {
                                    ci = 16;
                                    break;
                                }
                            case 8:
                                {
                                    ci = 17;
                                    break;
                                }
                            default:
                                throw new UserException("AnalizeReadWiNs", this._Services);
                        }
                        // The status follows _IsUsed, which is 1 here for any nonzero source
                        // number.
                        dr._pipeData[nPipe1]._item[ci]._value = curV;
                        dr._pipeData[nPipe1]._item[ci]._status = (UniItem.Status)(dr._pipeData[nPipe1]._IsUsed > 0 ? UniItem.Status.GOOD : UniItem.Status.ERROR_CONFIG);
                        dr._pipeData[nPipe1]._item[ci]._time = DateTime.Now;
                    }
                }

                int m1 = 0;
                int curPos1 = 0;
                for (; m1 < arrDataUse1.GetLength(0); m1++)
                {//3 - Q_Sum, 4 - Potr_Baka_Bemt, 0 - error0, 1 - error1, 2 - status, 5 - QGWS, 6 - QWS, 7 - M, 8 - P
                    double curV = 0;
                    int cbyte = nLenPipe * nPipes + curPos1;
                    UniItem.Status uniStatus = UniItem.Status.GOOD;
                    // When only three trailing fields are present, fields 3 to 8 start at the end
                    // of the buffer and are stored as 0 with ERROR_CONFIG. Example: 2 pipes and a
                    // 42-byte buffer; field 3 has cbyte 36 + 6 = 42, which is not below 42.
                    if (cbyte < fReadBuffer.GetLength(0))
                    {
                        ReverseBytes(fReadBuffer, cbyte, arrDataUse1[m1]);
                        curV = BitConverter.ToUInt16(fReadBuffer, cbyte);
                    }
                    else
                    {
                        curV = 0;
                        uniStatus = UniItem.Status.ERROR_CONFIG;
                    }
                    curPos1 += arrDataUse1[m1];

                    int ci = 0;
                    switch (m1)
                    {
                        case 0:
                            {
                                ci = 33;
                                break;
                            }
                        case 1:
                            {
                                ci = 34;
                                break;
                            }
                        case 2:
                            {
                                ci = 32;
                                break;
                            }
                        case 3:
                            {
                                ci = 35;
                                break;
                            }
                        case 4:
                            {
                                ci = 36;
                                break;
                            }
                        case 5:
                            {
                                ci = 37;
                                break;
                            }
                        case 6:
                            {
                                ci = 38;
                                break;
                            }
                        case 7:
                            {
                                ci = 39;
                                break;
                            }
                        case 8:
                            {
                                ci = 40;
                                break;
                            }
                        default:
                            throw new UserException("AnalizeReadWiNs", this._Services);
                    }
                    // ci minus 19 maps trailing fields 0 to 8 to counter items 14, 15, 13, 16, 17,
                    // 18, 19, 20 and 21. These lie past items 0 to 12, which AnalizeReadWiValues
                    // writes.
                    dr._wiData[MdbCmd._DataSourceNum - 1]._item[ci - 19]._value = curV;
                    dr._wiData[MdbCmd._DataSourceNum - 1]._item[ci - 19]._status = uniStatus;
                    dr._wiData[MdbCmd._DataSourceNum - 1]._item[ci - 19]._time = DateTime.Now;
                }
            }
            
            return 1;
        }

        /// <summary>
        /// Decodes six 4-byte floats, 24 bytes in all, into the extra-value record. Every value is
        /// stored whatever the configuration says. The status is GOOD only when the matching enable
        /// test from CreateNameForExtTValue holds, and ERROR_CONFIG otherwise. Returns 0 with
        /// _BadWaitLength when the payload is not 24 bytes, and 1 otherwise.
        /// </summary>
        public int AnalizeReadExtTValues(ModbusCommand MdbCmd)
        {
            int nLength = 0;
            float fFloat = 0;
            int[] arrDataTypesLength = new int[6] {Marshal.SizeOf(fFloat), Marshal.SizeOf(fFloat), Marshal.SizeOf(fFloat),
                Marshal.SizeOf(fFloat), Marshal.SizeOf(fFloat), Marshal.SizeOf(fFloat)};
            byte[] fReadBuffer = null;
            // The record is fetched before the length check, but nothing is written to it on a
            // mismatch.
            DataRecord dr = GetDataRecordByType(MdbCmd);            
            
            for (int i = 0; i < arrDataTypesLength.GetLength(0); i++)
            {
                nLength += arrDataTypesLength[i];
            }
            
            fReadBuffer = new byte[nLength];

            if (nLength != _nBytesRead - 5)
            {
                _BadWaitLength = true;
                return 0;
            }
            Array.Copy(_inBuffer, 3, fReadBuffer, 0, nLength);

            int m = 0;
            int curPos = 0;
            for (; m < arrDataTypesLength.GetLength(0); m++)
            {//0 - T-Хв (T_GVS), 1- Т-поМ (T_Subt), 2 - Т-НВ (T_Normal1), 3 - Т-СО (T_Suzdanie1), 4 - ДP/P (D_Pdelta), 5 - Т-поВ (T_Hot1)
                double curV = 0;
                // There is no per-pipe offset here: the fields are consecutive, so field m starts
                // at 4 × m.
                int cbyte = curPos;
                ReverseBytes(fReadBuffer, cbyte, arrDataTypesLength[m]);
                curV = BitConverter.ToSingle(fReadBuffer, cbyte);
                curPos += arrDataTypesLength[m];

                int ci = 0;
                // The status starts as ERROR_CONFIG and is raised to GOOD only inside the case
                // whose configuration test passes.
                UniItem.Status uniStatus = UniItem.Status.ERROR_CONFIG;
                // ci minus 41 places fields 0 to 5 at items 0, 6, 9, 12, 15 and 3. Field 1 is
                // checked against PipeConfig[6], like the POM2 name, and field 5 against
                // Tv_pomMeasure, like the POM1 name.
                switch (m)
                {
                    case 0:
                        {
                            if (_SystemConfig.PipeConfig[5].TExtraUse != 0)
                            {
                                uniStatus = UniItem.Status.GOOD;
                            }
                            ci = 41;
                            break;
                        }
                    case 1:
                        {
                            if (_SystemConfig.PipeConfig[6].TExtraUse != 0)
                            {
                                uniStatus = UniItem.Status.GOOD;
                            }
                            ci = 47;
                            break;
                        }
                    case 2:
                        {
                            if (_SystemConfig.PipeConfig[7].TExtraUse != 0)
                            {
                                uniStatus = UniItem.Status.GOOD;
                            }
                            ci = 50;
                            break;
                        }
                    case 3:
                        {
                            if (_SystemConfig.PipeConfig[4].TExtraUse != 0)
                            {
                                uniStatus = UniItem.Status.GOOD;
                            }
                            ci = 53;
                            break;
                        }
                    case 4:
                        {
                            if (_SystemConfig.RegulType[0] == 4 ||
                                _SystemConfig.RegulType[1] == 4)
                            {
                                uniStatus = UniItem.Status.GOOD;
                            }
                            ci = 56;
                            break;
                        }
                    case 5:
                        {
                            if (_SystemConfig.Tv_pomMeasure != 0)
                            {
                                uniStatus = UniItem.Status.GOOD;
                            }
                            ci = 44;
                            break;
                        }
                    default:
                        throw new UserException("AnalizeReadPipeValues", this._Services);
                }
                // Each item's timestamp is the time of decoding, not a time carried in the reply.
                dr._extTData._item[ci - 41]._value = curV;
                dr._extTData._item[ci - 41]._status = uniStatus;
                dr._extTData._item[ci - 41]._time = DateTime.Now;
            }            
            return 1;           
        }
    }
}
