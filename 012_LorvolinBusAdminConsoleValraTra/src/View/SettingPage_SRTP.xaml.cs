/*
 * Code-behind for the SRTP settings page that loads its layout and binds to a supplied view model
 * when one is given.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_SRTP.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_SRTP : Page
    {
        public SettingPage_SRTP()
        {
            InitializeComponent();
        }

        public SettingPage_SRTP(object vm)
        {
            InitializeComponent();
            DataContext = vm;
        }


    }
}
