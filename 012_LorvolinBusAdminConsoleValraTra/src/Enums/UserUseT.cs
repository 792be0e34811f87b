/*
 * Two settings tied to CgiReqT.NoRegUser with strings matching their values; the numbers run
 * downward, 63312 for 0 and 63311 for 1.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{

    /// <summary>
    /// Regist non-registered users
    /// </summary>
    public enum UserUseT
    {
        [Enum(UserUseT.UserUse_0, "0", 63312, CameraTypeT.All_Camera, CgiReqT.NoRegUser)]
        UserUse_0 = 0,

        [Enum(UserUseT.UserUse_1, "1", 63311, CameraTypeT.All_Camera, CgiReqT.NoRegUser)]
        UserUse_1 = 1,

    }
}
