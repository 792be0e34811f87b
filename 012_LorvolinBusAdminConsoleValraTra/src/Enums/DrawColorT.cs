using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 色コード
    /// </summary>
    public enum DrawColorT
    {
        /// <summary>
        /// 白
        /// </summary>
        Color_White = 16777215,
        /// <summary>
        /// 青
        /// </summary>
        Color_Blue = 16711680,
        /// <summary>
        /// 緑
        /// </summary>
        Color_Green = 65280,
        /// <summary>
        /// 赤
        /// </summary>
        Color_Red = 255,
        /// <summary>
        /// 黄
        /// </summary>
        Color_Yellow = 3927039,
        /// <summary>
        /// 紫
        /// </summary>
        Color_Purple = 11021649,
        /// <summary>
        /// ピンク
        /// </summary>
        Color_Pink = 16548074,
        /// <summary>
        /// オレンジ
        /// </summary>
        Color_Orange = 238320,
        /// <summary>
        /// 色合い(水色)
        /// </summary>
        Color_LightBlue = 16168489,
        /// <summary>
        /// Values are packed as 0xBBGGRR, with red in the low byte: Red 255 = 0x0000FF and Blue
        /// 16711680 = 0xFF0000. This view colour is 0xFFFF00, which is blue plus green with no red,
        /// and it differs from Color_LightBlue.
        /// </summary>
        Color_LightBlue_ViewColor = 16776960,
    }
}
