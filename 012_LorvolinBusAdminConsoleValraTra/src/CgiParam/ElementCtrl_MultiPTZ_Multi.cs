using Newtonsoft.Json;
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_MultiPTZ_Multi : ElementCtrlBase
    {
    }
}
