using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Hệ thống truyền dẫn
    /// </summary>
    public enum MonitorOutT
    {
        /// <summary>
        /// ntsc
        /// /cgi-bin/admin/system.cgi?action=get&item=monitor
        /// ntsc | 61038 | T_ntsc
        /// </summary>
        [Enum(MonitorOutT.ntsc, nameof(MonitorOutT.ntsc), WindowsInfoT.T_61038,
            CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
            CameraTypeT.AI_360Degree_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera |
            CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera,
            CgiReqT.MONITOROUT)]
        ntsc = 0,

        /// <summary>
        /// pal
        /// /cgi-bin/admin/system.cgi?action=get&item=monitor
        /// pal  | 61039 | T_pal
        /// </summary>
        [Enum(MonitorOutT.pal, nameof(MonitorOutT.pal), WindowsInfoT.T_61039,
            CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
            CameraTypeT.AI_360Degree_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera |
            CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera,
            CgiReqT.MONITOROUT)]
        pal = 1
    }
}
