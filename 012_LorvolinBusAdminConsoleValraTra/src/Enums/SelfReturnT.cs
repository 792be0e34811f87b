/*
 * Lists the choices offered for the selfreturn request, from 10 up to 3600. Each carries an Enum
 * attribute giving the member, its display label, a hexadecimal number and a camera mask. Every
 * member uses the same mask, Next_PTZ_Camera with MultiPTZ_PTZ_Camera, and the same single
 * request. Member values run from 0x0000 to 0x000A in order of rising label.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SelfReturnT
    {
        /// <summary>
        /// Unlike the member values, the hexadecimal numbers are not consecutive: 0xFAB1, 0xFAB7,
        /// 0xFAB9 and 0xFABB are skipped. Each number must therefore be copied as written rather
        /// than computed from the member value.
        /// </summary>
        [Enum(SelfReturnT.SelfReturn_10, "10", 0xFAB0, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_10 = 0x0000,

        [Enum(SelfReturnT.SelfReturn_20, "20", 0xFAB2, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_20 = 0x0001,

        [Enum(SelfReturnT.SelfReturn_30, "30", 0xFAB3, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_30 = 0x0002,

        [Enum(SelfReturnT.SelfReturn_60, "60", 0xFAB4, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_60 = 0x0003,

        [Enum(SelfReturnT.SelfReturn_120, "120", 0xFAB5, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_120 = 0x0004,

        [Enum(SelfReturnT.SelfReturn_180, "180", 0xFAB6, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_180 = 0x0005,

        [Enum(SelfReturnT.SelfReturn_300, "300", 0xFAB8, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_300 = 0x0006,

        [Enum(SelfReturnT.SelfReturn_600, "600", 0xFABA, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_600 = 0x0007,

        [Enum(SelfReturnT.SelfReturn_1200, "1200", 0xFABC, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_1200 = 0x0008,

        [Enum(SelfReturnT.SelfReturn_1800, "1800", 0xFABD, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_1800 = 0x0009,

        /// <summary>
        /// The last number, 0x14B59, leaves the 0xFAxx run entirely and exceeds 0xFFFF.
        /// </summary>
        [Enum(SelfReturnT.SelfReturn_3600, "3600", 0x14B59, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.selfreturn })]
        SelfReturn_3600 = 0x000A,
    }
}
