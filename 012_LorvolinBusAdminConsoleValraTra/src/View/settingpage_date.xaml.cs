using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_Date.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_Date : Page
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingPage_Date()
        {
            // Builds the date, time and time-server controls only. No view model is attached, so
            // every binding on this page stays empty.
            InitializeComponent();
        }


        /// <summary>
        /// コンストラクタ
        /// 引数にview model指定
        /// </summary>
        /// <param name="vm"></param>
        public SettingPage_Date(object vm)
        {
            // The view model is set after InitializeComponent so the bindings of the built
            // controls resolve against it.
            InitializeComponent();

            // DataContextとしてViewModelを設定
            this.DataContext = vm;
        }



    }
}
