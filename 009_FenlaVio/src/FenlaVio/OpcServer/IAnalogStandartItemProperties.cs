/*
 * Extends the common item properties with an analog item's settings: the engineering-unit range,
 * the instrument range, the unit name and extra unit text.
 */
using FenlaVio.Library;
using FenlaVio.OpcServer.AddressSpace;

namespace FenlaVio.OpcServer
{
    public interface IAnalogStandartItemProperties : ICommonStandartItemProperties
    {
        /// <summary>
        /// High and low limits are set independently, and nothing here requires the high one to
        /// exceed the low one.
        /// </summary>
        double HighEu
        {
            get;
            set;
        }

        double LowEu
        {
            get;
            set;
        }

        double HighInstrumentBound
        {
            get;
            set;
        }

        double LowInstrumentBound
        {
            get;
            set;
        }

        string EuUnits
        {
            get;
            set;
        }

        string[] EuInfo
        {
            get;
            set;
        }

    }
}
