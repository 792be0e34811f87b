using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Số lượng box phát hiện tối đa
    /// </summary>
    public enum MaxDetectNumSetupT
    {
        /// <summary>
        /// 1
        /// /cgi-bin/admin/system.cgi?action=get&item=max_detect_num_human
        /// /cgi-bin/admin/system.cgi?action=get&item=max_detect_num_vehicle
        /// 0                  | 81847 | T_0
        /// </summary>
        [Enum(MaxDetectNumSetupT.MaxDetectNumSetup_0, "0", WindowsInfoT.T_81847, CameraTypeT.All_Camera,
            CgiReqT.max_detect_num_human, CgiReqT.max_detect_num_vehicle)]
        MaxDetectNumSetup_0 = 0,

        /// <summary>
        /// 5
        /// /cgi-bin/admin/system.cgi?action=get&item=max_detect_num_human
        /// /cgi-bin/admin/system.cgi?action=get&item=max_detect_num_vehicle
        /// 1                  | 81848 | T_1
        /// </summary>
        [Enum(MaxDetectNumSetupT.MaxDetectNumSetup_1, "1", WindowsInfoT.T_81848, CameraTypeT.All_Camera,
            CgiReqT.max_detect_num_human, CgiReqT.max_detect_num_vehicle)]
        MaxDetectNumSetup_1 = 1,

        /// <summary>
        /// 10
        /// /cgi-bin/admin/system.cgi?action=get&item=max_detect_num_human
        /// /cgi-bin/admin/system.cgi?action=get&item=max_detect_num_vehicle
        /// 2                  | 81849 | T_2
        /// </summary>
        [Enum(MaxDetectNumSetupT.MaxDetectNumSetup_2, "2", WindowsInfoT.T_81849, CameraTypeT.All_Camera,
            CgiReqT.max_detect_num_human, CgiReqT.max_detect_num_vehicle)]
        MaxDetectNumSetup_2 = 2,

        /// <summary>
        /// 20
        /// /cgi-bin/admin/system.cgi?action=get&item=max_detect_num_human
        /// /cgi-bin/admin/system.cgi?action=get&item=max_detect_num_vehicle
        /// 3                  | 81850 | T_3
        /// </summary>
        [Enum(MaxDetectNumSetupT.MaxDetectNumSetup_3, "3", WindowsInfoT.T_81850, CameraTypeT.All_Camera,
            CgiReqT.max_detect_num_human, CgiReqT.max_detect_num_vehicle)]
        MaxDetectNumSetup_3 = 3,
    }
}
