/*
 * Two choices for the upsidedown request, valid for three camera types. Their hexadecimal numbers,
 * 0xECDB and 0xECDC, follow the member values 0 and 1.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SetupMethodT
    {
        [Enum(SetupMethodT.SetupMethod_0, "0", 0xECDB, CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.upsidedown })]
        SetupMethod_0 = 0x0000,

        [Enum(SetupMethodT.SetupMethod_1, "1", 0xECDC, CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.MultiPTZ_PTZ_Camera, new[] { CgiReqT.upsidedown })]
        SetupMethod_1 = 0x0001,
    }
}
