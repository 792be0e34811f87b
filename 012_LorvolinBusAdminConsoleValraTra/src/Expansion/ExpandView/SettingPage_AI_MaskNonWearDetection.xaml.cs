/*
 * Page code-behind whose second constructor makes an untyped view model the source of the XAML's
 * bindings.
 */
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
	/// <summary>
	/// SettingPage_AI_MaskNonWearDetection.xaml の相互作用ロジック
	/// </summary>
	public partial class SettingPage_AI_MaskNonWearDetection : Page
	{
		public SettingPage_AI_MaskNonWearDetection()
		{
			InitializeComponent();
		}
		/// <summary>
		/// The parameterless form leaves DataContext unset unless the XAML sets one.
		/// </summary>
		public SettingPage_AI_MaskNonWearDetection(object vm)
		{
			InitializeComponent();
			this.DataContext = vm;
		}
	}
}
