/*
 * Labels an entry as item or group; UNKNOWN is value zero.
 */
namespace Torleria.OPC.Server.Mitetro.SK314
{
    public enum KindOfItem
    {
        UNKNOWN,
        ITEM,
        GROUP
    }
}
