/*
 * Three H.264 method choices whose codes are their own member names, each bound to the four
 * CgiReqT entries H264MTD to H264MTD_4 for all camera types.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// The numbers 61917 to 61919 run in declaration order, with uni first.
    /// </summary>
    public enum H264MtdT
    {
        /// <summary>
        /// 単一
        /// </summary>
        [Enum(H264MtdT.uni, "uni", 61917, CameraTypeT.All_Camera, CgiReqT.H264MTD, CgiReqT.H264MTD_2, CgiReqT.H264MTD_3, CgiReqT.H264MTD_4)]
        uni,
        /// <summary>
        /// 手動単一
        /// </summary>
        [Enum(H264MtdT.uni_manual, "uni_manual", 61918, CameraTypeT.All_Camera, CgiReqT.H264MTD, CgiReqT.H264MTD_2, CgiReqT.H264MTD_3, CgiReqT.H264MTD_4)]
        uni_manual,
        /// <summary>
        /// 多重
        /// </summary>
        [Enum(H264MtdT.multi, "multi", 61919, CameraTypeT.All_Camera, CgiReqT.H264MTD, CgiReqT.H264MTD_2, CgiReqT.H264MTD_3, CgiReqT.H264MTD_4)]
        multi,
    }
}
