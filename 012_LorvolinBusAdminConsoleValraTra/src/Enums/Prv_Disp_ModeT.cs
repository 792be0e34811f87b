/*
 * Two display modes, mask and mosaic, both limited to CameraTypeT.Next_X_Camera and tied to the
 * single request CgiReqT.PRV_DISP_MODE.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum Prv_Disp_ModeT
    {
        [Enum(Prv_Disp_ModeT.mask, "mask", 60686, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_DISP_MODE
            })]
        mask,
        [Enum(Prv_Disp_ModeT.mosaic, "mosaic", 60687, CameraTypeT.Next_X_Camera, new CgiReqT[]
            {
                CgiReqT.PRV_DISP_MODE
            })]
        mosaic
    }
}
