/*
 * A Series S PTZ model that adds nothing and uses the PTZ base behaviour unchanged.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Control;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_Next_PTZ_SeriesS : JpegStreamMgr_Next_PTZ
    {
    }
}
