/*
 * Declares a CgiParamModelCtrlBase subclass with a public, empty parameterless constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_AI_360Degree : CgiParamModelCtrlBase
    {
        /// <summary>
        /// The body is empty, so any setup comes from the implicit base() call.
        /// </summary>
        public CgiParamModelCtrl_AI_360Degree()
        {
        }
    }
}
