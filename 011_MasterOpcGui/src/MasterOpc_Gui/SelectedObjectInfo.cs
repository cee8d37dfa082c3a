/*
 * Decides which page types to show for a selected object. GetInfoForObject always returns a
 * CommonElementInfo holding the given RightPageInfo. That RightPageInfo's Core and Config are read
 * again each time RightPages is queried, so they must be set before the first query.
 */
using System;
using System.Collections;
using MasterOpc.Engine;

namespace MasterOpc_Gui
{
    public class RightPageInfo
    {
        public ICore Core;
    }

    /// <summary>
    /// Информация о выбранном мышью элементе
    /// </summary>
    public class SelectedElementInfo
    {
        /// <summary>
        /// Набор страниц, доступных по отношению к объекту
        /// </summary>
        public virtual Type[] RightPages
        {
            get
            {
                // Returns an empty array rather than null, so callers can iterate it directly.
                Type[] result = new Type[] { };
                return result;
            }
        }

        public static SelectedElementInfo GetInfoForObject(object obj, RightPageInfo e)
        {
            return new CommonElementInfo(obj, e);
        }
    }

    public class CommonElementInfo : SelectedElementInfo
    {
        RightPageInfo rightPageInfo;

        public CommonElementInfo(object obj, RightPageInfo rightPageInfo)
        {
            this.rightPageInfo = rightPageInfo;
        }

        public override Type[] RightPages
        {
            get
            {
                ArrayList result = new ArrayList();

                // Items_View comes first, and only while IsShowItemValues is true when the
                // property is read.
                if (rightPageInfo.Core.Config.IsShowItemValues)
                    result.Add(typeof(Items_View));

                result.Add(typeof(Logger_Control));
                result.Add(typeof(LogFrames_View));

                // ToArray with a type argument yields a real Type[], so the cast succeeds; with
                // IsShowItemValues false, exactly two types are returned.
                return (Type[])result.ToArray(typeof(Type));
            }
        }
    }
}
