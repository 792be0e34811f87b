/*
 * Code-behind for a WPF page whose constructors only build the markup tree and assign the binding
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
    /// SettingPage_SNMP.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_SNMP : Page
    {
        public SettingPage_SNMP()
        {
            // Builds the elements declared in the page's XAML, so it must run before any element
            // is touched.
            InitializeComponent();
        }

        public SettingPage_SNMP(Object vm)
            : this()
        {
            this.DataContext = vm;
        }
    }
}
