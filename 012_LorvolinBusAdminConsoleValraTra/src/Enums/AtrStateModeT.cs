/*
 * Offers the two choices latch and pulse for the Alarm_trm request, each string matching its
 * member name.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AtrStateModeT
    {
        /// <summary>
        /// Both members list the same thirteen camera types joined by OR, so any camera type
        /// attached to one choice is attached to the other. Their numbers, 62794 and 62795, are
        /// consecutive.
        /// </summary>
        [Enum(AtrStateModeT.latch, "latch", 62794, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Alarm_trm)]
        latch = 0,
        [Enum(AtrStateModeT.pulse, "pulse", 62795, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.Alarm_trm)]
        pulse = 1
    }
}
