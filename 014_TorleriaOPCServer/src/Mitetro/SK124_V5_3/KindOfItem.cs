/*
 * Classifies an entry as an item or a group, with UNKNOWN otherwise.
 */
namespace Torleria.OPC.Server.Mitetro.SK124_V5_3
{
    public enum KindOfItem
    {
        UNKNOWN,
        ITEM,
        GROUP
    }
}
