using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using MahApps.Metro.Controls;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// Main window of the settings tool: the menu (UserControlMenu), the live image (LiveControl)
    /// and the frame with the page of the chosen menu entry.
    /// </summary>
    public partial class EnlargeThumbnail : MetroWindow
    {
        /// <summary>
        /// true until the menu is built and the first page is open
        /// </summary>
        public bool IsAppStarting { get; set; } = true;

        public EnlargeThumbnail()
        {
            InitializeComponent();
            this.btnSet.Content = CommonFunc.GetLanguageStr(10156);
            if (!string.IsNullOrEmpty(SharedInstance.StdFontFaceName))
            {
                this.FontFamily = new FontFamily(SharedInstance.StdFontFaceName);
            }
            this.DataContext = new EnlargeThumbnailViewModel(this);
        }

        /// <summary>
        /// builds the menu (UserControlMenu then marks the start page) and opens the start page
        /// </summary>
        private void EnlargeThumbnail_Loaded(object sender, RoutedEventArgs e)
        {
            EnlargeThumbnailViewModel vm = (EnlargeThumbnailViewModel)this.DataContext;
            try
            {
                vm.MenuViewModel = new MenuViewModel(vm);
                vm.ChangePageProcess(vm.MenuViewModel.MenuSelectSubItem, true);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            finally
            {
                this.IsAppStarting = false;
            }
        }

        /// <summary>
        /// marks the exit, so the page that closes its camera session on unload ends the program
        /// </summary>
        private void EnlargeThumbnail_Closing(object sender, CancelEventArgs e)
        {
            EnlargeThumbnailViewModel vm = (EnlargeThumbnailViewModel)this.DataContext;
            vm.IsCallExitProcess = true;
        }

        /// <summary>
        /// shows a message over this window and returns the button pressed
        /// </summary>
        public MessageBoxResult ShowMessageWindow(List<object> messages, MessageBoxButton button, MessageIconT icon)
        {
            return CommonFunc.ShowMessageWindow(this, messages, button, icon);
        }
    }
}
