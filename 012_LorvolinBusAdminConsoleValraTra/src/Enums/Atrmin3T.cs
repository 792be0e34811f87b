/*
 * Lists "0", "1" and "3" for the Trm_alarm3 request, with integers running 0 to 2. The member
 * Atrmin3_3 therefore has integer 2, and only its string gives "3".
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum Atrmin3T
    {
        [Enum(Atrmin3T.Atrmin3_0, "0", 60503, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm3)]
        Atrmin3_0 = 0,
        [Enum(Atrmin3T.Atrmin3_1, "1", 62785, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm3)]
        Atrmin3_1 = 1,
        /// <summary>
        /// Atrmin3_3 lists twelve camera types, leaving out Middle_Low_U_Camera, which the other
        /// two members include. As a result, Middle_Low_U_Camera is attached to "0" and "1" but not
        /// to "3".
        /// </summary>
        [Enum(Atrmin3T.Atrmin3_3, "3", 62786, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm3)]
        Atrmin3_3 = 2
    }
}
