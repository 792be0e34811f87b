using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #80111 ～ #80118
    /// </summary>
    public enum IntruderTimeSetupT
    {
        /// <summary>
        /// 侵入検知判定時間 2秒
        /// </summary>
        [Common.Enum(IntruderTimeSetupT.IntruderTimeSetup_2, "2", 80111, CameraTypeT.All_Camera, CgiReqT.intruder_time, CgiReqT.intruder_time_360Degree, CgiReqT.AI_VMDDetail_intruder_time)]
        IntruderTimeSetup_2,

        /// <summary>
        /// 侵入検知判定時間 4秒
        /// </summary>
        [Common.Enum(IntruderTimeSetupT.IntruderTimeSetup_4, "4", 80112, CameraTypeT.All_Camera, CgiReqT.intruder_time, CgiReqT.intruder_time_360Degree, CgiReqT.AI_VMDDetail_intruder_time)]
        IntruderTimeSetup_4,

        /// <summary>
        /// 侵入検知判定時間 10秒
        /// </summary>
        [Common.Enum(IntruderTimeSetupT.IntruderTimeSetup_10, "10", 80113, CameraTypeT.All_Camera, CgiReqT.intruder_time, CgiReqT.intruder_time_360Degree, CgiReqT.AI_VMDDetail_intruder_time)]
        IntruderTimeSetup_10,

        /// <summary>
        /// 侵入検知判定時間 20秒
        /// </summary>
        [Common.Enum(IntruderTimeSetupT.IntruderTimeSetup_20, "20", 80114, CameraTypeT.All_Camera, CgiReqT.intruder_time, CgiReqT.intruder_time_360Degree, CgiReqT.AI_VMDDetail_intruder_time)]
        IntruderTimeSetup_20,

        /// <summary>
        /// 侵入検知判定時間 30秒
        /// </summary>
        [Common.Enum(IntruderTimeSetupT.IntruderTimeSetup_30, "30", 80115, CameraTypeT.All_Camera, CgiReqT.intruder_time, CgiReqT.intruder_time_360Degree, CgiReqT.AI_VMDDetail_intruder_time)]
        IntruderTimeSetup_30,

        /// <summary>
        /// 侵入検知判定時間 40秒
        /// </summary>
        [Common.Enum(IntruderTimeSetupT.IntruderTimeSetup_40, "40", 80116, CameraTypeT.All_Camera, CgiReqT.intruder_time, CgiReqT.intruder_time_360Degree, CgiReqT.AI_VMDDetail_intruder_time)]
        IntruderTimeSetup_40,

        /// <summary>
        /// 侵入検知判定時間 50秒
        /// </summary>
        [Common.Enum(IntruderTimeSetupT.IntruderTimeSetup_50, "50", 80117, CameraTypeT.All_Camera, CgiReqT.intruder_time, CgiReqT.intruder_time_360Degree, CgiReqT.AI_VMDDetail_intruder_time)]
        IntruderTimeSetup_50,

        /// <summary>
        /// 侵入検知判定時間 100秒
        /// </summary>
        [Common.Enum(IntruderTimeSetupT.IntruderTimeSetup_100, "100", 80118, CameraTypeT.All_Camera, CgiReqT.intruder_time, CgiReqT.intruder_time_360Degree, CgiReqT.AI_VMDDetail_intruder_time)]
        IntruderTimeSetup_100,
    }
}
