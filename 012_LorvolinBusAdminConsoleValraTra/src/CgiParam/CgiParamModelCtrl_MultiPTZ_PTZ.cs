/*
 * Declares one part of a partial class extending CgiParamModelCtrlBase, adding only an empty
 * constructor.
 */
using System.Security;
using System.Windows.Threading;


namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_MultiPTZ_PTZ : CgiParamModelCtrlBase
    {
        /// <summary>
        /// Only the base class's parameterless constructor runs here.
        /// </summary>
        public CgiParamModelCtrl_MultiPTZ_PTZ()
        {

        }
    }
}
