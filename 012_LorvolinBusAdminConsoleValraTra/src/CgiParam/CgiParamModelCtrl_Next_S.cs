/*
 * Declares part of a subclass of CgiParamModelCtrlBase with an empty public constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_Next_S : CgiParamModelCtrlBase
    {
        /// <summary>
        /// Adds no setup beyond the implicit base parameterless constructor call.
        /// </summary>
        public CgiParamModelCtrl_Next_S()
        {
        }
    }
}
