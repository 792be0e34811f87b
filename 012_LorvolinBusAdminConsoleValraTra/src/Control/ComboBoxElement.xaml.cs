/*
 * A combo box control on ComboBoxBase that hands its inner combo box, tooltip text and tip label
 * to the base through overrides, and sets its top margin when loaded. Its settings button works
 * only when IsWhiteBlanceAwc is true. It runs a background job through ProgressWindowHelper that
 * posts awc_set=on to the Scene_File_Read command and, if that succeeds, sends the
 * RealTimeGetCgiList requests through CameraDataRes. The worker and the completion handler share
 * the HttpRes property; the completion handler turns it into a message and success flag for
 * RealTimeCommand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
    
namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// ComboBoxElement.xaml 的交互逻辑
    /// </summary>
    public partial class ComboBoxElement : ComboBoxBase
    {
        /// <summary>
        /// Chooses the top margin in the Loaded handler: false gives 10, true gives -8.
        /// </summary>
        public static readonly DependencyProperty IsComboBoxElementBaseProperty = DependencyProperty.Register(
            "IsComboBoxElementBase", typeof(bool), typeof(ComboBoxElement), new PropertyMetadata(false));
        private const string STR_AWC_SET = "awc_set";
        private const string STR_AWC_SET_ON = "on";

        public ComboBoxElement()
        {
            InitializeComponent();

            ErrGrid = errMsgGrid;
            ErrText = txtError;
            TipMsg = tipMsg;

            errMsgGrid.SetValue(VisibilityProperty, Visibility.Collapsed);
            txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534));
            btnSetting.SetValue(ContentProperty, CommonFunc.GetLanguageStr(60904));
            // The button height is 32 scaled by the screen height ratio.
            btnSetting.Height = 32 * CommonFunc.CalculationHeightScalingRatio();
        }
        private void ComboBoxBase_Loaded(object sender, RoutedEventArgs e)
        {
            txtToolTip.FontFamily = FontFamily;
            if (IsComboBoxElementBase == false)
            {
                comboBox.Margin = new Thickness(0, 10, 0, 0);
            }
            else
            {
                comboBox.Margin = new Thickness(0, -8, 0, 0);
            }
        }
        public bool IsComboBoxElementBase
        {
            get { return (bool)GetValue(IsComboBoxElementBaseProperty); }
            set { SetValue(IsComboBoxElementBaseProperty, value); }
        }
        public override ComboBox GetComboBoxControl()
        {
            return comboBox;
        }

        public override TextBlock GetToolTipTextControl()
        {
            return txtToolTip;
        }
        public override System.Windows.Controls.Label GetToolTipImageControl()
        {
            return tipMsg;
        }

        public override bool IsTitleExistsComboBox()
        {
            return true;
        }
        public override FrameworkElement GetFocusElement()
        {
            return comboBox;
        }

        private void btnSetting_Click(object sender, RoutedEventArgs e)
        {
            if (IsWhiteBlanceAwc())
            {
                // The list is handed to the progress helper as an input parameter and read back in
                // SettingProgressDoWork as objs[0], so it must stay a List<CgiReqT>.
                Object[] objs = { this.RealTimeGetCgiList };
                ProgressWindowHelper.ShowProgressWindowOpened(SettingProgressDoWork, SettingProgressCompleted, GetEnlargeThumbnailViewModel(), CommonFunc.GetLanguageStr(60560), true, objs);
            }
        }
        /// <summary>
        /// Written by the background worker and read by the completion handler after the worker
        /// finishes.
        /// </summary>
        private string HttpRes { get; set; }
        /// <summary>
        /// Closes the progress window before reporting the result. The finally block clears the
        /// busy status even if building the message or running the command throws.
        /// </summary>
        private void SettingProgressCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                ProgressWindowHelper.Close();
                bool result = false;
                var message = "";
                if (HttpHelper.IsResponseCode(HttpRes))
                {
                    result = true;
                    message = CommonFunc.GetLanguageStr(60905);
                }
                else {
                    result = false;
                    message = CommonFunc.GetErrorMsg<HttpStatusCodeT>(HttpRes);
                }
                if (this.RealTimeCommand != null)
                {
                    RealTimeCommand.Execute(new Tuple<string, bool>(message, result));
                }                
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            finally
            {
                ProgressWindowHelper.ClearBusyStatus();
            }
        }

        /// <summary>
        /// The second request runs only if the first response is a success code. HttpRes then holds
        /// the second result, so the completion handler reports whichever step ran last. If the
        /// post throws, the exception is logged and HttpRes keeps its earlier value.
        /// </summary>
        private void SettingProgressDoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                object[] objs = ProgressWindowHelper.GetInParams();
                // Only the first element of the array returned by HttpPost is kept as the
                // response.
                HttpRes = HttpHelper.HttpPost(CgiParamMgr.HttpCommand(CgiReqT.Scene_File_Read),
                new Dictionary<string, string> { { STR_AWC_SET, STR_AWC_SET_ON } }, string.Empty, "", "", false)[0];
                if (HttpHelper.IsResponseCode(HttpRes))
                {
                    HttpRes = CameraDataRes.SetCameraData((List<CgiReqT>)objs[0]);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Marking the event handled stops the wheel from changing the selection when wheel use is
        /// not allowed.
        /// </summary>
        private void comboBox_PreviewMouseWheel(object sender, MouseWheelEventArgs e)
        {
            if (!IsCanUseMouseWheel)
            {
                e.Handled = true;
            }
        }
        /// <summary>
        /// Frame-rate requests get error text 60600 instead of the default 60534. Both the text and
        /// the grid update are skipped when the base has no matching control.
        /// </summary>
        public override void SetErrGridVisibility(Visibility visibility)
        {
            var defText = 60534;
            if (CgiParamMgr.IsFrameRateByCgiReq(CgiReq))
            {
                defText = 60600;
            }
            if (ErrText != null)
            {
                ErrText.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(defText));
            }
            if (ErrGrid != null)
            {
                ErrGrid.Visibility = visibility;
            }
        }
    }
}
