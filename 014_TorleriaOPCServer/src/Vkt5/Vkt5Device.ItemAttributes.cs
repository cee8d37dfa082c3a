/*
 * Turns a VKT-5 variable kind string, a dot-separated path, into the fields of an
 * ItemAttributesVkt5 object that archive and trend uploads share. The method reads the path from
 * left to right. A "Display." prefix is passed to ParseItemAttributesVkt5Common4Display. A kind
 * with no dot must be one of four device-wide names. Otherwise the first segment picks the pipe,
 * heat-input or external-sensor group, and the later segments pick a channel number, a quantity
 * and a field. Results are written straight into iAttr rather than returned, and any segment that
 * isn't recognised raises a UserException built with the device's _Services, so iAttr may already
 * be partly filled when parsing fails.
 */
using System;
using System.Collections.Generic;
using AlvaVio.MasterOpc;
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Vkt5
{
    /// <summary>
    /// Класс, представляющий устройство ВКТ-5.
    /// </summary>
    internal partial class Vkt5Device: BasicDevice
    {
        /// <summary>
        /// Осуществляет общий разбор атрибутов переменных ВКТ5,
        /// которые являются общими для выгрузок архивов и трендов.
        /// </summary>
        /// <param name="item"> СОРС-переменная ОРС-сервера. </param>
        /// <param name="iAttr"> Представление атрибутов переменной ВКТ5. </param>
        /// <param name="kind"> Представление типа переменной опроса в виде строки 
        /// в соответствии с терминологией ПС-5. </param> 
        /// <param name="archiveType"> Представление типа архива для переменной. </param>
        /// <remarks> Метод не выполняет разбор общих для всех атрибутов
        /// переменной - адрес устройства и период опроса. Разбор должен
        /// был выполняться до вызова метода.</remarks>
        public void ParseItemAttributesVkt5Common(
            DriverItem item,
            ItemAttributesVkt5 iAttr,
            string kind,
            ItemAttributesVkt5.ARCHIVE_TYPE archiveType)
        {
            // pos holds the index of the next dot as the string is used up segment by segment, and
            // temp holds the segment just cut off; both are reused by every branch below, so each
            // branch resets them before reading them.
            int    pos   = -1;
            string temp  = "";
            string temp1 = "";         

            // ArchiveType is stored before any branching, so it is set on every path, including
            // the Display branch that returns early, and it stays set even when a later step
            // throws.
            iAttr.ArchiveType = archiveType;            

            /// Обработка вида 'Архив.День.Display.ХХХХ
            if (kind.StartsWith("Display."))
            {
                // Replace removes every occurrence of "Display." from kind, not only the leading
                // one, so whatever follows the prefix is passed on without it; StartsWith uses the
                // current culture, while the later string comparisons in this method are exact
                // ordinal matches.
                kind = kind.Replace("Display.", "");

                // The shortened kind goes on with the same item, iAttr and archiveType; IsSi,
                // DataSource, SourceNum and the other fields set further down are not touched here
                // on this path.
                this.ParseItemAttributesVkt5Common4Display(
                    item, iAttr, kind, archiveType);

                // Returning here keeps the dotted-path parser below from also running on the
                // Display remainder, which could otherwise throw or overwrite what the Display
                // parser stored.
                return;
            }
            

            /// Точка должна быть
            pos = kind.IndexOf(".");

            /// Если точки нет - это должен быть тип 'Общие'
            if (pos == -1)
            {
                // With no dot, only four device-wide names are accepted, matched exactly and
                // case-sensitively; each sets DataSource COMMON, SourceNum 1 and BigSourceName
                // VALUE and differs only in SourceName. IsSi is not assigned on this path, so
                // iAttr keeps whatever IsSi it already had.
                switch (kind)
                {
                    // "ArchStart" maps to SOURCE_NAME.END_EXT_T, while the other three names map
                    // to SOURCE_NAME members prefixed COMMON_; the pairing is fixed by these cases
                    // and nothing else in this method reads it.
                    case "ArchStart":

                        iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.COMMON;
                        // SourceNum is fixed at 1 for all four device-wide entries, unlike the
                        // pipe and heat-input branches, where it is parsed from the string.
                        iAttr.SourceNum  = 1;
                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.END_EXT_T;
                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                        break;

                    // "ArchEnd" differs from "ArchStart" only in SourceName, which is
                    // COMMON_ARCH_END here.
                    case "ArchEnd":

                        iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.COMMON;
                        iAttr.SourceNum  = 1;
                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.COMMON_ARCH_END;
                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                        break;

                    // "ResetDate" sets SourceName COMMON_RESET_DATE, with the same COMMON source,
                    // number 1 and VALUE class as its neighbours.
                    case "ResetDate":

                        iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.COMMON;
                        iAttr.SourceNum  = 1;
                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.COMMON_RESET_DATE;
                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                        break;

                    // "TimeCurrent" sets SourceName COMMON_TIME_CURRENT; like the others it leaves
                    // _valueType as it was.
                    case "TimeCurrent":

                        iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.COMMON;
                        iAttr.SourceNum  = 1;
                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.COMMON_TIME_CURRENT;
                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                        break;

                    default:

                        // Any other kind without a dot ends here, including an empty string, for
                        // which IndexOf returns -1; the message quotes item._options.Kind, the
                        // configured kind, not the local kind.
                        throw new UserException(string.Format(
                            "Исключение при анализе типа переменной (1) ({0})",
                                item._options.Kind),
                                    _Services);
                }
                
                // Returning here skips the unit-type lookup below, which is done only for dotted
                // kinds.
                return;
            }            
            else
            {
                /// Если точка была найдена, то до точки должен быть указан
                /// тип подустройства - трубопровод, вход тепла или внешняя температура.
                /// Получаем подстроку до точки, т.е. тип подустройства.
                temp = kind.Substring(0, pos);

                /// Для оперделения требуемого типа единицы измерений
                /// переменной извлекаем значение свойства 'Единицы измерения' -
                /// либо 'СИ'. либо 'МКС'.
                bool   IsSi   = true;
                // synUnitType stays empty when the item has no "UnitType" property; in that case
                // neither comparison is reached and IsSi keeps its default of true, so SI units
                // are assumed.
                string synUnitType = "";
                // Find looks up the item's configured property by name; a null result means the
                // property is absent, which is allowed and means SI.
                IProperty prop = item._options.Properties.Find("UnitType");
                if (prop != null)
                {
                    // The cast expects the property value to be a string; a null value becomes a
                    // null string and fails both comparisons below, so it reaches the
                    // UserException branch, while a value of another type makes the cast itself
                    // throw InvalidCastException.
                    synUnitType = (string)prop.Value;

                    // Only the exact strings "СИ" and "МКС" are accepted; a value with extra
                    // spaces or different letter case falls through to the exception.
                    if (synUnitType == "СИ")
                    {
                        IsSi = true;
                    }
                    else if (synUnitType == "МКС")
                    {
                        IsSi = false;
                    }
                    else
                    {
                        // This message reads the kind through iAttr.DriverItem rather than through
                        // the item parameter, unlike the other messages in this method.
                        throw new UserException(string.Format(
                            "Некорректное значение свойства 'Единицы измерения' для переменной {0}!",
                                iAttr.DriverItem._options.Kind), _Services);
                    }
                }
                // IsSi is stored before the group is known, so it is set for every dotted kind,
                // including Name and UnitType fields and kinds that are rejected further down.
                iAttr.IsSi = IsSi;
                
                /// Выбор по типу подустройства
                switch (temp)
                {
                    // Pipe kinds have the form "Pipes.PipeN.Quantity.Field"; for example
                    // "Pipes.Pipe3.T.Value" yields SourceNum 3, SourceName PIPE_VAL_T,
                    // BigSourceName VALUE and _valueType T.
                    case "Pipes":

                        // DataSource is set to PIPE before the rest of the path is checked, so it
                        // remains PIPE on iAttr if one of the checks below throws.
                        iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.PIPE;

                        /// Удаляем часть имени до первой точки.
                        kind = kind.Replace("Pipes.", "");

                        /// Ищем уже следующую точку.
                        pos = kind.IndexOf(".");

                        /// Если не была найдена, то это ошибка - 
                        /// должен быть указан тоже тип подустройства - Трубопровод 1 или 2...
                        if (pos == -1)
                        {
                            // Reached when nothing follows the channel segment, e.g.
                            // "Pipes.Pipe1", which becomes "Pipe1" and has no further dot.
                            throw new UserException(
                                string.Format(
                                    "Исключение при анализе типа переменной (1) ({0})",
                                        item._options.Kind),
                                            _Services);
                        }
                        else
                        {
                            // For "Pipe3.T.Value" pos is 5, so temp becomes "Pipe3".
                            temp = kind.Substring(0, pos);
                            // Remove drops the channel segment together with its dot, so kind
                            // becomes "T.Value" and starts at the quantity.
                            kind = kind.Remove(0, pos + 1);

                            /// Преобразуем temp к виду 'Pipe4' убирая префикс 'Pipe' - 4.
                            pos = temp.IndexOf("Pipe");
                            // IndexOf must return exactly 0, meaning the segment starts with
                            // "Pipe"; "XPipe2" gives 1 and "Wi2" gives -1, and both are rejected.
                            if (pos != 0)
                            {
                                throw new UserException(
                                    string.Format(
                                        "Исключение при анализе типа переменной (1) ({0})",
                                            item._options.Kind),
                                                _Services);
                            }
                            // Stripping "Pipe" leaves only the number text, e.g. "3" from "Pipe3".
                            temp = temp.Replace("Pipe", "");

                            // int.Parse accepts "03" as 3, but throws FormatException rather than
                            // UserException for an empty remainder, as with a bare "Pipe" segment,
                            // or for letters, as with "PipeA".
                            int pipeNum = int.Parse(temp);
                            // Pipe numbers 1 to 8 inclusive are accepted; "Pipe0" and "Pipe9"
                            // parse but are rejected here with the "invalid value" message instead
                            // of the parse-error one.
                            if (pipeNum < 1 || pipeNum > 8)
                            {
                                throw new UserException(
                                    string.Format(
                                        "Недопустимое значение переменной ({0})",
                                            item._options.Kind),
                                                _Services);
                            }
                            // SourceNum carries the pipe number, so "Pipe3" gives 3.
                            iAttr.SourceNum = pipeNum;                            
                                                   
                            /// После удаления префикса 'PipeN' должна быть точка и соответствующее
                            /// значение - T, P, M, Ns.
                            pos = kind.IndexOf(".");
                            // A quantity must be followed by a field: "T.Value" passes, while a
                            // bare "T" or a bare "Ns" has no dot and is rejected.
                            if (pos == -1)
                            {
                                throw new UserException(
                                    string.Format(
                                        "Исключение при анализе типа переменной (1) ({0})",
                                            item._options.Kind),
                                                _Services);
                            }

                            // For "T.Value" pos is 1, so temp becomes "T".
                            temp = kind.Substring(0, pos);
                            // Only the first dot is consumed, so a field such as "Ns.Min" stays
                            // whole in kind and is matched below as one string;
                            // "Pipes.Pipe2.T.Ns.Min" gives temp "T" and kind "Ns.Min".
                            kind = kind.Remove(0, pos + 1);

                            // Four quantities are recognised under a pipe. T, P and M accept Name,
                            // UnitType, Value, Ns.Min and Ns.Max, with Ns.Gsit added for M, while
                            // Ns accepts Sost, NoPwrCnt and Tdisb.
                            switch (temp)
                            {
                                
                                case "T":

                                    // BigSourceName groups the fields: NAME for Name, UNIT_TYPE
                                    // for UnitType, VALUE for Value and for Ns status entries, and
                                    // NS for the Ns.Min, Ns.Max and Ns.Gsit limits.
                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_T_NAME;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_T_UNIT_TYPE;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        // Only the Value field assigns _valueType, T here; Name,
                                        // UnitType and the Ns limits leave _valueType as it was
                                        // before the call.
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_T;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        iAttr._valueType    = ItemAttributesVkt5.VALUE_TYPE.T;
                                    }
                                    else if (kind == "Ns.Min")
                                    {
                                        // Ns.Min and Ns.Max select the lower and upper limit
                                        // entries for this quantity and use the NS class instead
                                        // of VALUE.
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_TMIN;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Max")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_TMAX;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else
                                    {
                                        // Any other field after "T", including one in a different
                                        // letter case such as "value", is rejected.
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    // This break leaves only the quantity switch; the break after
                                    // it closes the Pipes case of the outer switch.
                                    break;
                                
                               // Pressure has the same set of fields as temperature; its Value
                               // sets _valueType P.
                               case "P":

                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_P_NAME;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_P_UNIT_TYPE;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")                                 
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_P;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        // _valueType P is assigned only for Value, as with T.
                                        iAttr._valueType    = ItemAttributesVkt5.VALUE_TYPE.P;
                                    }
                                    else if (kind == "Ns.Min")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_PMIN;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Max")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_PMAX;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else
                                    {
                                        // An unknown field after "P" is rejected with the same
                                        // message as other parse errors.
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                                // Mass accepts one more field than T and P, "Ns.Gsit", which also
                                // uses the NS class.
                                case "M":
                               
                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_M_NAME;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_M_UNIT_TYPE;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_VAL_M;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        // Value under M sets _valueType M.
                                        iAttr._valueType = ItemAttributesVkt5.VALUE_TYPE.M;
                                    }
                                    else if (kind == "Ns.Min")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MMIN;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Max")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MMAX;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Gsit")
                                    {
                                        // "Ns.Gsit" is accepted only under M; under T or P it
                                        // falls through to the exception.
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_MGSIT;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else
                                    {
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                               // Ns as a quantity takes a single field with no further dot, e.g.
                               // "Pipes.Pipe1.Ns.Sost"; all three entries use the VALUE class and
                               // none of them assigns _valueType.
                               case "Ns":

                                    if (kind == "Sost")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_SOST;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "NoPwrCnt")
                                    {
                                        // The spelling "NoPwrCnt" is required here; the heat-input
                                        // branch expects "NoPowerCnt" instead, and each branch
                                        // rejects the other spelling.
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_NOPOWER;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "Tdisb")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.PIPE_NS_DISB;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else
                                    {
                                        // Any other Ns field under a pipe is rejected.
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                               default:
                                
                                    // Any quantity other than T, P, M or Ns is rejected under a
                                    // pipe; "Q", for instance, is accepted only under a heat
                                    // input.
                                    throw new UserException(
                                        string.Format(
                                            "Исключение при анализе типа переменной (1) ({0})",
                                                item._options.Kind),
                                                    _Services);
                            }
                        }                                               
                        // After a valid pipe kind, control leaves the outer switch and the method
                        // returns with DataSource, SourceNum, SourceName and BigSourceName all
                        // set.
                        break;

                    // Heat-input kinds take the form "Wis.WiN.Quantity.Field" or "Wis.WiN.Tnarab";
                    // for example "Wis.Wi2.Q.Value" yields SourceNum 2, SourceName WI_VAL_Q and
                    // _valueType Q.
                    case "Wis":

                        // DataSource becomes WARM_INPUT before the remaining segments are checked,
                        // so it stays set if one of them throws.
                        iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.WARM_INPUT;

                        /// Удаляем часть имени до первой точки.
                        kind = kind.Replace("Wis.", "");

                        /// Ищем уже следующую точку.
                        pos = kind.IndexOf(".");

                        /// Если не была найдена, то это ошибка - 
                        /// должен быть указан тоже тип подустройства - Вход тепла 1 или 2...
                        if (pos == -1)
                        {
                            // Reached for "Wis.Wi1", which becomes "Wi1" with no further dot.
                            throw new UserException(
                                string.Format(
                                    "Исключение при анализе типа переменной (1) ({0})",
                                        item._options.Kind),
                                            _Services);
                        }
                        else
                        {
                            // For "Wi2.Q.Value" pos is 3, so temp becomes "Wi2".
                            temp = kind.Substring(0, pos);
                            // kind keeps only what follows the channel segment, "Q.Value" in this
                            // example.
                            kind = kind.Remove(0, pos + 1);

                            /// Преобразуем temp к виду 'Wi4' убирая префикс 'Wi' - 4.
                            pos = temp.IndexOf("Wi");
                            // The segment must begin with "Wi"; "Pipe2" gives -1 and is rejected,
                            // as is any text before "Wi".
                            if (pos != 0)
                            {
                                throw new UserException(
                                    string.Format(
                                        "Исключение при анализе типа переменной (1) ({0})",
                                            item._options.Kind),
                                                _Services);
                            }
                            // Removing "Wi" leaves the number text, "2" in the example.
                            temp = temp.Replace("Wi", "");

                            // As with pipes, int.Parse throws FormatException rather than
                            // UserException when nothing or a non-digit follows "Wi".
                            int wiNum = int.Parse(temp);
                            // Heat-input numbers are limited to 1 through 8 inclusive; "Wi0" or
                            // "Wi9" raises the "invalid value" message.
                            if (wiNum < 1 || wiNum > 8)
                            {
                                throw new UserException(
                                    string.Format(
                                        "Недопустимое значение переменной ({0})",
                                            item._options.Kind),
                                                _Services);
                            }
                            // SourceNum carries the heat-input number, so "Wi2" gives 2.
                            iAttr.SourceNum = wiNum;

                            /// После удаления префикса 'WiN' должно быть 'Tnarab' либо точка и
                            /// соответствующее значение - M, Q, Qnogws, Qgws, Ns.

                            pos = kind.IndexOf(".");

                            // "Tnarab" is the only quantity allowed without a field and is checked
                            // before the dot is required; for "Wis.Wi2.Tnarab" temp becomes
                            // "Tnarab" and kind is left as "Tnarab".
                            if (kind == "Tnarab")
                            {
                                temp = kind;
                            }
                            else
                            {
                                // Every other quantity needs a field, so "Wis.Wi2.Q" with no dot
                                // after "Q" is rejected here.
                                if (pos == -1)
                                {
                                    throw new UserException(
                                        string.Format(
                                            "Исключение при анализе типа переменной (1) ({0})",
                                                item._options.Kind),
                                                    _Services);
                                }

                                // For "Q.Value" pos is 1, so temp becomes "Q".
                                temp = kind.Substring(0, pos);
                                // kind keeps the field, "Value" here; as with pipes only one dot
                                // is consumed, so a field with its own dot would be matched whole.
                                kind = kind.Remove(0, pos + 1);
                            }                                               

                            // Six quantities are recognised: M, Q, Qnogws and Qgws accept Name,
                            // UnitType and Value, Tnarab takes no field, and Ns accepts eight
                            // status names; none of these quantities has Ns.Min or Ns.Max limits.
                            switch (temp)
                            {                             
                                case "M":
                               
                                    // Name and UnitType select the name and unit entries for mass
                                    // and use the NAME and UNIT_TYPE classes.
                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_M_NAME;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_M_UNIT_TYPE;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        // Value under M sets SourceName PIPE_END with
                                        // BigSourceName VALUE, and _valueType M, which matches
                                        // mass under a pipe.
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.PIPE_END;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        iAttr._valueType    = ItemAttributesVkt5.VALUE_TYPE.M;
                                    }                                    
                                    else
                                    {
                                        // Any field other than Name, UnitType or Value is rejected
                                        // under M here, including "Ns.Min", which pipes accept.
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                               case "Q":
                                
                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NAME;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_UNIT_TYPE;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        // Q Value sets SourceName WI_VAL_Q and _valueType Q.
                                        iAttr.SourceName = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        iAttr._valueType = ItemAttributesVkt5.VALUE_TYPE.Q;
                                    }                                    
                                    else
                                    {
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                              // Qnogws has the same three fields as Q, with its own SourceName
                              // entries.
                              case "Qnogws":
                               
                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS_NAME;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS_UNIT_TYPE;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_Q_NOGWS;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        // Qnogws Value also uses _valueType Q, so the three heat
                                        // quantities share one value type and differ only in
                                        // SourceName.
                                        iAttr._valueType     = ItemAttributesVkt5.VALUE_TYPE.Q;
                                    }                                    
                                    else
                                    {
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                              // Qgws has the same three fields as Q, with its own SourceName
                              // entries.
                              case "Qgws":
                                
                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS_NAME;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS_UNIT_TYPE;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_QGWS;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        // Qgws Value uses _valueType Q as well.
                                        iAttr._valueType     = ItemAttributesVkt5.VALUE_TYPE.Q;
                                    }                                    
                                    else
                                    {
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                             // Tnarab sets SourceName WI_VAL_T_NARAB and the VALUE class. The case
                             // does not look at kind, so a field written after "Tnarab." is read
                             // by the split above but has no effect on the result here.
                             case "Tnarab":
                               
                                    iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.WI_VAL_T_NARAB;
                                    iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    break;

                             // Ns under a heat input accepts NoCntBySit, NoPowerCnt, Tdisb, Tt,
                             // TGmin, TGmax, TdT, TNR and Twork, each matched exactly; all use the
                             // VALUE class and none assigns _valueType.
                             case "Ns":

                                    if (kind == "NoCntBySit")
                                    {
                                        // NoCntBySit selects SourceName WI_NS_NO_CNT_BY_SIT.
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_NS_NO_CNT_BY_SIT;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "NoPowerCnt")
                                    {
                                        // Here the spelling must be "NoPowerCnt"; the pipe
                                        // branch's "NoPwrCnt" is rejected.
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_NS_NO_POWER;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "Tdisb")
                                    {
                                        // Tdisb, Tt, TGmin, TGmax, TdT, TNR and Twork are each
                                        // accepted and assign SourceName WI_NS_DISB with the VALUE
                                        // class.
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "Tt")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "TGmin")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "TGmax")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "TdT")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "TNR")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else if (kind == "Twork")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.WI_NS_DISB;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                    }
                                    else
                                    {
                                        // Any other Ns field under a heat input is rejected.
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;
                                
                               default:
                                
                                    // Any quantity other than the six above is rejected under a
                                    // heat input; "T" and "P", for instance, are accepted only
                                    // under pipes and external sensors.
                                    throw new UserException(
                                        string.Format(
                                            "Исключение при анализе типа переменной (1) ({0})",
                                                item._options.Kind),
                                                    _Services);
                            }
                        }                                               
                        // After a valid heat-input kind, control leaves the outer switch and the
                        // method returns.
                        break;

                    // External-sensor kinds have the form "ExtT.Sensor.Field" with no channel
                    // number, so SourceNum is not assigned on this path and keeps its previous
                    // value.
                    case "ExtT":

                        // DataSource becomes EXT_TEMPERATURE before the sensor name is checked.
                        iAttr.DataSource = ItemAttributesVkt5.DATA_SOURCE.EXT_TEMPERATURE;

                        /// Удаляем часть имени до первой точки.
                        kind = kind.Replace("ExtT.", "");

                        /// Ищем уже следующую точку.
                        pos = kind.IndexOf(".");

                        /// Если не была найдена, то это ошибка - 
                        /// должен быть указан тип внешнего датчика.
                        if(pos == -1)
                        {
                            // Reached for "ExtT.Txw", which becomes "Txw" with no further dot.
                            throw new UserException(
                                string.Format(
                                    "Исключение при анализе типа переменной (1) ({0})",
                                        item._options.Kind),
                                            _Services);
                        }
                        else
                        {
                            /// Получаем Txw, Tpom1...
                            temp = kind.Substring(0, pos);
                            // For "Txw.Ns.Max", temp becomes "Txw" and kind keeps "Ns.Max", which
                            // is matched whole below.
                            kind = kind.Remove(0, pos + 1);

                            // Six sensors are recognised: Txw, Tpom1, Tpom2, Tnw, Tso and dP. Each
                            // accepts Name, UnitType, Value, Ns.Min and Ns.Max, with the same
                            // class mapping as pipes.
                            switch (temp)
                            {
                                case "Txw":

                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_T_XW_NAME;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_T_XW_UNIT_TYPE;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        // Value for Txw sets SourceName WI_END with the VALUE
                                        // class, and _valueType T.
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.WI_END;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        iAttr._valueType    = ItemAttributesVkt5.VALUE_TYPE.T;
                                    }
                                    else if (kind == "Ns.Min")
                                    {
                                        // Ns.Min and Ns.Max for Txw select its lower and upper
                                        // limit entries with the NS class.
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_T_XW_MIN;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Max")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_T_XW_MAX;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }                                    
                                    else
                                    {
                                        // An unknown field after "Txw" is rejected.
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                                // Tpom1 has the same five fields as Txw, with its own SourceName
                                // entries.
                                case "Tpom1":

                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1_NAME;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1_UNIT_TYPE;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM1;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        // Tpom1 Value uses _valueType T.
                                        iAttr._valueType    = ItemAttributesVkt5.VALUE_TYPE.T;
                                    }
                                    else if (kind == "Ns.Min")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM1_MIN;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Max")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM1_MAX;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }                                    
                                    else
                                    {
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                               // Tpom2 has the same five fields as Tpom1.
                               case "Tpom2":
                               
                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2_NAME;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName     = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2_UNIT_TYPE;
                                        iAttr.BigSourceName  = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                       iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_POM2;
                                       iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                       // Tpom2 Value uses _valueType T.
                                       iAttr._valueType    = ItemAttributesVkt5.VALUE_TYPE.T;
                                    }
                                    else if (kind == "Ns.Min")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM2_MIN;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Max")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_POM2_MAX;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }                                    
                                    else
                                    {
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                                // Tnw has the same five fields as the other sensors.
                                case "Tnw":

                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW_NAME;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW_UNIT_TYPE;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_NW;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        // Tnw Value uses _valueType T.
                                        iAttr._valueType    = ItemAttributesVkt5.VALUE_TYPE.T;
                                    }
                                    else if (kind == "Ns.Min")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_NW_MIN;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Max")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_NW_MAX;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }                                    
                                    else
                                    {
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                                // Tso has the same five fields as the other sensors.
                                case "Tso":

                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO_NAME;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO_UNIT_TYPE;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_SO;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                        // Tso Value uses _valueType T.
                                        iAttr._valueType    = ItemAttributesVkt5.VALUE_TYPE.T;
                                    }
                                    else if (kind == "Ns.Min")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_SO_MIN;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Max")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_SO_MAX;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }                                    
                                    else
                                    {
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                                // dP has the same five fields, but it is the one sensor in this
                                // group whose Value is typed as pressure.
                                case "dP":

                                    if (kind == "Name")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP_NAME;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NAME;
                                    }
                                    else if (kind == "UnitType")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP_UNIT_TYPE;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.UNIT_TYPE;
                                    }
                                    else if (kind == "Value")
                                    {
                                       iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_VAL_DP;
                                       iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.VALUE;
                                       // _valueType P here, where every other sensor in this group
                                       // uses T.
                                       iAttr._valueType    = ItemAttributesVkt5.VALUE_TYPE.P;
                                    }
                                    else if (kind == "Ns.Min")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_DP_MIN;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }
                                    else if (kind == "Ns.Max")
                                    {
                                        iAttr.SourceName    = ItemAttributesVkt5.SOURCE_NAME.EXT_T_NS_DP_MAX;
                                        iAttr.BigSourceName = ItemAttributesVkt5.BIG_SOURCE_NAME.NS;
                                    }                                    
                                    else
                                    {
                                        throw new UserException(
                                            string.Format(
                                                "Исключение при анализе типа переменной (1) ({0})",
                                                    item._options.Kind),
                                                        _Services);
                                    }
                                    break;

                                default:
                               
                                    // Any sensor name not in the six cases above is rejected, with
                                    // the same message text as the other parse errors.
                                    throw new UserException(
                                        string.Format(
                                            "Исключение при анализе типа переменной (1) ({0})",
                                                item._options.Kind),
                                                    _Services);
                            }
                        }
                        // After a valid external-sensor kind, control leaves the outer switch and
                        // the method returns.
                        break;
                    
                    default:
                    
                        // An unknown first segment gets a different message from the other parse
                        // errors. For example, "Pipe.Pipe1.T.Value", missing the "s", gives temp
                        // "Pipe" and ends here, after IsSi has already been stored.
                        throw new UserException(
                            string.Format(
                                "Необрабатываемый тип данных ({0})",
                                    item._options.Kind),
                                        _Services);
                 
                }                               
            }            
        }
    }
}
