/*
 * Learning dialog window, bound to its view model, that reports its closing through an optional
 * callback field set by the caller.
 */
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using System;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// AI_StatusChangeDet_LearningEAWindow.xaml Interactive dialog logic
    /// </summary>
    public partial class AI_StatusChangeDet_LearningEAWindow : MetroWindow
    {
        public delegate void DelegateWindowClosed();
        /// <summary>
        /// Public delegate field, so callers may assign or combine handlers; if it is left null,
        /// nobody is notified when the window closes.
        /// </summary>
        public DelegateWindowClosed OnWindowClosed;
        public AI_StatusChangeDet_LearningEAWindow(AI_StatusChangeDet_LearningEAWindowViewModel model)
        {
            InitializeComponent();
            DataContext = model;
        }
        private void MetroWindow_Closed(object sender, EventArgs e)
        {
            // The null check lets the window close with no callback attached.
            if (OnWindowClosed != null)
                OnWindowClosed.Invoke();
        }
    }
}
