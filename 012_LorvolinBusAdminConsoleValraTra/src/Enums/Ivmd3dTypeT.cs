using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #60501 #60502
    /// </summary>
    public enum Ivmd3dTypeT
    {
        /// <summary>
        /// 3次元移動物体検知 無効
        /// </summary>
        [Common.Enum(Ivmd3dTypeT.disable, "disable", 60501, CameraTypeT.All_Camera, CgiReqT.ivmd3d_type, CgiReqT.AI_VMDDetail_ivmd3d_type)]
        disable,

        /// <summary>
        /// 3次元移動物体検知 手動
        /// </summary>
        [Common.Enum(Ivmd3dTypeT.manual, "manual", 60502, CameraTypeT.All_Camera, CgiReqT.ivmd3d_type, CgiReqT.AI_VMDDetail_ivmd3d_type)]
        manual = 2,
    }
}
