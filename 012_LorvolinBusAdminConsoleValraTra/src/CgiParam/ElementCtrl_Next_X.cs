/*
 * Declares an ElementCtrlBase-derived control whose public constructor adds no behaviour.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_Next_X : ElementCtrlBase
    {
        public ElementCtrl_Next_X()
        {

        }
    }
}
