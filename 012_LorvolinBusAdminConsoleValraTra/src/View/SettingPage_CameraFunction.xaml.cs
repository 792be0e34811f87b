/*
 * Code-behind for a WPF camera-function page that loads its XAML, optionally takes a view model as
 * data context, and opens hyperlinks outside the page.
 */
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_CameraFunction.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_CameraFunction : Page
    {
        public SettingPage_CameraFunction()
        {
            InitializeComponent();
        }

        public SettingPage_CameraFunction(object vm)
        {
            InitializeComponent();
            DataContext = vm;
        }

        private void Hyperlink_RequestNavigate(object sender, RequestNavigateEventArgs e)
        {
            // The link's absolute URI goes to Process.Start, and marking the event handled stops
            // it routing further, so the page's own navigation does not follow the link.
            Process.Start(new ProcessStartInfo(e.Uri.AbsoluteUri));
            e.Handled = true;
        }

    }



}
