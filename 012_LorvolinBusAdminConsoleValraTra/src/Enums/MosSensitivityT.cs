/*
 * Lists three sensitivity choices in declared order; each member's Common.Enum attribute ties it
 * to a string "0" to "2", a numeric code from 81023 to 81025, a camera-type flag set and the
 * CgiReqT.prvgrd_Sensitivity request.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Declared order gives implicit values 0, 1 and 2 equal to each attribute's string, so a
    /// member inserted mid-list would shift every later value off its string. All three share the
    /// same ten CameraTypeT flags ORed into one value.
    /// </summary>
    public enum MosSensitivityT
    {
        /// <summary>
        /// 0
        /// </summary>
        [Common.Enum(MosSensitivityT.MosSensitivity_0, "0", 81023, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,new CgiReqT[] { CgiReqT.prvgrd_Sensitivity })]
        MosSensitivity_0,

        /// <summary>
        /// 1
        /// </summary>
        [Common.Enum(MosSensitivityT.MosSensitivity_1, "1", 81024, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,new CgiReqT[] { CgiReqT.prvgrd_Sensitivity })]
        MosSensitivity_1,

        /// <summary>
        /// 2
        /// </summary>
        [Common.Enum(MosSensitivityT.MosSensitivity_2, "2", 81025, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera,new CgiReqT[] { CgiReqT.prvgrd_Sensitivity })]
        MosSensitivity_2,
    }
}
