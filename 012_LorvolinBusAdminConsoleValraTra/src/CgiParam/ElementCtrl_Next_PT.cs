
/*
 * Declares a partial subclass of ElementCtrlBase with an empty public parameterless constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_Next_PT : ElementCtrlBase
    {
        public ElementCtrl_Next_PT()
        {
        }
    }
}
