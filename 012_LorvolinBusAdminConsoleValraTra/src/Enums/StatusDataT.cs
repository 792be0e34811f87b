/*
 * Two members whose Enum attributes hold only a token, message id and All_Camera, with no member
 * or CgiReqT.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum StatusDataT
    {
        [Enum("0", ConstMessages.ID_60503, CameraTypeT.All_Camera)]
        SELECTED_AREA,
        [Enum("1", ConstMessages.ID_60504, CameraTypeT.All_Camera)]
        ALL_AREA,
    }
}
