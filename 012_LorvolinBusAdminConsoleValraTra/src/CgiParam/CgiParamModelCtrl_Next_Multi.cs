/*
 * Declares part of a partial class derived from CgiParamModelCtrlBase, with an empty constructor.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class CgiParamModelCtrl_Next_Multi : CgiParamModelCtrlBase
    {
        /// <summary>
        /// Only runs the base class's parameterless constructor.
        /// </summary>
        public CgiParamModelCtrl_Next_Multi()
        {
        }
    }
}
