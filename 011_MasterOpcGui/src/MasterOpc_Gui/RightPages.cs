/*
 * Page ids come from Guid.NewGuid, so they change on each run and should not be persisted.
 */
using System;

namespace MasterOpc_Gui
{
    class RightPages
    {
        public static Guid Items_Page = Guid.NewGuid();
        public static Guid Messages_Page = Guid.NewGuid();
        public static Guid Frames_Page = Guid.NewGuid();
    }
}
