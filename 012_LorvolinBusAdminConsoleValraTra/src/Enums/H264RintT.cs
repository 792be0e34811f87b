/*
 * Lists the H264RINT choices from 0.2 to 5, plus one trailing member. Each attributed member ties
 * a string code, a number, all camera types and the four CgiReqT entries H264RINT to H264RINT_4.
 */
using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Attributed members sit in ascending order with numbers 61906 to 61914, so H264Rint_1 is the
    /// integer 4 but carries the code "1". H264Rint_8point0 is the integer 9 and, having no Enum
    /// attribute, has no code or number.
    /// </summary>
    public enum H264RintT
    {
        [Enum(H264RintT.H264Rint_0point2, "0.2", 61906, CameraTypeT.All_Camera, CgiReqT.H264RINT, CgiReqT.H264RINT_2, CgiReqT.H264RINT_3, CgiReqT.H264RINT_4)]
        H264Rint_0point2,
        [Enum(H264RintT.H264Rint_0point25, "0.25", 61907, CameraTypeT.All_Camera, CgiReqT.H264RINT, CgiReqT.H264RINT_2, CgiReqT.H264RINT_3, CgiReqT.H264RINT_4)]
        H264Rint_0point25,
        /// <summary>
        /// 0.33 is written with two decimals, exactly as the code string holds it.
        /// </summary>
        [Enum(H264RintT.H264Rint_0point33, "0.33", 61908, CameraTypeT.All_Camera, CgiReqT.H264RINT, CgiReqT.H264RINT_2, CgiReqT.H264RINT_3, CgiReqT.H264RINT_4)]
        H264Rint_0point33,
        [Enum(H264RintT.H264Rint_0point5, "0.5", 61909, CameraTypeT.All_Camera, CgiReqT.H264RINT, CgiReqT.H264RINT_2, CgiReqT.H264RINT_3, CgiReqT.H264RINT_4)]
        H264Rint_0point5,
        [Enum(H264RintT.H264Rint_1, "1", 61910, CameraTypeT.All_Camera, CgiReqT.H264RINT, CgiReqT.H264RINT_2, CgiReqT.H264RINT_3, CgiReqT.H264RINT_4)]
        H264Rint_1,
        [Enum(H264RintT.H264Rint_2, "2", 61911, CameraTypeT.All_Camera, CgiReqT.H264RINT, CgiReqT.H264RINT_2, CgiReqT.H264RINT_3, CgiReqT.H264RINT_4)]
        H264Rint_2,
        [Enum(H264RintT.H264Rint_3, "3", 61912, CameraTypeT.All_Camera, CgiReqT.H264RINT, CgiReqT.H264RINT_2, CgiReqT.H264RINT_3, CgiReqT.H264RINT_4)]
        H264Rint_3,
        [Enum(H264RintT.H264Rint_4, "4", 61913, CameraTypeT.All_Camera, CgiReqT.H264RINT, CgiReqT.H264RINT_2, CgiReqT.H264RINT_3, CgiReqT.H264RINT_4)]
        H264Rint_4,
        [Enum(H264RintT.H264Rint_5, "5", 61914, CameraTypeT.All_Camera, CgiReqT.H264RINT, CgiReqT.H264RINT_2, CgiReqT.H264RINT_3, CgiReqT.H264RINT_4)]
        H264Rint_5,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        H264Rint_8point0,
    }
}
