using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.Login
{
    /// <summary>View of LoginErrWindowViewModel.</summary>
    public partial class LoginErrWindowView : UserControl
    {
        public LoginErrWindowView()
        {
            this.InitializeComponent();
        }
    }
}
