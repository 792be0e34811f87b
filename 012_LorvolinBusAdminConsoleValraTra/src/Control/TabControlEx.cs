/*
 * A TabControl that decides on its own visibility when it loads. It collapses itself unless
 * CameraParamDatas.IsNextMultiCamera returns true. In the multi-camera case, when the camera
 * number taken at app start is CAM_CH_EXT_DIRECT, it hides the fourth tab.
 */
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// 多画面 拡張TabControl
    /// </summary>
    public class TabControlEx : TabControl
    {
        /// <summary>
        /// コンストラクトに添えて初期化
        /// </summary>
        public TabControlEx()
        {
            Loaded += TabControlEx_Loaded;
        }

        /// <summary>
        /// UI loaded 事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private  void TabControlEx_Loaded(object sender, RoutedEventArgs e)
        {
            if (CameraParamDatas.IsNextMultiCamera())
            {
                if (CameraCapabilityInfo.Instance.GetMultiCameraNoWhenAppStart() == CameraChannelNoT.CAM_CH_EXT_DIRECT)
                {
                    // Here sender is this control, because only its own Loaded event is hooked.
                    // The fourth tab is hidden only when there are exactly four tabs, so other
                    // layouts are left as they are.
                    TabControl tabCtrl = sender as TabControl;
                    if (tabCtrl.Items.Count == 4)
                    {
                        (tabCtrl.Items[3] as TabItem).Visibility = Visibility.Collapsed;
                    }
                }
            }
            else
            {
                this.Visibility = Visibility.Collapsed;
            }
        }
    }
}
