/*
 * Two choices, des and aes, for the Encryption request on All_Camera, each with a token equal to
 * its member name.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum SnmpV3EncrT
    {
        [Enum(SnmpV3EncrT.des, "des", ConstMessages.ID_63819, CameraTypeT.All_Camera, CgiReqT.Encryption)]
        des,
        [Enum(SnmpV3EncrT.aes, "aes", ConstMessages.ID_63820, CameraTypeT.All_Camera, CgiReqT.Encryption)]
        aes,
    }
}
