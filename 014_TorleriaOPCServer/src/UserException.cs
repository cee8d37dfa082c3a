/*
 * Logs an error message through the given service's logger, then throws it as a plain
 * System.Exception.
 */
using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server
{
    internal class UserException : System.Exception
    {
        public UserException(string message, IServices service)
        {
            // A null service skips logging, but the exception is still thrown.
            if (service != null)
            {
                service.Logger.AddMessage(message);
            }
            throw new System.Exception(message);
        }
    }
}
