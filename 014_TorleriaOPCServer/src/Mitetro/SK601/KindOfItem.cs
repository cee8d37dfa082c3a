/*
 * Entry kind: item, group, or UNKNOWN, which an uninitialized value holds.
 */
namespace Torleria.OPC.Server.Mitetro.SK601
{
    public enum KindOfItem
    {
        UNKNOWN, ITEM, GROUP
    }
}
