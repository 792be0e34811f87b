using static Lorvolin.Bus.AdminConsole.ValraTra.Enums.CgiReqT;
using static Lorvolin.Bus.AdminConsole.ValraTra.Enums.CameraTypeT;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// 暗所補正
    /// </summary>
    public enum AdjustEnableT
    {
        /// <summary>
        /// 無効
        /// </summary>
        [Common.Enum(AdjustEnable_0, "0", 62156, All_Camera, Contrast_auto, Contrast_auto_CH2, Contrast_auto_CH3, Contrast_auto_CH4)]
        AdjustEnable_0 = 0,

        /// <summary>
        /// 有効
        /// </summary>
        [Common.Enum(AdjustEnable_1, "1", 60504, All_Camera, Contrast_auto, Contrast_auto_CH2, Contrast_auto_CH3, Contrast_auto_CH4)]
        AdjustEnable_1 = 1,
    }
}
