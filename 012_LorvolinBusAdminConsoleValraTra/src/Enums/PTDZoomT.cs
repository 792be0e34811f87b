/*
 * Lists the off and on choices for CgiReqT.DZOOM, limited to Next_PT_Camera. The off entry shares
 * its message code with PTZoomT.off.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum PTDZoomT
    {
        [Enum(PTDZoomT.off, "off", GMessageCode.ID_60503, CameraTypeT.Next_PT_Camera, CgiReqT.DZOOM)]
        off,
        [Enum(PTDZoomT.on, "on", GMessageCode.ID_64541, CameraTypeT.Next_PT_Camera, CgiReqT.DZOOM)]
        on,
    }
}
