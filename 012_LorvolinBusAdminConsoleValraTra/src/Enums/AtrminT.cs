/*
 * Lists "0", "1", "4" and "10" for the Trm_alarm request across the same thirteen camera types in
 * every member. The integers 0 to 3 give only each member's position.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AtrminT
    {
        /// <summary>
        /// Atrmin_0 repeats 60503, the number on AtModeT.off and on the first members of Atrmin2T
        /// and Atrmin3T. The remaining members use 62772 to 62774.
        /// </summary>
        [Enum(AtrminT.Atrmin_0, "0", 60503, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm)]
        Atrmin_0 = 0,
        [Enum(AtrminT.Atrmin_1, "1", 62772, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm)]
        Atrmin_1 = 1,
        [Enum(AtrminT.Atrmin_4, "4", 62773, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm)]
        Atrmin_4 = 2,
        /// <summary>
        /// Atrmin_10 carries "10" but integer 3, and Atrmin_4 carries "4" but integer 2. Parsing
        /// the string to an int therefore does not give the member's value.
        /// </summary>
        [Enum(AtrminT.Atrmin_10, "10", 62774, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Trm_alarm)]
        Atrmin_10 = 3
    }
}
