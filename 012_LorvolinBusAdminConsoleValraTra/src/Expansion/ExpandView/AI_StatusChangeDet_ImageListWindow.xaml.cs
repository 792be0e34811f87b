/*
 * Code-behind for a MahApps MetroWindow that shows the AI_StatusChangeDet_ImageListWindowViewModel
 * passed to its constructor and signals an optional caller-set callback when the window is closed.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using System;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// AI_StatusChangeDet_ImageListWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AI_StatusChangeDet_ImageListWindow : MahApps.Metro.Controls.MetroWindow
    {
        public DelegateWindowClosed OnWindowClosed;

        public AI_StatusChangeDet_ImageListWindow(AI_StatusChangeDet_ImageListWindowViewModel model)
        {
            InitializeComponent();    
            this.DataContext = model;          
        }

        /// <summary>
        /// Handles the window's Closed event. OnWindowClosed is a public delegate field that
        /// callers set directly, and it is invoked only when it has been assigned.
        /// </summary>
        private void MetroWindow_Closed(object sender, EventArgs e)
        {
            if (this.OnWindowClosed != null)
            {
                OnWindowClosed();
            }
        }
        public delegate void DelegateWindowClosed();
    }
}
