using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_Audio.xaml の相互作用ロジック
    /// SETTING画面　現在ステータスタブのAUDIO内容部
    /// </summary>
    public partial class SettingPage_Audio : Page
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingPage_Audio()
        {
            // Builds the controls named in the XAML. No data context is set here, so bindings stay
            // empty until the caller assigns one.
            InitializeComponent();
        }


        /// <summary>
        /// コンストラクタ
        /// 引数にview model指定
        /// </summary>
        /// <param name="vm"></param>
        public SettingPage_Audio(object vm)
        {
            // InitializeComponent must run before the DataContext is set, because the named
            // controls only exist after it.
            InitializeComponent();

            // DataContextとしてViewModelを設定
            this.DataContext = vm;
        }


    }
}
