/*
 * Part of an ElementCtrlBase subclass, adding only an empty parameterless constructor.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;

namespace Lorvolin.Bus.AdminConsole.ValraTra.CgiParam
{
    public partial class ElementCtrl_Next_PTZ
        : ElementCtrlBase
    {
        public ElementCtrl_Next_PTZ()
        {

        }
    }
}
