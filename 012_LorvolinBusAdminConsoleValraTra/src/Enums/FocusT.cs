using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Focus modes are offered only to the three listed camera types and are sent through the
    /// afmode request.
    /// </summary>
    public enum FocusT
    {
        /// <summary>
        /// The display text equals the member name, in lower case.
        /// </summary>
        [Common.Enum(FocusT.manual, "manual", 60503, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.afmode)]
        manual,
        [Common.Enum(FocusT.auto, "auto", 61202, CameraTypeT.Next_PTZ_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera, CgiReqT.afmode)]
        auto,
        /// <summary>
        /// Names the code uses that the list above lacked (appended: no value above moves).
        /// </summary>
        Trigger,
    }
}
