/*
 * Declares an empty public parameterless constructor for the internal partial KindItems class.
 */
namespace Torleria.OPC.Server.Vkt5
{
    internal partial class KindItems
    {
        public KindItems()
        {
        }
    }
}
