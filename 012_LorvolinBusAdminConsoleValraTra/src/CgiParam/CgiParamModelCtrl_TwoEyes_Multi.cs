/*
 * Part of a partial class built on CgiParamModelCtrlBase, adding an empty constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_TwoEyes_Multi : CgiParamModelCtrlBase
    {
        /// <summary>
        /// Only the base class's parameterless constructor runs here.
        /// </summary>
        public CgiParamModelCtrl_TwoEyes_Multi()
        {
        }
    }
}
