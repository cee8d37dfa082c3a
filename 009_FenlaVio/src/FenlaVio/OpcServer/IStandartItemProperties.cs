namespace FenlaVio.OpcServer
{
    /// <summary>
    /// All standard item properties: analog and discrete.
    /// </summary>
    public interface IStandartItemProperties : IAnalogStandartItemProperties, IDiscreteStandartItemProperties
    {
    }
}
