namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_AI_X : CgiParamModelCtrlBase
    {
    }
}
