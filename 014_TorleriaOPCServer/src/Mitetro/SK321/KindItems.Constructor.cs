/*
 * Gives KindItems a public parameterless constructor whose body does nothing.
 */
using System.Windows.Forms;

namespace Torleria.OPC.Server.Mitetro.SK321
{
    partial class KindItems
    {
        public KindItems()
        {
        }
    }
   
}
