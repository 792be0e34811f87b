/*
 * Code-behind for a WPF page that loads its markup and, through the second constructor, binds it
 * to the object passed in.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    public partial class SettingPage_Privacy : Page
    {
        public SettingPage_Privacy()
        {
            InitializeComponent();
        }

		public SettingPage_Privacy(Object vm)
			: this()
		{
			// A null vm leaves the bindings without a source.
			this.DataContext = vm;
		}
    }
}
