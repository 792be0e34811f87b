/*
 * Defines an off/on choice. Each member's attribute carries the member, its display text, a
 * number, the camera types it covers and a list of CgiReqT requests. The list holds one Detect
 * request, then AI_VMDDetail line-detect entries, then a Set request.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum LinePassFurthestDetectEnabledT
    {
        /// <summary>
        /// Both members share the same camera type and request list. They differ only in name, text
        /// and the third argument, which is 61792 for off and 61793 for on.
        /// </summary>
        [Enum(LinePassFurthestDetectEnabledT.off, "off", 61792,
        CameraTypeT.All_Camera, CgiReqT.Detect_line_pass_furthest_detect_enabled, CgiReqT.AI_VMDDetail_line_detect_T_face,
        CgiReqT.AI_VMDDetail_line_detect_T_number, CgiReqT.AI_VMDDetail_line_detect_T_car, CgiReqT.AI_VMDDetail_line_detect_T_face,
        CgiReqT.AI_VMDDetail_line_detect_T_number, CgiReqT.AI_VMDDetail_line_detect_T_car, CgiReqT.Set_line_pass_furthest_detect_enabled)]
        off = 0,
        [Enum(LinePassFurthestDetectEnabledT.on, "on", 61793,
        CameraTypeT.All_Camera, CgiReqT.Detect_line_pass_furthest_detect_enabled, CgiReqT.AI_VMDDetail_line_detect_T_face,
        CgiReqT.AI_VMDDetail_line_detect_T_number, CgiReqT.AI_VMDDetail_line_detect_T_car, CgiReqT.AI_VMDDetail_line_detect_T_face,
        CgiReqT.AI_VMDDetail_line_detect_T_number, CgiReqT.AI_VMDDetail_line_detect_T_car, CgiReqT.Set_line_pass_furthest_detect_enabled)]
        on = 1
    }
}
