/*
 * Adds no members to JpegStreamMgr_Next_S; it is an abstract shared base that the Compact managers
 * derive from and override.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public abstract class JpegStreamMgr_Next_Compact : JpegStreamMgr_Next_S
    {
    }
}
