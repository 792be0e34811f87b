using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #61030 #61031 #60681
    /// </summary>
    public enum LedT
    {
        /// <summary>
        /// 白色LED表示モード OFF
        /// </summary>
        [Common.Enum(LedT.Led_0, "0", 61031, CameraTypeT.All_Camera, CgiReqT.LED)]
        Led_0 = 0,

        /// <summary>
        /// 白色LED表示モード ON
        /// </summary>
        [Common.Enum(LedT.Led_1, "1", 61030, CameraTypeT.All_Camera, CgiReqT.LED)]
        Led_1 = 1,

        /// <summary>
        /// 白色LED表示モード OFF(動作中点灯)
        /// </summary>
        [Common.Enum(LedT.Led_2, "2", 60681, CameraTypeT.Next_PT_Camera, CgiReqT.LED)]
        Led_2 = 2
    }
}
