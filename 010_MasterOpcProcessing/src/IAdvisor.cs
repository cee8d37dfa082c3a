/*
 * Declares a tick callback and the interval an implementer reports.
 */
using System;

namespace MasterOpc.Processing
{
    public interface IAdvisor
    {
        void OnTick();
        TimeSpan UpdateInterval { get; }
    }
}
