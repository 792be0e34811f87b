/*
 * Flags enum naming sixteen mask-area columns with one bit each, so a set of columns is stored as
 * a bitwise OR, e.g. Column1|Column3 gives 5.
 */
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 遮罩区域列位（复选）
    /// </summary>
    [Flags]
    public enum MaskAreaColumnT
    {
        Column1 = 1 << 0,

        Column2 = 1 << 1,

        Column3 = 1 << 2,

        Column4 = 1 << 3,

        Column5 = 1 << 4,

        Column6 = 1 << 5,

        Column7 = 1 << 6,

        Column8 = 1 << 7,

        Column9 = 1 << 8,

        Column10 = 1 << 9,

        Column11 = 1 << 10,

        Column12 = 1 << 11,

        Column13 = 1 << 12,

        Column14 = 1 << 13,

        Column15 = 1 << 14,

        /// <summary>
        /// This is the highest bit, 1 &lt;&lt; 15 = 32768, so all sixteen columns together equal
        /// 65535.
        /// </summary>
        Column16 = 1 << 15,
    }
}
