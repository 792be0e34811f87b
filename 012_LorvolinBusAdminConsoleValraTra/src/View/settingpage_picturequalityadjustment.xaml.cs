/*
 * Code-behind for a WPF page that, when given a view model, hands itself to that model's nested
 * picture-quality view model and then binds to it.
 */
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_PictureQualityAdjustment.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_PictureQualityAdjustment : Page
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingPage_PictureQualityAdjustment()
        {
            // Leaves DataContext unset and gives no view model a reference to this page.
            InitializeComponent();
        }


        /// <summary>
        /// コンストラクタ
        /// 引数にview model指定
        /// </summary>
        /// <param name="vm"></param>
        public SettingPage_PictureQualityAdjustment(object vm)
        {
            // The argument must be an EnlargeThumbnailViewModel whose
            // PictureQualityAdjustmentPageViewModel is non-null, or the cast or member access
            // below throws before DataContext is set.
            InitializeComponent();

            // DataContextとしてViewModelを設定
            ((EnlargeThumbnailViewModel)vm).PictureQualityAdjustmentPageViewModel.View = this;

            this.DataContext = vm;

        }


    }
}
