using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #80129 ～ #80151
    /// </summary>
    public enum IvmdInfoSetupT
    {
        /// <summary>
        /// 情報通報の設定 OFF
        /// </summary>
        [Common.Enum(IvmdInfoSetupT.IvmdInfoSetup_0, "0", 60503, CameraTypeT.All_Camera, CgiReqT.ivmd_info, CgiReqT.CommonSet_ivmd_info_add, CgiReqT.AI_VMDDetail_ivmd_info)]
        IvmdInfoSetup_0,

        /// <summary>
        /// 情報通報の設定 ON
        /// </summary>
        [Common.Enum(IvmdInfoSetupT.IvmdInfoSetup_1, "1", 80129, CameraTypeT.All_Camera, CgiReqT.ivmd_info, CgiReqT.CommonSet_ivmd_info_add, CgiReqT.AI_VMDDetail_ivmd_info)]
        IvmdInfoSetup_1,

        /// <summary>
        /// 情報通報の設定 テスト通知
        /// </summary>
        [Common.Enum(IvmdInfoSetupT.IvmdInfoSetup_2, "2", 80151, CameraTypeT.All_Camera, CgiReqT.ivmd_info, CgiReqT.CommonSet_ivmd_info_add, CgiReqT.AI_VMDDetail_ivmd_info)]
        IvmdInfoSetup_2,

        /// <summary>
        /// 情報通報の設定 撮像モード
        /// </summary>
        [Common.Enum(IvmdInfoSetupT.IvmdInfoSetup_3, "3", 80130, CameraTypeT.All_Camera, CgiReqT.ivmd_info, CgiReqT.CommonSet_ivmd_info_add, CgiReqT.AI_VMDDetail_ivmd_info)]
        IvmdInfoSetup_3,
    }
}
