/*
 * Lists the off and on choices for CgiReqT.EXOPTZOOM, limited to Next_PT_Camera. Unlike off, the
 * on entry has its own message code.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum PTZoomT
    {
        [Enum(PTZoomT.off, "off", GMessageCode.ID_60503, CameraTypeT.Next_PT_Camera, CgiReqT.EXOPTZOOM)]
        off,
        [Enum(PTZoomT.on, "on", GMessageCode.ID_64543, CameraTypeT.Next_PT_Camera, CgiReqT.EXOPTZOOM)]
        on,
    }
}
