/*
 * Three markers; None is 0, AddressStart 1, AddressEnd 2.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    public enum HttpNotifyAddressT
    {
        None,
        AddressStart,
        AddressEnd
    }
}
