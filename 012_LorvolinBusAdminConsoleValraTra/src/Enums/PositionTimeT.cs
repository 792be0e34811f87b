/*
 * Enumerates six attributed stop-time choices, 5 to 30 in steps of 5. Each member's Enum attribute
 * gives its string "5" through "30", a number, the same three camera types joined with bitwise OR
 * (the two PTZ types and Next_PT_Camera), and the single request CgiReqT.stoptime.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum PositionTimeT
    {
        /// <summary>
        /// Underlying values are implicit, so PositionTime_5 is 0 and PositionTime_30 is 5; the
        /// digits in a name match the attribute string, not the integer a cast yields.
        /// </summary>
        [Enum(PositionTimeT.PositionTime_5, "5", 61498, (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera), new CgiReqT[] { CgiReqT.stoptime })]
        PositionTime_5,
        [Enum(PositionTimeT.PositionTime_10, "10", 61500, (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera), new CgiReqT[] { CgiReqT.stoptime })]
        PositionTime_10,
        [Enum(PositionTimeT.PositionTime_15, "15", 61501, (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera), new CgiReqT[] { CgiReqT.stoptime })]
        PositionTime_15,
        [Enum(PositionTimeT.PositionTime_20, "20", 61502, (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera), new CgiReqT[] { CgiReqT.stoptime })]
        PositionTime_20,
        [Enum(PositionTimeT.PositionTime_25, "25", 61503, (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera), new CgiReqT[] { CgiReqT.stoptime })]
        PositionTime_25,
        [Enum(PositionTimeT.PositionTime_30, "30", 61504, (CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera), new CgiReqT[] { CgiReqT.stoptime })]
        PositionTime_30,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        None,
    }
}
