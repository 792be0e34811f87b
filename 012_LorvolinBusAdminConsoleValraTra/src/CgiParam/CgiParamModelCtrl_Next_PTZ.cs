/*
 * Declares a partial class deriving from CgiParamModelCtrlBase, with an empty parameterless
 * constructor.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_Next_PTZ : CgiParamModelCtrlBase
    {
        public CgiParamModelCtrl_Next_PTZ() 
        {
        }
    }
}
