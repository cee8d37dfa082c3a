/*
 * Extends the common item properties with the display texts for a discrete item's true and false
 * states.
 */
using FenlaVio.Library;
using FenlaVio.OpcServer.AddressSpace;

namespace FenlaVio.OpcServer
{
    public interface IDiscreteStandartItemProperties : ICommonStandartItemProperties
    {
        string TrueName
        {
            get;
            set;
        }

        string FalseName
        {
            get;
            set;
        }
    }
}
