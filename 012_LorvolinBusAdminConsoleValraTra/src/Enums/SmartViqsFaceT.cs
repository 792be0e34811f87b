/*
 * Three choices for the SMART_VIQS request, with tokens "0", "1" and "2" matching values 0 to 2.
 * All three use one mask of 13 camera types.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SmartViqsFaceT
    {
        /// <summary>
        /// Even the "0" member is limited to this mask rather than All_Camera. The mask equals the
        /// 11-type mask of SmartCodingT's plain members plus AI_X_Camera and Middle_Low_U_Camera. A
        /// type outside it, such as AI_360Degree_Camera, matches none of these members.
        /// </summary>
        [Enum(SmartViqsFaceT.SmartViqsFace_0, "0", ConstMessages.ID_60503, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.SMART_VIQS)]
        SmartViqsFace_0,

        [Enum(SmartViqsFaceT.SmartViqsFace_1, "1", ConstMessages.ID_61894, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.SMART_VIQS)]
        SmartViqsFace_1,

        [Enum(SmartViqsFaceT.SmartViqsFace_2, "2", ConstMessages.ID_61895, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.Middle_Low_U_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.SMART_VIQS)]
        SmartViqsFace_2,
    }
}
