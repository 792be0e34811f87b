using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Khung che cảnh.
    /// </summary>
    public enum MaskingMethodT
    {
        /// <summary>
        /// Hiển thị
        /// http://cameraIPアドレス/cgi-bin/mjpg/video.cgi?jcodec=h264&maskmethod=16
        /// /cgi-bin/admin/system.cgi?action=get&item=maskarea_show
        /// 0                  | 81010 | ViewMode_0
        /// </summary>
        [Enum(MaskingMethodT.MaskingMethod_0, "0", WindowsInfoT.T_81010, CameraTypeT.All_Camera, CgiReqT.prvgrd_maskMethod)]
        MaskingMethod_0 = 0,

        /// <summary>
        /// Ẩn
        /// http://cameraIPアドレス/cgi-bin/mjpg/video.cgi?jcodec=h264&maskmethod=16
        /// /cgi-bin/admin/system.cgi?action=get&item=maskarea_show
        /// 1                  | 81011 | ViewMode_1
        /// </summary>
        [Enum(MaskingMethodT.MaskingMethod_1, "1", WindowsInfoT.T_81011, CameraTypeT.All_Camera, CgiReqT.prvgrd_maskMethod)]
        MaskingMethod_1 = 1
    }
}
