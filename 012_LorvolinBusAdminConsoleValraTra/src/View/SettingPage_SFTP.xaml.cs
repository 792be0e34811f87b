/*
 * Code-behind for the SFTP settings page that loads its XAML and optionally sets the passed object
 * as DataContext.
 */
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_SFTP.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_SFTP : Page
    {
        public SettingPage_SFTP()
        {
            InitializeComponent();
        }

        public SettingPage_SFTP(object vm)
        {
            InitializeComponent();
            DataContext = vm;
        }



    }
}
