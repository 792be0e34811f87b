/*
 * Enumerates target-stream choices for the request prvgrd_targetStream: strings "0" to "4" and the
 * combined "2_4". Each choice's Enum attribute limits it to a set of camera types joined with
 * bitwise OR. An unattributed PrvTargetStream_5 closes the list.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Integers follow declaration order, so PrvTargetStream_2_4 is 5 and the trailing
    /// PrvTargetStream_5 is 6. The digit in that last name matches neither its integer nor any
    /// attribute string.
    /// </summary>
    public enum PrvTargetStreamT
    {
        /// <summary>
        /// Members 0, 1 and 2 list eleven camera types, including AI_360Degree_Camera. Members 3, 4
        /// and 2_4 list the other ten and leave that type out, so only the first three name it.
        /// </summary>
        [Enum(PrvTargetStreamT.PrvTargetStream_0, "0", 60503, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_targetStream })]
        PrvTargetStream_0,
        [Enum(PrvTargetStreamT.PrvTargetStream_1, "1", 60514, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_targetStream })]
        PrvTargetStream_1,
        [Enum(PrvTargetStreamT.PrvTargetStream_2, "2", 60515, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_targetStream })]
        PrvTargetStream_2,
        [Enum(PrvTargetStreamT.PrvTargetStream_3, "3", 60516, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_targetStream })]
        PrvTargetStream_3,
        [Enum(PrvTargetStreamT.PrvTargetStream_4, "4", 60517, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_targetStream })]
        PrvTargetStream_4,
        /// <summary>
        /// "2_4" is the only string here that is not a plain integer. Its number 81007 lies outside
        /// the 605xx numbers of the other members.
        /// </summary>
        [Enum(PrvTargetStreamT.PrvTargetStream_2_4, "2_4", 81007, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_targetStream })]
        PrvTargetStream_2_4,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        PrvTargetStream_5,
    }
}
