using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_ZoomOrFocus.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_ZoomOrFocus : Page
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingPage_ZoomOrFocus()
        {
            // Builds the slider, text box and area buttons. This overload leaves DataContext
            // unset, so nothing is bound until one is assigned.
            InitializeComponent();

        }


        /// <summary>
        /// コンストラクタ
        /// 引数にview model指定
        /// </summary>
        /// <param name="vm"></param>
        public SettingPage_ZoomOrFocus(object vm)
        {
            // The controls are built first and then the view model is attached. Any object is
            // accepted, and bindings with missing paths simply stay empty.
            InitializeComponent();

            // DataContextとしてViewModelを設定
            this.DataContext = vm;
        }


    }
}
