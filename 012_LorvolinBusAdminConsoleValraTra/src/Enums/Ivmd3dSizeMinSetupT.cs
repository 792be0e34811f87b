using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #80416 ～ #80424
    /// </summary>
    public enum Ivmd3dSizeMinSetupT
    {
        /// <summary>
        /// 3次元移動物体のサイズ(最小)設定  0.10m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMinSetupT.Ivmd3dSizeMinSetup_10, "10", 80416, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_min, CgiReqT.AI_VMDDetail_ivmd3d_size_min)]
        Ivmd3dSizeMinSetup_10,

        /// <summary>
        /// 3次元移動物体のサイズ(最小)設定  0.20m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMinSetupT.Ivmd3dSizeMinSetup_20, "20", 80417, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_min, CgiReqT.AI_VMDDetail_ivmd3d_size_min)]
        Ivmd3dSizeMinSetup_20,

        /// <summary>
        /// 3次元移動物体のサイズ(最小)設定  0.30m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMinSetupT.Ivmd3dSizeMinSetup_30, "30", 80418, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_min, CgiReqT.AI_VMDDetail_ivmd3d_size_min)]
        Ivmd3dSizeMinSetup_30,

        /// <summary>
        /// 3次元移動物体のサイズ(最小)設定  0.40m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMinSetupT.Ivmd3dSizeMinSetup_40, "40", 80419, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_min, CgiReqT.AI_VMDDetail_ivmd3d_size_min)]
        Ivmd3dSizeMinSetup_40,

        /// <summary>
        /// 3次元移動物体のサイズ(最小)設定  0.50m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMinSetupT.Ivmd3dSizeMinSetup_50, "50", 80420, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_min, CgiReqT.AI_VMDDetail_ivmd3d_size_min)]
        Ivmd3dSizeMinSetup_50,

        /// <summary>
        /// 3次元移動物体のサイズ(最小)設定  0.60m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMinSetupT.Ivmd3dSizeMinSetup_60, "60", 80421, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_min, CgiReqT.AI_VMDDetail_ivmd3d_size_min)]
        Ivmd3dSizeMinSetup_60,

        /// <summary>
        /// 3次元移動物体のサイズ(最小)設定  0.70m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMinSetupT.Ivmd3dSizeMinSetup_70, "70", 80422, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_min, CgiReqT.AI_VMDDetail_ivmd3d_size_min)]
        Ivmd3dSizeMinSetup_70,

        /// <summary>
        /// 3次元移動物体のサイズ(最小)設定  0.80m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMinSetupT.Ivmd3dSizeMinSetup_80, "80", 80423, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_min, CgiReqT.AI_VMDDetail_ivmd3d_size_min)]
        Ivmd3dSizeMinSetup_80,

        /// <summary>
        /// 3次元移動物体のサイズ(最小)設定  0.90m
        /// </summary>
        [Common.Enum(Ivmd3dSizeMinSetupT.Ivmd3dSizeMinSetup_90, "90", 80424, CameraTypeT.All_Camera, CgiReqT.ivmd3d_size_min, CgiReqT.AI_VMDDetail_ivmd3d_size_min)]
        Ivmd3dSizeMinSetup_90,
    }
}
