using Newtonsoft.Json;
using Lorvolin.Bus.AdminConsole.ValraTra.PTZ;
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_MultiPTZ_Multi : ElementCtrlBase
    {
    }
}
