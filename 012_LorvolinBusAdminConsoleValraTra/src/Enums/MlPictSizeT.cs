using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Kích thước ảnh
    /// </summary>
    public enum MlPictSizeT
    {
        /// <summary>
        /// jpeg
        /// http://cameraIPアドレス/cgi-bin/nphMotionJpeg?Framerate=30&pictsize=jpeg
        /// /cgi-bin/admin/system.cgi?action=get&item=current_resolution
        /// /cgi-bin/admin/system.cgi?action=get&item=current_resolution
        /// /cgi-bin/admin/system.cgi?action=get&item=current_resolution
        /// jpeg   | 60518 | T_jpeg
        /// </summary>
        [Enum(MlPictSizeT.jpeg, nameof(MlPictSizeT.jpeg), WindowsInfoT.T_60518, CameraTypeT.All_Camera,
            CgiReqT.Resolution, CgiReqT.SFTP_Resolution, CgiReqT.SFTP_TC_Resolution)]
        jpeg = 0,

        /// <summary>
        /// jpeg_2
        /// http://cameraIPアドレス/cgi-bin/nphMotionJpeg?Framerate=30&pictsize=jpeg_2
        /// /cgi-bin/admin/system.cgi?action=get&item=current_resolution
        /// /cgi-bin/admin/system.cgi?action=get&item=current_resolution
        /// /cgi-bin/admin/system.cgi?action=get&item=current_resolution
        /// jpeg_2 | 60519 | T_jpeg_2
        /// </summary>
        [Enum(MlPictSizeT.jpeg_2, nameof(MlPictSizeT.jpeg_2), WindowsInfoT.T_60519,
            CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera |
            CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera |
            CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera |
            CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Resolution, CgiReqT.SFTP_Resolution,
            CgiReqT.SFTP_TC_Resolution)]
        jpeg_2 = 1,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        L1920x1080,
        MlPictSize_320x180,
    }
}
