using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// #63727 ～ #63728
    /// </summary>
    public enum IpNotifMethodT
    {
        /// <summary>
        /// MIEアドレス変更通知 常時通知
        /// </summary>
        [Common.Enum(IpNotifMethodT.IpNotifMethod_0, "0", 63727, CameraTypeT.All_Camera, CgiReqT.MIE_GIP)]
        IpNotifMethod_0,

        /// <summary>
        /// MIEアドレス変更通知 起動時のみ通知
        /// </summary>
        [Common.Enum(IpNotifMethodT.IpNotifMethod_1, "1", 63728, CameraTypeT.All_Camera, CgiReqT.MIE_GIP)]
        IpNotifMethod_1
    }
}
