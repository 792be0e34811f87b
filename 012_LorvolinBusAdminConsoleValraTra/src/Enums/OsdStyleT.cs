/*
 * Lists the two OSD style choices, both linked to CgiReqT.OSDSTYLE for every camera type, with
 * value strings matching the member names.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum OsdStyleT
    {
        [Enum(OsdStyleT.penetration, "penetration", GMessageCode.ID_61042, CameraTypeT.All_Camera, CgiReqT.OSDSTYLE)]
        penetration,
        [Enum(OsdStyleT.nonpenetration, "nonpenetration", GMessageCode.ID_61043, CameraTypeT.All_Camera, CgiReqT.OSDSTYLE)]
        nonpenetration,
    }
}
