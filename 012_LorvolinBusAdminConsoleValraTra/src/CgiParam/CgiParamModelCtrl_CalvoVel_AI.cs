
/*
 * Declares a subclass of CgiParamModelCtrlBase with a public parameterless constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_CalvoVel_AI : CgiParamModelCtrlBase
    {
        /// <summary>
        /// Does nothing beyond the implicit call to the base parameterless constructor.
        /// </summary>
        public CgiParamModelCtrl_CalvoVel_AI()
        {
        }
    }
}
