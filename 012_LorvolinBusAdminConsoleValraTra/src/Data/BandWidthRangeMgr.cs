/*
 * Part of a class that keeps a static list of BandWidthRange items.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public partial class BandWidthRangeMgr
    {
        /// <summary>
        /// Starts as null and is shared by every instance, not per object.
        /// </summary>
        static System.Collections.Generic.List<BandWidthRange> m_BandWidthRangeList;
    }
}
