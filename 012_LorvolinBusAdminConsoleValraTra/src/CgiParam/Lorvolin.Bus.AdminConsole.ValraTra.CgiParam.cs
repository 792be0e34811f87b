/*
 * Declares a partial class derived from ElementCtrlBase, with one empty parameterless constructor.
 */
using MahApps.Metro.Controls.Dialogs;
using System.Windows.Forms;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_CalvoVel : ElementCtrlBase
    {
        /// <summary>
        /// Adds nothing beyond the implicit call to the base class's parameterless constructor.
        /// </summary>
        public ElementCtrl_CalvoVel()
        { }
    }
}
