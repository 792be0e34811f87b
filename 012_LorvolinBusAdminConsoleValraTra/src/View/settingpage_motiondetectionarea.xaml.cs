using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_MotionDetectionArea.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_MotionDetectionArea : Page
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingPage_MotionDetectionArea()
        {
            // Builds the tab control, sliders and progress bars. No view model is attached by this
            // overload.
            InitializeComponent();
        }


        /// <summary>
        /// コンストラクタ
        /// 引数にview model指定
        /// </summary>
        /// <param name="vm"></param>
        public SettingPage_MotionDetectionArea(object vm)
        {
            // Any object may serve as the view model here. Bindings that it cannot satisfy are
            // left empty without throwing.
            InitializeComponent();

            // DataContextとしてViewModelを設定
            this.DataContext = vm;
        }
    }
}
