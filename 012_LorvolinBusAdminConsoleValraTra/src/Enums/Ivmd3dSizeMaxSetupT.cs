using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #80407 ～ #80411
    /// </summary>
    public enum Ivmd3dSizeMaxSetupT
    {
        /// <summary>
        /// 3次元移動物体のサイズ(最大)設定 1.00m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMaxSetupT.Ivmd3dSizeMaxSetup_100, "100", 80407, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_max, CgiReqT.AI_VMDDetail_ivmd3d_size_max)]
        Ivmd3dSizeMaxSetup_100,

        /// <summary>
        /// 3次元移動物体のサイズ(最大)設定 1.50m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMaxSetupT.Ivmd3dSizeMaxSetup_150, "150", 80408, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_max, CgiReqT.AI_VMDDetail_ivmd3d_size_max)]
        Ivmd3dSizeMaxSetup_150,

        /// <summary>
        /// 3次元移動物体のサイズ(最大)設定 2.00m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMaxSetupT.Ivmd3dSizeMaxSetup_200, "200", 80409, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_max, CgiReqT.AI_VMDDetail_ivmd3d_size_max)]
        Ivmd3dSizeMaxSetup_200,

        /// <summary>
        /// 3次元移動物体のサイズ(最大)設定 2.50m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMaxSetupT.Ivmd3dSizeMaxSetup_250, "250", 80410, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_max, CgiReqT.AI_VMDDetail_ivmd3d_size_max)]
        Ivmd3dSizeMaxSetup_250,

        /// <summary>
        /// 3次元移動物体のサイズ(最大)設定 3.00m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMaxSetupT.Ivmd3dSizeMaxSetup_300, "300", 80411, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_max, CgiReqT.AI_VMDDetail_ivmd3d_size_max)]
        Ivmd3dSizeMaxSetup_300,

        /// <summary>
        /// #80440
        /// </summary>
        [Common.Enum(Ivmd3dSizeMaxSetupT.Ivmd3dSizeMaxSetup_1000, "1000", 80440, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_max, CgiReqT.AI_VMDDetail_ivmd3d_size_max)]
        Ivmd3dSizeMaxSetup_1000,
    }
}
