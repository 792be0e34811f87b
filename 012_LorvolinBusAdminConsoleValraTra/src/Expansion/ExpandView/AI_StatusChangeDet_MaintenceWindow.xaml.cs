/*
 * Maintenance dialog window, bound to its view model, that tells whoever opened it that it has
 * closed by invoking an optional callback field.
 */
using MahApps.Metro.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using System;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// AI_StatusChangeDet_MaintenceWindow.xaml Interactive dialog logic
    /// </summary>
    public partial class AI_StatusChangeDet_MaintenceWindow : MetroWindow
    {
        public delegate void DelegateWindowClosed();
        /// <summary>
        /// The opener assigns this before showing the window; it stays null when no one needs the
        /// close notice.
        /// </summary>
        public DelegateWindowClosed OnWindowClosed;

        public AI_StatusChangeDet_MaintenceWindow(AI_StatusChangeDet_MaintenceWindowViewModel model)
        {
            InitializeComponent();
            DataContext = model;
        }

        /// <summary>
        /// メンテナンス窓をクローズ。
        /// ※メンテナンス窓のデータコンテクストにて、
        /// 　クローズイベントというプロパティはもっていないため・・・・
        /// </summary>
        private void MetroWindow_Closed(object sender, EventArgs e)
        {
            // With no callback set, the close passes silently.
            if (OnWindowClosed != null)
                OnWindowClosed.Invoke();
        }
    }
}
