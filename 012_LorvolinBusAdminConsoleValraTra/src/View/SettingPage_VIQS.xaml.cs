/*
 * Code-behind for a WPF page whose constructors load its XAML and, when given vm, set it as
 * DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

using System.Windows.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    public partial class SettingPage_VIQS : Page
    {
        public SettingPage_VIQS()
        {
            InitializeComponent();
        }

        public SettingPage_VIQS(Object vm)
            : this()
        {
            // Child elements inherit this DataContext unless they set their own.
            this.DataContext = vm;
        }
    }
}
