/*
 * Declares a partial control class on ElementCtrlBase whose constructor adds no setup of its own.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_CalvoVel_AI : ElementCtrlBase
    {
        public ElementCtrl_CalvoVel_AI()
        {
        }
    }
}
