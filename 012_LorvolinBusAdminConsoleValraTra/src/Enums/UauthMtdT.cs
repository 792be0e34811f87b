/*
 * Lists three authentication-method settings whose strings "0" to "2" equal their values, each
 * tied to CgiReqT.AuthMethod, with consecutive numbers 63315 to 63317.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{

    /// <summary>
    /// UauthMtd
    /// </summary>
    public enum UauthMtdT
    {
        [Enum(UauthMtdT.UauthMtd_0, "0", 63315, CameraTypeT.All_Camera, CgiReqT.AuthMethod)]
        UauthMtd_0 = 0,

        [Enum(UauthMtdT.UauthMtd_1, "1", 63316, CameraTypeT.All_Camera, CgiReqT.AuthMethod)]
        UauthMtd_1 = 1,

        [Enum(UauthMtdT.UauthMtd_2, "2", 63317, CameraTypeT.All_Camera, CgiReqT.AuthMethod)]
        UauthMtd_2 = 2,

    }
}
