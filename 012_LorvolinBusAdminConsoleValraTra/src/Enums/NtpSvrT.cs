using Lorvolin.Bus.AdminConsole.ValraTra.Common;


namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// GUIの表示順番と値の関連を規定する
    /// </summary>
    public enum NtpSvrT
    {
        /// <summary>
        /// 0
        /// </summary>
        [Common.Enum(NtpSvrT.NtpSvr_0, "0", 61240, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_addr_dhcp })]
        NtpSvr_0,

        /// <summary>
        /// 1
        /// </summary>
        [Common.Enum(NtpSvrT.NtpSvr_1, "1", 61241, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.Ntp_addr_dhcp })]
        NtpSvr_1,
    }
}
