/*
 * Lists the optical zoom scale choices: "nolimit" followed by steps from 1 to 40, with an extra
 * 3.1 step. Each member's Enum attribute pairs it with its value string, a GMessageCode entry, a
 * camera mask and the single CgiReqT.opticalzoom_scale request. The mask is always the bitwise OR
 * of Next_PTZ_Camera and MultiPTZ_PTZ_Camera, so no other camera type gets these choices. Because
 * members take implicit sequential integers, the member name and value string are the reliable
 * scale, not the integer.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum OpticalZoomT
    {
        /// <summary>
        /// First member, so its implicit integer is 0. Its value string "nolimit" is the only one
        /// here that is not a number.
        /// </summary>
        [Enum(OpticalZoomT.nolimit, "nolimit", GMessageCode.ID_60637, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        nolimit,
        /// <summary>
        /// Implicit integer 1, which matches its scale only because nolimit takes 0. The match
        /// holds up to OpticalZoom_3 and stops at the next member.
        /// </summary>
        [Enum(OpticalZoomT.OpticalZoom_1, "1", GMessageCode.ID_60638, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_1,
        [Enum(OpticalZoomT.OpticalZoom_2, "2", GMessageCode.ID_60639, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_2,
        [Enum(OpticalZoomT.OpticalZoom_3, "3", GMessageCode.ID_60640, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_3,
        /// <summary>
        /// Value string "3.1" is the only fractional scale. Inserting it between 3 and 4 moves
        /// every later member up by one integer. For example, OpticalZoom_4 is 5, OpticalZoom_10 is
        /// 11 and OpticalZoom_40 is 41, so casting a scale number straight to this enum picks the
        /// member one step too low.
        /// </summary>
        [Enum(OpticalZoomT.OpticalZoom_3point1, "3.1", GMessageCode.ID_60899, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_3point1,
        /// <summary>
        /// From here on, the implicit integer is the scale plus one. A value stored as an integer,
        /// rather than as the name or value string, shifts again if another member is inserted
        /// above it.
        /// </summary>
        [Enum(OpticalZoomT.OpticalZoom_4, "4", GMessageCode.ID_60641, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_4,
        [Enum(OpticalZoomT.OpticalZoom_5, "5", GMessageCode.ID_60642, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_5,
        [Enum(OpticalZoomT.OpticalZoom_6, "6", GMessageCode.ID_60643, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_6,
        [Enum(OpticalZoomT.OpticalZoom_7, "7", GMessageCode.ID_60644, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_7,
        [Enum(OpticalZoomT.OpticalZoom_8, "8", GMessageCode.ID_60645, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_8,
        [Enum(OpticalZoomT.OpticalZoom_9, "9", GMessageCode.ID_60646, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_9,
        [Enum(OpticalZoomT.OpticalZoom_10, "10", GMessageCode.ID_60647, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_10,
        [Enum(OpticalZoomT.OpticalZoom_11, "11", GMessageCode.ID_60648, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_11,
        [Enum(OpticalZoomT.OpticalZoom_12, "12", GMessageCode.ID_60649, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_12,
        /// <summary>
        /// Starting with this member, the GMessageCode entries move from the 606xx series to the
        /// 645xx series. Scales 13 to 20 use consecutive codes.
        /// </summary>
        [Enum(OpticalZoomT.OpticalZoom_13, "13", GMessageCode.ID_64500, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_13,
        [Enum(OpticalZoomT.OpticalZoom_14, "14", GMessageCode.ID_64501, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_14,
        [Enum(OpticalZoomT.OpticalZoom_15, "15", GMessageCode.ID_64502, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_15,
        [Enum(OpticalZoomT.OpticalZoom_16, "16", GMessageCode.ID_64503, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_16,
        [Enum(OpticalZoomT.OpticalZoom_17, "17", GMessageCode.ID_64504, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_17,
        [Enum(OpticalZoomT.OpticalZoom_18, "18", GMessageCode.ID_64505, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_18,
        [Enum(OpticalZoomT.OpticalZoom_19, "19", GMessageCode.ID_64506, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_19,
        [Enum(OpticalZoomT.OpticalZoom_20, "20", GMessageCode.ID_64507, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_20,
        /// <summary>
        /// Scales 21 to 39 use consecutive codes from ID_64521 to ID_64539. The code's last two
        /// digits equal the scale, so an added step here would follow that pattern.
        /// </summary>
        [Enum(OpticalZoomT.OpticalZoom_21, "21", GMessageCode.ID_64521, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_21,
        [Enum(OpticalZoomT.OpticalZoom_22, "22", GMessageCode.ID_64522, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_22,
        [Enum(OpticalZoomT.OpticalZoom_23, "23", GMessageCode.ID_64523, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_23,
        [Enum(OpticalZoomT.OpticalZoom_24, "24", GMessageCode.ID_64524, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_24,
        [Enum(OpticalZoomT.OpticalZoom_25, "25", GMessageCode.ID_64525, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_25,
        [Enum(OpticalZoomT.OpticalZoom_26, "26", GMessageCode.ID_64526, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_26,
        [Enum(OpticalZoomT.OpticalZoom_27, "27", GMessageCode.ID_64527, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_27,
        [Enum(OpticalZoomT.OpticalZoom_28, "28", GMessageCode.ID_64528, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_28,
        [Enum(OpticalZoomT.OpticalZoom_29, "29", GMessageCode.ID_64529, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_29,
        [Enum(OpticalZoomT.OpticalZoom_30, "30", GMessageCode.ID_64530, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_30,
        [Enum(OpticalZoomT.OpticalZoom_31, "31", GMessageCode.ID_64531, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_31,
        [Enum(OpticalZoomT.OpticalZoom_32, "32", GMessageCode.ID_64532, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_32,
        [Enum(OpticalZoomT.OpticalZoom_33, "33", GMessageCode.ID_64533, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_33,
        [Enum(OpticalZoomT.OpticalZoom_34, "34", GMessageCode.ID_64534, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_34,
        [Enum(OpticalZoomT.OpticalZoom_35, "35", GMessageCode.ID_64535, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_35,
        [Enum(OpticalZoomT.OpticalZoom_36, "36", GMessageCode.ID_64536, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_36,
        [Enum(OpticalZoomT.OpticalZoom_37, "37", GMessageCode.ID_64537, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_37,
        [Enum(OpticalZoomT.OpticalZoom_38, "38", GMessageCode.ID_64538, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_38,
        [Enum(OpticalZoomT.OpticalZoom_39, "39", GMessageCode.ID_64539, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_39,
        /// <summary>
        /// Last member, so its implicit integer is 41, and its value string "40" is the highest
        /// scale. The trailing comma lets a new member be added below it without editing this line.
        /// </summary>
        [Enum(OpticalZoomT.OpticalZoom_40, "40", GMessageCode.ID_60899, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, CgiReqT.opticalzoom_scale)]
        OpticalZoom_40,
    }
}
