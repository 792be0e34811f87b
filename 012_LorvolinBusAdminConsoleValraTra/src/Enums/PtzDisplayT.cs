/*
 * Three display choices, strings "0" to "2", for the two PTZ camera types and Next_PT_Camera.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum PtzDisplayT
    {
        /// <summary>
        /// Each member lists two requests, PTZDPMODE and DIRECTION, so the same three choices serve
        /// both. A member added here needs both entries to match its siblings.
        /// </summary>
        [Enum(PtzDisplayT.PtzDisplay_0, "0", 60503, (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera), new CgiReqT[] { CgiReqT.PTZDPMODE, CgiReqT.DIRECTION })]
        PtzDisplay_0,
        [Enum(PtzDisplayT.PtzDisplay_1, "1", 64508, (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera), new CgiReqT[] { CgiReqT.PTZDPMODE, CgiReqT.DIRECTION })]
        PtzDisplay_1,
        [Enum(PtzDisplayT.PtzDisplay_2, "2", 64509, (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera), new CgiReqT[] { CgiReqT.PTZDPMODE, CgiReqT.DIRECTION })]
        PtzDisplay_2,
    }
}
