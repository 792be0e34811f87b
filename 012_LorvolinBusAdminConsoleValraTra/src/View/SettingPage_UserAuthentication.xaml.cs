/*
 * Code-behind for a WPF page: one constructor only builds the XAML-declared elements, and the
 * other also sets the object that the page's bindings resolve against.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// Logique d'interaction pour SettingPage_UserAuthentication.xaml
    /// </summary>
    public partial class SettingPage_UserAuthentication : Page
    {
        public SettingPage_UserAuthentication()
        {
            InitializeComponent();
        }

		public SettingPage_UserAuthentication(Object vm)
			: this()
		{
			// Passing null is allowed and leaves the bindings with no source.
			this.DataContext = vm;
		}
    }
}
