// Stand-in for the outside library Tsa.Praktika (the asynchronous OPC DA and HDA COM server objects
// that COM creates for clients). No OPC COM client can reach the server here, so these are plain
// COM-creatable classes without the OPC interfaces.
using System.Runtime.InteropServices;

namespace Tsa.Praktika
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AsyncHdaServerHolder
    {
    }

    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    public class AsyncDaServer
    {
    }
}
