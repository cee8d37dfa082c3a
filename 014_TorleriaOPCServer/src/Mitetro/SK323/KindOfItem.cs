/*
 * Three-way entry kind; unassigned fields default to UNKNOWN, the zero value.
 */
namespace Torleria.OPC.Server.Mitetro.SK323
{
    public enum KindOfItem
    {
        UNKNOWN,
        ITEM,
        GROUP
    }
}
