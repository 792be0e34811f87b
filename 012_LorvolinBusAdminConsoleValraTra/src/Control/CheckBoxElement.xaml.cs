/*
 * Wraps one WPF check box as an ElementBase that shows a camera setting as on or off and turns the
 * user's choice back into a camera value. Display loads the setting through SetCheckedBoxValue
 * when CgiReq is not NONE, and turns it into IsChecked, whose change callback pushes it into the
 * inner box. A click goes the other way: the inner box's state is copied to IsChecked, then the
 * command properties fire. GetStringToCameraValue reads the inner box as 0 or 1 and maps that
 * through the shared enum table when it has an entry.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// CheckBoxElement.xaml 的交互逻辑
    /// </summary>
    public partial class CheckBoxElement : ElementBase
    {
        #region DependencyProperty
        public static readonly DependencyProperty CheckBoxContentProperty =
            DependencyProperty.Register("CheckBoxContent", typeof(String), typeof(CheckBoxElement),
                new PropertyMetadata(string.Empty));
        public string CheckBoxContent
        {
            get => (string)GetValue(CheckBoxContentProperty);
            set => SetValue(CheckBoxContentProperty, value);
        }


        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool?), typeof(CheckBoxElement),
                new PropertyMetadata(SetIsChecked));
        public bool? IsChecked
        {
            get => (bool?)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }
        private static void SetIsChecked(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is CheckBoxElement instance)
            {
                // Pushes the new value into the inner check box; when the change came from a
                // click, the inner box already holds that value, so the write changes nothing
                // there.
                if (instance.IsChecked != (bool?)e.OldValue)
                {
                    instance.checkBox.SetValue(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, instance.IsChecked);
                }
            }
        }
        #endregion

        #region EventCommand
        /// <summary>
        /// Checkボタンのイべントコマンド
        /// </summary>
        public static readonly DependencyProperty CheckedCommandProperty =
            DependencyProperty.Register("CheckedCommand", typeof(ICommand), typeof(CheckBoxElement),
                new PropertyMetadata(null));

        public ICommand CheckedCommand
        {
            get => (ICommand)GetValue(CheckedCommandProperty);
            set => SetValue(CheckedCommandProperty, value);
        }
        #endregion
        /// <summary>
        /// 画面説明
        /// </summary>
        public static readonly DependencyProperty TipTextProperty =
            DependencyProperty.Register("TipText", typeof(String), typeof(CheckBoxElement),
                new PropertyMetadata(string.Empty,SetTipText));

        public string TipText
        {
            get => (string)GetValue(TipTextProperty);
            set => SetValue(TipTextProperty, value);
        }
        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var instance = (CheckBoxElement)d;
            // Keeps the tooltip text block in step with TipText on every change, including the
            // hint text SetCheckedBoxValue loads.
            instance.txtToolTip.Text = instance.TipText;
        }
        #region Constructor
        public CheckBoxElement()
        {
            InitializeComponent();
            // Hands the XAML error grid, error text and tip area to the base class so its shared
            // error and tip handling works on this control's parts; the error grid starts
            // collapsed with its message already filled in.
            ErrGrid = errMsgGrid;
            ErrText = txtError;
            TipMsg = tipMsg;
            TipVisibility = Visibility.Collapsed;
            errMsgGrid.SetValue(UIElement.VisibilityProperty, Visibility.Collapsed);
            txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534));
        }

        private void ElementBase_Loaded(object sender, RoutedEventArgs e)
        {
            // The inner box and tooltip do not follow the outer control's IsEnabled and FontFamily
            // by themselves, so both are copied on load, and ElementBase_IsEnabledChanged handles
            // later enable changes.
            checkBox.IsEnabled = IsEnabled;
            txtToolTip.FontFamily = FontFamily;
        }
        #endregion

        #region Button Event
        /// <summary>
        /// Checkボタンのクリックイベント
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_Click(object sender, RoutedEventArgs e)
        {
            // IsChecked is updated from the inner box before the commands run, so CheckedCommand,
            // which receives this control, and the real-time command both see the new state. Any
            // exception, including one thrown by a command, is logged and not rethrown.
            try
            {
                CheckBox checkBox = (CheckBox)sender;
                IsChecked = checkBox.IsChecked;
                if (CheckedCommand != null)
                {
                    CheckedCommand.Execute(this);
                }
                if (RealTimeCommand != null)
                {
                    RealTimeExecute();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        #endregion

        public override void Display(Boolean isLanguage, Boolean isItemSource, Boolean isContent)
        {
            // The camera value is loaded first; when isLanguage is set, the caption is then
            // replaced with the HintLanguageId text, overriding the caption SetCheckedBoxValue
            // wrote.
            if (CgiReq != Enums.CgiReqT.NONE)
            {
                SetCheckedBoxValue();
            }
            if (isLanguage)
            {
                checkBox.SetValue(ContentControl.ContentProperty, CommonFunc.GetLanguageStr(HintLanguageId));
            }            
        }

        #region Set
        /// <summary>
        /// カメラから取得したチェックボックス値を設定する
        /// </summary>
        private void SetCheckedBoxValue()
        {
            // A null or empty camera value, or "Not support" in any letter case, becomes 0, so
            // Convert.ToBoolean gives false and the box shows unchecked. An exception here is
            // logged and leaves IsChecked as it was, though TipText and ValueByCamera may already
            // have changed.
            try
            {
                TipText = GetHintLanguageStr(CgiParamModel);
                ValueByCamera = GetCameraSettingValue(CgiReq);
                if (ValueByCamera == null || string.IsNullOrEmpty(ValueByCamera.ToString()) || ValueByCamera.ToString().ToLower().Equals("Not support".ToLower()))
                {
                    ValueByCamera = 0;
                }
                IsChecked = Convert.ToBoolean(ValueByCamera);
                checkBox.SetValue(ContentControl.ContentProperty, GetDisplayLanguageStr(null));
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// チェックボックスに設定値を表示する
        /// </summary>
        private string DisplayTextBox()
        {
            //CheckBoxのTextはHintに存在しないです。
            return GetDisplayLanguageStr(null);
        }
        #endregion

        #region Find
        public override object GetDispValue()
        {
            // An indeterminate (null) inner box counts as unchecked: the result is 1 only when it
            // is checked and 0 otherwise.
            return Convert.ToInt32(checkBox.IsChecked == true);
        }
        /// <summary>
        /// コントロールから値を取得する
        /// </summary>
        /// <returns></returns>
        public override string GetStringToCameraValue(bool isReset)
        {
            int checkValue = (int)GetDispValue();
            // When CgiReqEnumSource has an entry for CgiReq keyed by this 0 or 1, that entry's
            // Value is the string sent to the camera; otherwise the plain "0" or "1" is returned.
            if (Data.CommonResource.CgiReqEnumSource.ContainsKey(CgiReq) && Data.CommonResource.CgiReqEnumSource[CgiReq].ContainsKey(checkValue))
            {
                return Data.CommonResource.CgiReqEnumSource[CgiReq][checkValue].Value;
            }
            return checkValue.ToString();
        }

        #endregion

        /// <summary>
        /// ElementBase_IsEnabledChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ElementBase_IsEnabledChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            CheckBoxElement ctrl = (CheckBoxElement)sender;
            checkBox.IsEnabled = ctrl.IsEnabled;
        }
    }
}
