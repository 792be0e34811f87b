using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #80131 ～ #80133
    /// </summary>
    public enum IvmdInfoTypeSetupT
    {
        /// <summary>
        /// 情報通報の設定 OFF
        /// </summary>
        [Common.Enum(IvmdInfoTypeSetupT.IvmdInfoTypeSetup_0, "0", 80131, CameraTypeT.All_Camera, CgiReqT.ivmd_info_type, CgiReqT.AI_VMDDetail_ivmd_info_type)]
        IvmdInfoTypeSetup_0,

        /// <summary>
        /// 情報通報の設定 ON
        /// </summary>
        [Common.Enum(IvmdInfoTypeSetupT.IvmdInfoTypeSetup_1, "1", 80132, CameraTypeT.All_Camera, CgiReqT.ivmd_info_type, CgiReqT.AI_VMDDetail_ivmd_info_type)]
        IvmdInfoTypeSetup_1,

        /// <summary>
        /// 情報通報の設定 テスト通知
        /// </summary>
        [Common.Enum(IvmdInfoTypeSetupT.IvmdInfoTypeSetup_2, "2", 80133, CameraTypeT.All_Camera, CgiReqT.ivmd_info_type, CgiReqT.AI_VMDDetail_ivmd_info_type)]
        IvmdInfoTypeSetup_2
    }
}
