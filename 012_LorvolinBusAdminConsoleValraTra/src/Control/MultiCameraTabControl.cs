/*
 * Attached properties that fit a TabControl of per-camera tabs to the number of cameras. Setting
 * IsMultiCameraTabControl checks whether the device is a multi-camera one. If it is not, the whole
 * TabControl is collapsed. If it is, the maximum camera number goes into Tag, and a Loaded handler
 * later reads it to hide the fourth tab when that maximum is camera 3. EnabledChannelNo separately
 * shows the tabs up to the given channel number and collapses the rest. Both callbacks act only
 * when the target is a TabControl.
 */
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// マルチカメラタブクラス
    /// </summary>
    public class MultiCameraTabControl : DependencyObject
    {
        /// <summary>
        /// カメラタブかどうか
        /// </summary>
        public static readonly DependencyProperty IsMultiCameraTabControlProperty =
            DependencyProperty.RegisterAttached("IsMultiCameraTabControl", typeof(bool), typeof(MultiCameraTabControl), new PropertyMetadata(false, IsMultiCameraTabControlCallBack));

        /// <summary>
        /// （カメラタブ時）カメラNoを使用得るどうか設定マッピング
        /// </summary>
        public static readonly DependencyProperty EnabledChannelNoProperty =
            DependencyProperty.RegisterAttached("EnabledChannelNo", typeof(CameraChannelNoT?), typeof(MultiCameraTabControl), new PropertyMetadata(null, EnabledChannelNoCallBack));

        /// <summary>
        /// カメラタブかどうか取得
        /// </summary>
        /// <param name="obj">タブ</param>
        /// <returns>カメラタブかどうか</returns>
        public static bool GetIsMultiCameraTabControl(DependencyObject obj)
        {
            return (bool)obj.GetValue(IsMultiCameraTabControlProperty);
        }

        /// <summary>
        /// カメラタブかどうか設定
        /// </summary>
        /// <param name="obj">タブ</param>
        /// <param name="value">値</param>
        public static void SetIsMultiCameraTabControl(DependencyObject obj, bool value)
        {
            obj.SetValue(IsMultiCameraTabControlProperty, value);
        }

        /// <summary>
        /// （カメラタブ時）カメラNoを使用得るかどうか設定マッピング取得
        /// </summary>
        /// <param name="obj">タブ</param>
        /// <returns>カメラNoを使用得るかどうか設定マッピング</returns>
        public static CameraChannelNoT? GetEnabledChannelNo(DependencyObject obj)
        {
            return (CameraChannelNoT?)obj.GetValue(EnabledChannelNoProperty);
        }

        /// <summary>
        /// （カメラタブ時）カメラNoを使用得る？かどうか設定マッピング設定
        /// </summary>
        /// <param name="obj">タブ</param>
        /// <param name="value">カメラNo</param>
        public static void SetEnabledChannelNo(DependencyObject obj, CameraChannelNoT? value)
        {
            obj.SetValue(EnabledChannelNoProperty, value);
        }

        /// <summary>
        /// カメラタブかどうかの設定が変わった場合のコールバック
        /// </summary>
        /// <param name="d">オブジェクト</param>
        /// <param name="e">変更参照</param>
        private static void IsMultiCameraTabControlCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // The new value is not read, so any change of the property runs this logic, including
            // the usual change from the default false to true.
            if (d is TabControl control)
            {
                // マルチカメラの場合
                if (CameraParamDatas.IsNextMultiCamera())
                {
                    // 画面初期化
                    control.Loaded += control_Loaded;
                    // Tag carries the maximum camera number to control_Loaded, which acts only
                    // when Tag holds a NextMultiNoT.
                    control.Tag = CameraParamDatas.GetMaxCameraChannelNo();
                }
                else
                {
                    control.Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// タブ読み込み時の表示設定
        /// </summary>
        /// <param name="sender">画面</param>
        /// <param name="e">初期化イベント</param>
        private static void control_Loaded(object sender, RoutedEventArgs e)
        {
            // Runs on every Loaded event. Collapsing an already collapsed tab changes nothing, so
            // repeated loads give the same result.
            if (sender is TabControl control && control.Tag is NextMultiNoT)
            {
                TabControl tab = sender as TabControl;

                // 最大カメラ番号がカメラ3の場合、4番目のタブを見えないようする
                if ((NextMultiNoT)tab.Tag == NextMultiNoT.MultiNo3
                    && tab.Items.Count == 4)
                {
                    (tab.Items[3] as TabItem).Visibility = Visibility.Collapsed;
                }
            }
        }

        /// <summary>
        /// （カメラタブ時）カメラNoを使用得るかどうか設定マッピングが変わった場合のコールバック
        /// </summary>
        /// <param name="d">オブジェクト</param>
        /// <param name="e">変更参照</param>
        private static void EnabledChannelNoCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // A null channel number fails the pattern and leaves every tab unchanged.
            if (d is TabControl control && e.NewValue is CameraChannelNoT channelNo)
            {
                // タブ数量
                CameraChannelNoT tabCount = (CameraChannelNoT)control.Items.Count;

                // ソースの表示対象
                CameraChannelNoT displayChannelCount = channelNo;

                // Enum values serve as 1-based tab positions, read at index currentIndex - 1. For
                // example, with 4 tabs and a channel number whose value is 2, tabs 1 and 2 are
                // Visible and tabs 3 and 4 Collapsed. A channel number above the tab count shows
                // every tab.
                for (CameraChannelNoT currentIndex = CameraChannelNoT.CameraChannelNo1; currentIndex <= tabCount; currentIndex++)
                {
                    // 各タプ表示判定フラグ
                    (control.Items[(int)currentIndex - 1] as TabItem).Visibility = (currentIndex <= displayChannelCount) ? Visibility.Visible : Visibility.Collapsed;
                }
            }
        }
    }
}
