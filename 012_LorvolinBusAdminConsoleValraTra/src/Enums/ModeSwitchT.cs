using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Chuyển chế độ (UB300/AW-SE350/WV-SW435/360°カメラ)
    /// </summary>
    public enum ModeSwitchT
    {
        /// <summary>
        /// SV
        /// /cgi-bin/admin/set_setup.cgi?mode_switch=1
        /// /cgi-bin/admin/system.cgi?action=get&item=mode_switch
        /// 1 | 85502 | T_1
        /// </summary>
        [Enum(ModeSwitchT.ModeSwitch_1, "1", WindowsInfoT.T_85502, CameraTypeT.All_Camera, CgiReqT.mode_switch)]
        ModeSwitch_1 = 0,

        /// <summary>
        /// WV-X
        /// /cgi-bin/admin/set_setup.cgi?mode_switch=2
        /// 2 | 85503 | T_2
        /// </summary>
        [Enum(ModeSwitchT.ModeSwitch_2, "2", WindowsInfoT.T_85503, CameraTypeT.All_Camera, CgiReqT.mode_switch)]
        ModeSwitch_2 = 1,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Off,
    }
}
