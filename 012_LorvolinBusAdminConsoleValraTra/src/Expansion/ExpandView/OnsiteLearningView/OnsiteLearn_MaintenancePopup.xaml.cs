/*
 * MetroWindow code-behind that binds to an OnsiteLearn_MaintenancePopupViewModel and lets a caller
 * learn when the window closes by assigning a parameterless callback to OnWindowClosed.
 */
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel;
using System;
using System.Windows;
using System.Windows.Controls;
namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView
{
    /// <summary>
    /// OnsiteLearn_MaintenancePopup.xaml の相互作用ロジック
    /// </summary>
    public partial class OnsiteLearn_MaintenancePopup : MetroWindow
    {
        /// <summary>
        /// Public field, so plain assignment replaces an earlier callback while += chains several.
        /// </summary>
        public DelegateWindowClosed OnWindowClosed;
        public delegate void DelegateWindowClosed();
        public OnsiteLearn_MaintenancePopup(OnsiteLearn_MaintenancePopupViewModel model)
        {
            InitializeComponent();
            DataContext = model;
        }
        #region イベントハンドラ
        private void MetroWindow_Closed(object sender, EventArgs e)
        {
            // The null check lets the popup close with no callback assigned.
            OnWindowClosed?.Invoke();
        }
        #endregion
    }
}
