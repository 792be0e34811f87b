/*
 * Gives a "0"/"1" pair matching its values, shared by six CgiReqT targets: Sdcard, Cmd_alarm and
 * four CommonSetting switches.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{

    /// <summary>
    /// Alarm log admin console: use
    /// </summary>
    public enum UseT
    {
        /// <summary>
        /// Use_0 has the higher number, 60587, and Use_1 the lower, 60586, so the number falls as
        /// the value rises.
        /// </summary>
        [Enum(UseT.Use_0, "0", 60587, CameraTypeT.All_Camera, CgiReqT.Sdcard, CgiReqT.Cmd_alarm, CgiReqT.CommonSetting_info_switch, CgiReqT.CommonSetting_area_switch, CgiReqT.CommonSetting_map_switch, CgiReqT.CommonSetting_alm_switch)]
        Use_0 = 0,

        [Enum(UseT.Use_1, "1", 60586, CameraTypeT.All_Camera, CgiReqT.Sdcard, CgiReqT.Cmd_alarm, CgiReqT.CommonSetting_info_switch, CgiReqT.CommonSetting_area_switch, CgiReqT.CommonSetting_map_switch, CgiReqT.CommonSetting_alm_switch)]
        Use_1 = 1,

    }
}
