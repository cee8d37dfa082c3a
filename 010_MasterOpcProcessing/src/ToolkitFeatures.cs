/*
 * Reports toolkit capabilities from the core's root description and from the runtime key state.
 */
using MasterOpc.Engine;
using FenlaVio.Working;

namespace MasterOpc.Processing
{
    public class ToolkitFeatures : IToolkitFeatures
    {
        /// <summary>
        /// Each property read goes back to this core, so the result is not cached.
        /// </summary>
        private Core core;
        public ToolkitFeatures(Core core)
        {
            this.core = core;
        }
        public bool IsSupportHdaReadingWithChangeTick
        {
            get
            {
                // A null, empty or "4.3" required version enables HDA reading with change tick;
                // any other value, such as "4.2", disables it.
                if (this.core.RootDescription.RequireMasterOpcVersion == null || this.core.RootDescription.RequireMasterOpcVersion == "" || this.core.RootDescription.RequireMasterOpcVersion == "4.3")
                {
                    return true;
                }
                return false;
            }
        }
        public ToolkitBuildKind ToolkitBuildKind
		{
			get
			{
				// Depends only on the runtime key flag, not on the core.
				if (Runtime.IsWithKey)
				{
					return ToolkitBuildKind.KeyMaster;
				}
				return ToolkitBuildKind.Standard;
			}
		}
    }
}
