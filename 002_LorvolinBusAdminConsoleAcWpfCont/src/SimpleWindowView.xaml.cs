using System;
using System.Windows;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// Window that hosts the page view model of its SimpleWindowViewModel (declared in the XAML).
    /// The view model opens it modally and closes it through its events.
    /// </summary>
    public partial class SimpleWindowView : MahApps.Metro.Controls.MetroWindow
    {
        public SimpleWindowView()
        {
            this.InitializeComponent();

            var windowVm = (ViewModelBase_Window)this.DataContext;
            windowVm.OpenSubWindowEvent += this.OpenSubWindowEvent;
            windowVm.CloseSubWindowEvent += this.CloseSubWindowEvent;
        }

        /// <summary>Run on every key press in the window (the page's KeyDownCommand).</summary>
        public Action KeyDownCommand { get; set; }

        private void SimpleWindowView_KeyDown(object sender, KeyEventArgs e)
        {
            this.KeyDownCommand?.Invoke();
        }

        private void OpenSubWindowEvent(object sender, EventArgs e)
        {
            if (sender is Window owner && owner.IsLoaded)
            {
                this.Owner = owner;
            }
            this.ShowDialog();
        }

        private void CloseSubWindowEvent(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
