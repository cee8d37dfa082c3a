/*
 * Declares an item that gives its full name, receives OpcValue data and has a subscribe period.
 */
using System;
using AlvaVio.OPC;

namespace FenlaVio.OpcServer
{
    public interface IOpcItem
    {
        String GetFullName();
        void OnData(OpcValue value);
        TimeSpan SubscribePeriod { get; }
    }
}
