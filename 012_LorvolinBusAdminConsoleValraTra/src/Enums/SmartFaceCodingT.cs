/*
 * Three choices with tokens "0" to "2", each limited to AI_X_Camera and tied only to the
 * SMART_FACE request; the member values 0 to 2 match their tokens.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SmartFaceCodingT
    {
        [Enum(SmartFaceCodingT.SmartFaceCoding_0, "0", ConstMessages.ID_60503, CameraTypeT.AI_X_Camera, CgiReqT.SMART_FACE)]
        SmartFaceCoding_0,

        [Enum(SmartFaceCodingT.SmartFaceCoding_1, "1", ConstMessages.ID_61954, CameraTypeT.AI_X_Camera, CgiReqT.SMART_FACE)]
        SmartFaceCoding_1,

        [Enum(SmartFaceCodingT.SmartFaceCoding_2, "2", ConstMessages.ID_61955, CameraTypeT.AI_X_Camera, CgiReqT.SMART_FACE)]
        SmartFaceCoding_2,
    }
}
