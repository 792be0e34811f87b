/*
 * Declares the partial ElementCtrl_MultiPTZ_PTZ class, a subclass of ElementCtrlBase.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_MultiPTZ_PTZ : ElementCtrlBase
    {
        /// <summary>
        /// Adds no setup; it implicitly calls ElementCtrlBase's parameterless constructor.
        /// </summary>
        public ElementCtrl_MultiPTZ_PTZ()
        {

        }
    }
}
