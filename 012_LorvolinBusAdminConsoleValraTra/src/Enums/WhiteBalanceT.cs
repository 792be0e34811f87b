/*
 * Lists three white-balance modes whose strings are the member names awc, atw1 and atw2 rather
 * than digits. Each is tied to CgiReqT.Whitebalance and its CH2 to CH4 variants, with consecutive
 * numbers 62137 to 62139.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// White Balance
    /// </summary>
    public enum WhiteBalanceT
    {
        /// <summary>
        /// awc is value 0, so default(WhiteBalanceT) is awc.
        /// </summary>
        [Enum(WhiteBalanceT.awc, "awc", 62137, CameraTypeT.All_Camera, CgiReqT.Whitebalance, CgiReqT.Whitebalance_CH2, CgiReqT.Whitebalance_CH3, CgiReqT.Whitebalance_CH4)]
        awc = 0,

        [Enum(WhiteBalanceT.atw1, "atw1", 62138, CameraTypeT.All_Camera, CgiReqT.Whitebalance, CgiReqT.Whitebalance_CH2, CgiReqT.Whitebalance_CH3, CgiReqT.Whitebalance_CH4)]
        atw1 = 1,

        [Enum(WhiteBalanceT.atw2, "atw2", 62139, CameraTypeT.All_Camera, CgiReqT.Whitebalance, CgiReqT.Whitebalance_CH2, CgiReqT.Whitebalance_CH3, CgiReqT.Whitebalance_CH4)]
        atw2 = 2,

    }
}
