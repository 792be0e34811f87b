
/*
 * Declares a partial subclass of CgiParamModelCtrlBase with a parameterless constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_High_S : CgiParamModelCtrlBase
    {
        /// <summary>
        /// Adds no setup of its own beyond the base constructor.
        /// </summary>
        public CgiParamModelCtrl_High_S() : base()
        {
        }
    }
}
