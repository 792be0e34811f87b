using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Cách đặt tên tệp
    /// </summary>
    public enum ModeT
    {
        /// <summary>
        /// Thời gian
        /// /cgi-bin/admin/system.cgi?action=get&item=SFTP_FileMode
        /// time  | 64167 | T_time
        /// /cgi-bin/admin/system.cgi?action=get&item=SFTP_FileMode
        /// </summary>
        [Enum(ModeT.time, nameof(ModeT.time), WindowsInfoT.T_64167,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera |
            CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera |
            CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera |
            CameraTypeT.Next_X_Camera, CgiReqT.SFTP_FileMode)]
        time = 0,

        /// <summary>
        /// Cố định...
        /// /cgi-bin/admin/system.cgi?action=get&item=SFTP_FileMode
        /// fix  | 64168 | T_fix
        /// </summary>
        [Enum(ModeT.fix, nameof(ModeT.fix), WindowsInfoT.T_64168,
            CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera |
            CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera |
            CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera |
            CameraTypeT.Next_X_Camera, CgiReqT.SFTP_FileMode)]
        fix = 1
    }
}
