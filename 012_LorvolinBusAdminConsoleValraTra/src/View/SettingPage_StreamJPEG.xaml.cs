/*
 * Code-behind for a WPF page that holds no logic beyond loading its XAML and accepting a binding
 * source.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;


namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// Logique d'interaction pour SettingPage_StreamJPEG.xaml
    /// </summary>
    public partial class SettingPage_StreamJPEG : Page
    {
        public SettingPage_StreamJPEG()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() makes InitializeComponent finish before DataContext is set, the same
        /// order as the other setting pages.
        /// </summary>
        public SettingPage_StreamJPEG(Object vm)
            : this()
        {
            this.DataContext = vm;
        }
    }
}
