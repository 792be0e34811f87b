using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.Login
{
    /// <summary>
    /// View of LoginWindowViewModel. The password is not bindable, so it is handed over here.
    /// </summary>
    public partial class LoginWindowView : UserControl
    {
        public LoginWindowView()
        {
            this.InitializeComponent();
        }

        private void txtPasswd_PasswordChanged(object sender, RoutedEventArgs e)
        {
            LoginWindowViewModel vm = this.DataContext as LoginWindowViewModel;
            if (vm != null)
            {
                vm.Password = this.txtPasswd.SecurePassword;
            }
        }
    }
}
