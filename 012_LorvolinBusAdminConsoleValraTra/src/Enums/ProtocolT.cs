/*
 * Two protocol choices, strings "0" and "1", each for all camera types and tied to the single
 * request CgiReqT.MQTT_UserProtocol.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum ProtocolT
    {
        [Enum(ProtocolT.Protocol_0, "0", 64107, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.MQTT_UserProtocol })]
        Protocol_0,
        [Enum(ProtocolT.Protocol_1, "1", 64108, CameraTypeT.All_Camera, new CgiReqT[] { CgiReqT.MQTT_UserProtocol })]
        Protocol_1,
    }
}
