using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// A page that PageSwitch lists as not allowed for some camera types; no menu entry and no page
    /// table opens it, and its layout is not in the repo: a blank page.
    /// </summary>
    public class SettingPage_CameraMonitor : Page
    {
    }
}
