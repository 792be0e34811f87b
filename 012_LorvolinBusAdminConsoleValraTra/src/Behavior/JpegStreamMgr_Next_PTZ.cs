/*
 * Abstract PTZ stream manager that adds nothing to JpegStreamMgr_Next_S.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public abstract class JpegStreamMgr_Next_PTZ : JpegStreamMgr_Next_S 
    {
        protected JpegStreamMgr_Next_PTZ() { }
    }
}
