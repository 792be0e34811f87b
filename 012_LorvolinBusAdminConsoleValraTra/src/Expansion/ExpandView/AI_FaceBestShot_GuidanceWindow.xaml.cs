/*
 * Code-behind for a guidance window whose constructor binds the window and its four stepper header
 * and panel pairs to one view model. Closing the window raises OnWindowClosed so the caller that
 * opened it can react. The camera distance text box is filtered to digits and editing keys while
 * typing, then parsed when focus leaves. An accepted value is stored as an int, an out-of-range
 * one is clamped to limits chosen by UnitSetting, and unparsable text resets to a per-unit
 * default.
 */
using System;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandViewModel;
using MahApps.Metro.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView
{
    /// <summary>
    /// AI_FaceBestShot_GuidanceWindow.xaml 的交互逻辑
    /// </summary>
    public partial class AI_FaceBestShot_GuidanceWindow : MetroWindow
    {
        /// <summary>
        /// Shared by the constructor bindings and the LostFocus handler, which reads its
        /// UnitSetting and writes CameraDistance.
        /// </summary>
        private AI_FaceBestShotGuidanceWindowViewModel m_dataModel;
        /// <summary>
        /// 画面关闭通知委托
        /// </summary>
        public delegate void DelegateWindowClosed();
        /// <summary>
        /// 画面关闭通知委托
        /// </summary>
        public DelegateWindowClosed OnWindowClosed;
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public AI_FaceBestShot_GuidanceWindow(AI_FaceBestShotGuidanceWindowViewModel model)
        {
            InitializeComponent();
            this.m_dataModel = model;
            this.DataContext = m_dataModel;
            this.stepper1_header.DataContext = m_dataModel;
            this.stk_Stepper1.DataContext = m_dataModel;
            this.stepper2_header.DataContext = m_dataModel;
            this.stk_Stepper2.DataContext = m_dataModel;
            this.stepper3_header.DataContext = m_dataModel;
            this.stk_Stepper3.DataContext = m_dataModel;
            this.stepper4_header.DataContext = m_dataModel;
            this.stk_Stepper4.DataContext = m_dataModel;
        }
        /// <summary>
        /// Windowが閉じる際イベントメソッド
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MetroWindow_Closed(object sender, EventArgs e)
        {
            // Notify 'opener'
            if (OnWindowClosed != null)
            {
                // The field is a plain public delegate rather than an event, so whoever holds the
                // window may assign or replace it; when it is unassigned, closing notifies nobody.
                OnWindowClosed();
            }
        }
        /// <summary>
        /// カメラ 設置距離 の入力用のテキストボックスが変更した時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCameraDistance_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only top-row and numeric-pad digits, Delete, Backspace, Tab and the left and right
            // arrows reach the text box; every other key is marked handled so it never types.
            if ((e.Key >= Key.D0 && e.Key <= Key.D9)
                || (e.Key >= Key.NumPad0 && e.Key <= Key.NumPad9)
                || e.Key == Key.Delete
                || e.Key == Key.Back
                || e.Key == Key.Tab
                || e.Key == Key.Right
                || e.Key == Key.Left)
            {
            }
            else
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// カメラ距離 の入力のテキストボックスを離した時のイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCameraDistance_LostFocus(object sender, RoutedEventArgs e)
        {
            try
            {
                // A parse failure jumps to the catch block, which writes a per-unit default
                // instead of keeping the old value.
                double value = CommonFunc.ToDouble(txtCameraDistance.Text);
                if (m_dataModel.CheckCameraDistance(value))
                {
                    // The cast truncates, so 12.7 is stored as 12.
                    m_dataModel.CameraDistance = (int)value;
                }
                else
                {
                    // With UnitSetting true the limits are 5 to 99, otherwise 14 to 324; a value
                    // inside these limits that CheckCameraDistance still rejects leaves
                    // CameraDistance unchanged.
                    if (m_dataModel.UnitSetting)
                    {
                        // For example, 150 with UnitSetting true is clamped to 99.
                        if (value > 99)
                        {
                            m_dataModel.CameraDistance = 99;
                        }
                        else if (value < 5)
                        {
                            m_dataModel.CameraDistance = 5;
                        }
                    }
                    else
                    {
                        // For example, 10 with UnitSetting false is raised to 14.
                        if (value > 324)
                        {
                            m_dataModel.CameraDistance = 324;
                        }
                        else if (value < 14)
                        {
                            m_dataModel.CameraDistance = 14;
                        }
                    }
                }
            }
            catch
            {
                // Empty or non-numeric text ends here and sets 12 or 39, depending on the unit
                // setting.
                if (m_dataModel.UnitSetting)
                {
                    m_dataModel.CameraDistance = 12;
                }
                else
                {
                    m_dataModel.CameraDistance = 39;
                }
            }
        }
    }
}
