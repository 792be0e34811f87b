/*
 * Code-behind for a WPF page whose only logic is building its markup-defined controls and,
 * optionally, setting the object its bindings read from.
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
	/// SettingPage_OverlayImage.xaml の相互作用ロジック
	/// </summary>
	public partial class SettingPage_OverlayImage : Page
	{

        public SettingPage_OverlayImage()
        {
            InitializeComponent();
        }

        public SettingPage_OverlayImage(Object vm)
            : this()
        {
            // This runs after InitializeComponent through the chained constructor, so every
            // element already exists and inherits vm.
            this.DataContext = vm;
        }

	}
}
