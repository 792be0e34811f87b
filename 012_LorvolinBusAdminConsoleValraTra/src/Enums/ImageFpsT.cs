using System.ComponentModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 画像フレームレート
    /// </summary>
    public enum ImageFpsT
    {
        /// <summary>
        /// 12.5fps
        /// </summary>
        [Description("12_5fps")]
        Fps_12Point5 = 0,

        /// <summary>
        /// 15fps
        /// </summary>
        [Description("15fps")]
        Fps_15 = 1,

        /// <summary>
        /// 25fps
        /// </summary>
        [Description("25fps")]
        Fps_25 = 2,

        /// <summary>
        /// 30fps
        /// </summary>
        [Description("30fps")]
        Fps_30 = 3,

        /// <summary>
        /// 50fps
        /// </summary>
        [Description("50fps")]
        Fps_50 = 4,

        /// <summary>
        /// 60fps
        /// </summary>
        [Description("60fps")]
        Fps_60 = 5
    }
}
