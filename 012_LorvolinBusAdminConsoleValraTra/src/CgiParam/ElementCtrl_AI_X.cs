namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    /// <summary>
    /// AI Vmd left menu.
    /// </summary>
    public partial class ElementCtrl_AI_X : ElementCtrlBase
    {
        /// <summary>
        /// Constractor.
        /// </summary>
        public ElementCtrl_AI_X() : base()
        {
        }
    }
}
