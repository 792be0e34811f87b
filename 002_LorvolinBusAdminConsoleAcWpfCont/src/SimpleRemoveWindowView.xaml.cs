using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// Sizable window that hosts the page view model of its SimpleRemoveWindowViewModel (declared in
    /// the XAML), with key and closing hooks for the caller.
    /// </summary>
    public partial class SimpleRemoveWindowView : MahApps.Metro.Controls.MetroWindow
    {
        public SimpleRemoveWindowView()
        {
            this.InitializeComponent();

            var windowVm = (ViewModelBase_Window)this.DataContext;
            windowVm.OpenSubWindowEvent += this.OpenSubWindowEvent;
            windowVm.CloseSubWindowEvent += this.CloseSubWindowEvent;
        }

        public Action KeyDownCommand { get; set; }

        public Action KeyUpCommand { get; set; }

        /// <summary>Run when the window is about to close.</summary>
        public Action WindowClosingCommand { get; set; }

        private void SimpleRemoveWindowView_KeyDown(object sender, KeyEventArgs e)
        {
            this.KeyDownCommand?.Invoke();
        }

        private void SimpleRemoveWindowView_KeyUp(object sender, KeyEventArgs e)
        {
            this.KeyUpCommand?.Invoke();
        }

        private void SimpleRemoveWindowView_Closing(object sender, CancelEventArgs e)
        {
            this.WindowClosingCommand?.Invoke();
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
