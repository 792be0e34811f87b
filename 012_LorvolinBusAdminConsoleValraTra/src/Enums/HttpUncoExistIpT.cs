/*
 * Four IP-and-port forms with explicit values 0, 1, 7 and 8.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum HttpUncoExistIpT
    {
        Ipv4NoPort = 0,

        Ipv4andPort = 1,

        Ipv6NoPort = 7,

        Ipv6andPort = 8,
    }
}
