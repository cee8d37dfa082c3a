namespace Torleria.OPC.Server
{
}
