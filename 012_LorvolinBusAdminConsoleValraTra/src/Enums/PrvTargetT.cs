/*
 * Lists six choices for the request prvgrd_target: off, face, human, except_human, except_face and
 * all, whose attribute strings equal their member names. Each Enum attribute also gives a number
 * and the camera types, joined with bitwise OR, that the choice is listed for.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum PrvTargetT
    {
        /// <summary>
        /// off and human include AI_360Degree_Camera in their camera set, while face, except_human,
        /// except_face and all omit it. For that camera type, only these two members name it.
        /// </summary>
        [Enum(PrvTargetT.off, "off", 60503, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_target })]
        off,
        /// <summary>
        /// The numbers jump from 81004 to 81037 between human and except_human. off shares 60503
        /// with zero-valued members of other enums, such as PrvTargetStream_0.
        /// </summary>
        [Enum(PrvTargetT.face, "face", 81003, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_target })]
        face,
        [Enum(PrvTargetT.human, "human", 81004, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_target })]
        human,
        [Enum(PrvTargetT.except_human, "except_human", 81037, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_target })]
        except_human,
        [Enum(PrvTargetT.except_face, "except_face", 81038, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_target })]
        except_face,
        /// <summary>
        /// all is last, with implicit value 5. Adding a target after it keeps existing integers,
        /// while inserting earlier renumbers every member after the insert point.
        /// </summary>
        [Enum(PrvTargetT.all, "all", 81039, (CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera), new CgiReqT[] { CgiReqT.prvgrd_target })]
        all,
    }
}
