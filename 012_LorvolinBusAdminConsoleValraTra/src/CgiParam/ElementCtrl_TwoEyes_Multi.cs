namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_TwoEyes_Multi : ElementCtrlBase
    {
    }
}
