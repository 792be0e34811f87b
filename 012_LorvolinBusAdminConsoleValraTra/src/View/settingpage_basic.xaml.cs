using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.View
{
    /// <summary>
    /// SettingPage_Basic.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_Basic : Page
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingPage_Basic()
        {
            // Builds the basic option combo boxes. No DataContext is set, so the caller has to
            // supply one before values appear.
            InitializeComponent();





        }


        /// <summary>
        /// コンストラクタ
        /// 引数にview model指定
        /// </summary>
        /// <param name="vm"></param>
        public SettingPage_Basic(object vm)
        {
            // The DataContext is assigned after the controls exist. A null vm leaves the page
            // unbound rather than failing.
            InitializeComponent();

            // DataContextとしてViewModelを設定
            this.DataContext = vm;
        }


    }
}
