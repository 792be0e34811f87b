/*
 * Takes every behavior from JpegStreamMgr_Next_PTZ_SeriesS without overriding anything.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_MultiPTZ_PTZ: JpegStreamMgr_Next_PTZ_SeriesS
    {
    }
}
