using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 優先フレームレート
    /// </summary>
    public enum ImageAdjustPriorityT
    {
        /// <summary>
        /// 画質
        /// </summary>
        FIRST = 1,

        /// <summary>
        /// 滑らかさ
        /// </summary>
        SECOND = 2,

        /// <summary>
        /// バランス
        /// </summary>
        THIRD = 3,

        /// <summary>
        /// 高速
        /// </summary>
        FOURTH = 4,

        /// <summary>
        /// 超高速
        /// </summary>
        FIFTH = 5
    }
}
