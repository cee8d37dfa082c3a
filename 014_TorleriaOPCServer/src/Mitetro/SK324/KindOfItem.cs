/*
 * Tells item from group, with UNKNOWN as the zero default.
 */
namespace Torleria.OPC.Server.Mitetro.SK324
{
    public enum KindOfItem
    {
        UNKNOWN, ITEM, GROUP
    }
}
