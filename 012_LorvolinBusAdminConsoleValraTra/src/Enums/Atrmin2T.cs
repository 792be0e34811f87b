/*
 * Lists the choices "0", "1" and "2" for the Trm_alarm2 request, with integers 0 to 2 that here
 * happen to equal the strings. Every member lists the same thirteen camera types.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum Atrmin2T
    {
        /// <summary>
        /// Atrmin2_0 takes the number 60503, shared with AtModeT.off and the first members of
        /// AtrminT and Atrmin3T, while the other two members take 62781 and 62782. A member added
        /// after Atrmin2_2 would get integer 3 and needs its own full attribute.
        /// </summary>
        [Enum(Atrmin2T.Atrmin2_0, "0", 60503, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm2)]
        Atrmin2_0 = 0,
        [Enum(Atrmin2T.Atrmin2_1, "1", 62781, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm2)]
        Atrmin2_1 = 1,
        [Enum(Atrmin2T.Atrmin2_2, "2", 62782, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm2)]
        Atrmin2_2 = 2
    }
}
