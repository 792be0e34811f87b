/*
 * Declares an ElementCtrlBase subclass whose constructor only runs the base constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_Middle_Low_U : ElementCtrlBase
    {
        public ElementCtrl_Middle_Low_U() : base()
        {
        }
    }
}
