/*
 * Lists the H.264 frame-priority choices. Each is tied by its Enum attribute to a string code, a
 * number, all camera types, and the four CgiReqT entries H264FPRIORITY through H264FPRIORITY_4.
 */
using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The members are declared in the order 0, 4, 1, 2, so a member's underlying integer does not
    /// match its code. H264Fpriority_4 is 1 as an integer but carries the code "4", so casting it
    /// to int yields 1, not 4.
    /// </summary>
    public enum H264FpriorityT
    {
        /// <summary>
        /// フレームレート優先
        /// </summary>
        [Enum(H264FpriorityT.H264Fpriority_0, "0", 61818, CameraTypeT.All_Camera, CgiReqT.H264FPRIORITY, CgiReqT.H264FPRIORITY_2, CgiReqT.H264FPRIORITY_3, CgiReqT.H264FPRIORITY_4)]
        H264Fpriority_0,
        /// <summary>
        /// 規定値
        /// </summary>
        [Enum(H264FpriorityT.H264Fpriority_4, "4", 61819, CameraTypeT.All_Camera, CgiReqT.H264FPRIORITY, CgiReqT.H264FPRIORITY_2, CgiReqT.H264FPRIORITY_3, CgiReqT.H264FPRIORITY_4)]
        H264Fpriority_4,
        /// <summary>
        /// 転送遅延優先多フレームバッファ
        /// </summary>
        [Enum(H264FpriorityT.H264Fpriority_1, "1", 61820, CameraTypeT.All_Camera, CgiReqT.H264FPRIORITY, CgiReqT.H264FPRIORITY_2, CgiReqT.H264FPRIORITY_3, CgiReqT.H264FPRIORITY_4)]
        H264Fpriority_1,
        /// <summary>
        /// 転送遅延優先0.5秒バッファ
        /// </summary>
        [Enum(H264FpriorityT.H264Fpriority_2, "2", 61821, CameraTypeT.All_Camera, CgiReqT.H264FPRIORITY, CgiReqT.H264FPRIORITY_2, CgiReqT.H264FPRIORITY_3, CgiReqT.H264FPRIORITY_4)]
        H264Fpriority_2,
    }
}
