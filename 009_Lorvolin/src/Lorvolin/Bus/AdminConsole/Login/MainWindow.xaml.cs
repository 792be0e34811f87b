/*
 * Window whose content comes entirely from its XAML markup.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.Login
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
