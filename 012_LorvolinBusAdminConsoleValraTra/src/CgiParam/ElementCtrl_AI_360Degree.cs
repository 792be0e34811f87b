/*
 * Declares a class derived from ElementCtrlBase.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_AI_360Degree : ElementCtrlBase
    {
        /// <summary>
        /// The body is empty, but the base constructor still runs.
        /// </summary>
        public ElementCtrl_AI_360Degree()
        {
        }
    }
}
