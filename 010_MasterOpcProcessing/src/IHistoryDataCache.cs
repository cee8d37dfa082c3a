/*
 * Stores OPC values for a time range, and looks up history values by range in a separate value
 * type.
 */
using System;
using AlvaVio.OPC;
using FenlaVio.Opc.HDA;
using FenlaVio.Library;
using FenlaVio.Opc.Hard;

namespace MasterOpc.Processing
{
    public interface IHistoryDataCache
    {
        void SetValues(DateTime startTime, DateTime endTime, OpcValue[] values);
        FenlaVio.Opc.Hard.OpcHdaValues FindValues(DateTime startTime, DateTime endTime);
    }
}
