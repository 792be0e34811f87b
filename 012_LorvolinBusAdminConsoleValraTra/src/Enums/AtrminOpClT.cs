/*
 * Lists four choices, nc, no, nc_continue and no_continue, each tied to all three requests
 * AINMODE, AINMODE2 and AINMODE3, so one enum serves the three of them. Strings equal member names
 * and the numbers run from 62775 to 62778.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum AtrminOpClT
    {
        [Enum(AtrminOpClT.nc, "nc", 62775, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.AINMODE, CgiReqT.AINMODE2, CgiReqT.AINMODE3)]
        nc = 0,
        [Enum(AtrminOpClT.no, "no", 62776, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.AINMODE, CgiReqT.AINMODE2, CgiReqT.AINMODE3)]
        no = 1,
        /// <summary>
        /// The two continue members list eleven camera types, dropping AI_X_Camera and
        /// AI_360Degree_Camera, which nc and no include. Those two camera types therefore have only
        /// nc and no attached, while the other eleven have all four choices.
        /// </summary>
        [Enum(AtrminOpClT.nc_continue, "nc_continue", 62777, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.AINMODE, CgiReqT.AINMODE2, CgiReqT.AINMODE3)]
        nc_continue = 2,
        [Enum(AtrminOpClT.no_continue, "no_continue", 62778, CameraTypeT.Next_S_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_X_Camera, CgiReqT.AINMODE, CgiReqT.AINMODE2, CgiReqT.AINMODE3)]
        no_continue = 3
    }
}
