/*
 * Holds two WPF page code-behinds, an SMTP page and a host certification page, that share one
 * construction pattern: they load the markup, then optionally take an object as DataContext.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Win32;
using System.Net.Mail;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.AcWpfControl;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// Logique d'interaction pour SettingPage_SMTP.xaml
    /// </summary>
    public partial class SettingPage_SMTP : Page
    {
        public SettingPage_SMTP()
        {
            InitializeComponent();
        }

        public SettingPage_SMTP(Object vm)
            : this()
        {
            // Any object is accepted without a type check; bindings that name properties it lacks
            // stay unresolved instead of throwing.
            this.DataContext = vm;
        }
    }

	public partial class SettingPage_HostCertification : Page
	{
		public SettingPage_HostCertification()
		{
			InitializeComponent();
		}

		public SettingPage_HostCertification(Object vm)
			: this()
		{
			this.DataContext = vm;
		}
	}
}
