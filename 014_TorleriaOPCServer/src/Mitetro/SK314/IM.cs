using AlvaVio.MasterOpc.Common;

namespace Torleria.OPC.Server.Mitetro.SK314
{
    /// <summary>
    /// ИМ: the shared actuator record plus the outputs of the input-state bits (Состояние ИМ).
    /// </summary>
    internal class IM : Torleria.OPC.Server.Mitetro.SK124.IM
    {
        /// <summary>
        /// Names indexed by IM_out, in its order.
        /// </summary>
        public string[] IM_out_str = new string[] { "VentilatorOut11", "VentilatorOut12", "VentilatorOut1", "VentilatorOut2",
            "VentilatorOut3", "VentilatorOut4", "_ACL", "_PCL" };

        public IM(IServices Services) : base(Services)
        {
        }

        /// <summary>
        /// Bits of the input state: the six fan outputs (SizeImInp), then the alarm and
        /// burner signals.
        /// </summary>
        public enum IM_out
        {
            VentilatorOut11 = 0,
            VentilatorOut12,
            VentilatorOut1,
            VentilatorOut2,
            VentilatorOut3,
            VentilatorOut4,
            SizeImInp,
            _ACL = SizeImInp,
            _PCL,
            SizeIM
        }
    }
}
