/*
 * Page code-behind with no behaviour beyond building its XAML. The second constructor makes the
 * given object the page's DataContext so the XAML bindings read from it.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// SettingPage_AI_VehicleBestShot.xaml の相互作用ロジック
    /// </summary>
    public partial class SettingPage_AI_VehicleBestShot : Page
    {
        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingPage_AI_VehicleBestShot()
        {
            InitializeComponent();
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public SettingPage_AI_VehicleBestShot(object vm)
        {
            InitializeComponent();
            // Any object type is accepted here; whether the bindings resolve depends on what the
            // caller passes in.
            this.DataContext = vm;
        }
        #endregion
    }
}
