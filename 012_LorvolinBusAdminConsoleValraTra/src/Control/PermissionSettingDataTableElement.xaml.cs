/*
 * Shows one camera access level as a grid of check boxes, each Tag naming a UserAccessT flag, and
 * converts between those boxes and the camera's bit-mask value. Display reads the setting for
 * CgiReq as a hexadecimal string, ticks each box whose flag is set, enables every box and then
 * applies the preset-position rule. While the preset-position box is checked on cameras where
 * CameraParamDatas.IsPtzOrPtCamera() is true, that rule disables the brightness, preset, pan/tilt,
 * zoom and focus boxes and forces them on. GetUserPermissionSettingValue ORs the flags of the
 * checked boxes into one number, which serves both GetDispValue and GetStringToCameraValue.
 * IsShowTitle, IsAllCheck, ColumnName and ErrorUserAccessType shape the layout and the error area.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// PermissionSettingDataTableElement.xaml 的交互逻辑
    /// </summary>
    public partial class PermissionSettingDataTableElement : ElementBase
    {
        #region DependencyProperty
        /// <summary>
        /// エラーメッセージで利用するユーザー権限種別
        /// </summary>
        public static readonly DependencyProperty ErrorUserAccessTypeProperty =
            DependencyProperty.Register("ErrorUserAccessType", typeof(UserAccessTypeT?), typeof(PermissionSettingDataTableElement),
                new PropertyMetadata(null, UserAccessTypePropertyChangedCallback));

        public UserAccessTypeT? ErrorUserAccessType
        {
            get => (UserAccessTypeT?)GetValue(ErrorUserAccessTypeProperty);
            set => SetValue(ErrorUserAccessTypeProperty, value);
        }

        private static void UserAccessTypePropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as PermissionSettingDataTableElement;
            if (item != null)
            {
                // With no access type there is no error to show, so the grid collapses; once a
                // type is set, a collapsed grid becomes Hidden, which keeps its layout space but
                // stays invisible until SetErrGridVisibility makes it Visible.
                if (!item.ErrorUserAccessType.HasValue)
                    item.ErrGrid.Visibility = Visibility.Collapsed;
                else
                {
                    if (item.ErrGrid.Visibility == Visibility.Collapsed)
                        item.ErrGrid.Visibility = Visibility.Hidden;
                }
            }
        }

        /// <summary>
        /// エラーメッセージを表示するかどうか
        /// </summary>
        /// <param name="visibility"></param>
        public override void SetErrGridVisibility(Visibility visibility)
        {
            // The grid is set before ErrorUserAccessType, so the property callback sees Visible
            // rather than Collapsed and does not lower it to Hidden. Example: CgiReq LiveLevel
            // with Visible gives ErrorUserAccessType Live; any request other than the three listed
            // gives None.
            ErrGrid.Visibility = visibility;
            if (visibility == Visibility.Visible)
            {
                if (CgiReq == CgiReqT.CameraCtrlLevel)
                    ErrorUserAccessType = UserAccessTypeT.Ctrl;

                else if (CgiReq == CgiReqT.LiveLevel)
                    ErrorUserAccessType = UserAccessTypeT.Live;
                else if (CgiReq == CgiReqT.NoRegUserLevel)
                    ErrorUserAccessType = UserAccessTypeT.NoUser;
                else
                    ErrorUserAccessType = UserAccessTypeT.None;
            }
        }

        /// <summary>
        /// 表の列名
        /// </summary>
        public static readonly DependencyProperty ColumnNameProperty =
            DependencyProperty.Register("ColumnName", typeof(String), typeof(PermissionSettingDataTableElement),
                new PropertyMetadata(string.Empty, ColumnNamePropertyChangedCallback));

        public string ColumnName
        {
            get => (string)GetValue(ColumnNameProperty);
            set => SetValue(ColumnNameProperty, value);
        }

        private static void ColumnNamePropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as PermissionSettingDataTableElement;
            // A null new value leaves the previous column title in place.
            if (item != null && e.NewValue != null)
            {
                item.tbColName.Text = e.NewValue.ToString();
            }
        }

        /// <summary>
        /// 表のタイトルを表示するかどうか
        /// </summary>
        public static readonly DependencyProperty IsShowTitleProperty =
          DependencyProperty.Register("IsShowTitle", typeof(Visibility), typeof(PermissionSettingDataTableElement),
              new PropertyMetadata(Visibility.Visible, IsShowTitlePropertyChangedCallback));

        public Visibility IsShowTitle
        {
            get => (Visibility)GetValue(IsShowTitleProperty);
            set => SetValue(IsShowTitleProperty, value);
        }

        private static void IsShowTitlePropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as PermissionSettingDataTableElement;
            if (item != null)
            {
                // The header and the check box area are shown in turn: a visible title collapses
                // the boxes and sets column 1 to zero width, while Hidden or Collapsed sets column
                // 0 to zero width and shows the boxes with the error message text filled in.
                item.TableHeadGrid.Visibility = item.IsShowTitle;
                if (item.TableHeadGrid.Visibility != Visibility.Visible)
                {
                    item.DataTableGrid.ColumnDefinitions[0].Width = new GridLength(0);
                }

                var isShowContent = item.IsShowTitle == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
                item.CheckBoxContentGrid.Visibility = isShowContent;
                if (item.CheckBoxContentGrid.Visibility != Visibility.Visible)
                {
                    item.DataTableGrid.ColumnDefinitions[1].Width = new GridLength(0);
                }
                else
                {
                    item.txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534));//Description text for Premission error for List Column.
                }
            }
        }

        /// <summary>
        /// 新しいユーザの権限にチェックされているかどうか
        /// </summary>
        public static readonly DependencyProperty IsAllCheckProperty =
            DependencyProperty.Register("IsAllCheck", typeof(bool), typeof(PermissionSettingDataTableElement),
                new PropertyMetadata(false, IsAllCheckPropertyChangedCallback));

        public bool IsAllCheck
        {
            get => (bool)GetValue(IsAllCheckProperty);
            set => SetValue(IsAllCheckProperty, value);
        }

        private static void IsAllCheckPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var item = d as PermissionSettingDataTableElement;
            if (item != null)
            {
                // Only a change to true has an effect, ticking every check box in the content
                // grid; setting it back to false leaves the boxes as they are.
                if ((bool)e.NewValue)
                {
                    foreach (var uiElement in item.CheckBoxContentGrid.Children)
                    {
                        if (uiElement is CheckBox)
                        {
                            (uiElement as CheckBox).IsChecked = true;
                        }
                    }
                }
            }
        }

        #endregion

        #region Constructor
        public PermissionSettingDataTableElement()
        {
            InitializeComponent();
            ErrGrid = errMsgGrid;
            ErrText = txtError;
            // The base class gets no tip area, and the column labels are filled from the language
            // table once at construction.
            TipMsg = null;
            errMsgGrid.SetValue(UIElement.VisibilityProperty, Visibility.Collapsed);
            SetTxtLanguage();
        }
        #endregion
        public override void Display(Boolean isLanguage, Boolean isItemSource, Boolean isContent)
        {
            if (CgiReq == CgiReqT.NONE)
                return;
            // The camera reports the level in hexadecimal: "1A", for example, parses to 26, which
            // is 0x10 | 0x08 | 0x02. This parse sits outside the try, so a value that is not
            // hexadecimal throws to the caller instead of being logged.
            var cameraValue = (UserAccessT)Convert.ToInt32(GetCameraSettingValue(CgiReq).ToString(), 16);

            try
            {
                foreach (UIElement uiElement in CheckBoxContentGrid.Children)
                {
                    if (uiElement is CheckBox)
                    {
                        CheckBox cbCtrl = uiElement as CheckBox;
                        if (cbCtrl.Tag != null)
                        {
                            // Tags are matched to UserAccessT names ignoring case; a box without a
                            // Tag keeps its checked state but is still enabled.
                            cbCtrl.IsChecked = cameraValue.HasFlag((UserAccessT)Enum.Parse(typeof(UserAccessT), cbCtrl.Tag.ToString(), true));
                        }
                        cbCtrl.IsEnabled = true;
                    }
                }

                // Every box is enabled before this step, so the preset-position rule can then
                // disable only the ones it locks; for NoRegUserLevel the preset-position box is
                // hidden instead and the rule is not applied.
                if (CgiReq == CgiReqT.NoRegUserLevel)
                {
                    this.chkPresetPosition.Visibility = Visibility.Collapsed;
                }
                else
                {
                    this.chkPresetPosition_ChangeCheckedStatus(null, null);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            // ValueByCamera keeps the parsed mask as a plain integer, and it is set even when the
            // loop above failed and its exception was logged.
            ValueByCamera = (int)cameraValue;
        }
        public override object GetDispValue()
        {
            // The displayed value and the value sent to the camera are the same decimal string of
            // OR-ed flags.
            return GetUserPermissionSettingValue();
        }

        public override string GetStringToCameraValue(bool isReset)
        {
            return GetUserPermissionSettingValue();
        }

        private string GetUserPermissionSettingValue()
        {
            // Each checked box adds its Tag's flag with a bitwise OR, so boxes that share a flag
            // count once; unchecked and indeterminate boxes add nothing. With flags 0x02 and 0x08
            // checked, the result is "10", written in decimal. If a checked box has no Tag or an
            // unknown name, the exception is logged and the bits gathered before that box are
            // returned.
            int checkValue = 0;
            try
            {
                foreach (UIElement uiElement in CheckBoxContentGrid.Children)
                {
                    if (uiElement is CheckBox)
                    {
                        if ((uiElement as CheckBox).IsChecked.HasValue)
                        {
                            if ((uiElement as CheckBox).IsChecked.Value)
                            {
                                checkValue |= (int)(UserAccessT)Enum.Parse(typeof(UserAccessT), (uiElement as CheckBox).Tag.ToString(), true);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return checkValue.ToString();
        }
        private void SetTxtLanguage()
        {
            // Each text block gets its label from the language table by numeric id, and the
            // constructor sets them all once.
            this.tbColName1.Text = CommonFunc.GetLanguageStr(60513);//Column name
            this.tbLiveSelectable.Text = CommonFunc.GetLanguageStr(63324);//Live Selectable
            this.tbListen.Text = CommonFunc.GetLanguageStr(63325);//Listen
            this.tbTalk.Text = CommonFunc.GetLanguageStr(63326);//Talk
            this.tbRefreshRate.Text = CommonFunc.GetLanguageStr(63339);
            this.tbSnapShot.Text = CommonFunc.GetLanguageStr(63328);//SnapShot
            this.tbMultiScreen.Text = CommonFunc.GetLanguageStr(63327);//Multiscreen
            this.tbPlaybackLogDisp.Text = CommonFunc.GetLanguageStr(63329);//Playback, Log Display
            this.tbManualRecDelRec.Text = CommonFunc.GetLanguageStr(63330);
            this.tbBrightness.Text = CommonFunc.GetLanguageStr(63331);//Brightness
            this.tbAUX.Text = CommonFunc.GetLanguageStr(63332);
            this.tbPreset.Text = CommonFunc.GetLanguageStr(60877);//Preset
            this.tbPanTilt.Text = CommonFunc.GetLanguageStr(63305);//Pan/Tilt
            this.tbZoom.Text = CommonFunc.GetLanguageStr(63306);//Zoom
            this.tbFocus.Text = CommonFunc.GetLanguageStr(63307);//Focus
            this.tbAutoMode.Text = CommonFunc.GetLanguageStr(63340);//AutoMode
            this.tbPresetPositionSet.Text = CommonFunc.GetLanguageStr(63341);//PresetPositionSet
            this.tbFishEyeCtrl.Text = CommonFunc.GetLanguageStr(63342);//FishEyeCtrl
        }

        private void chkPresetPosition_ChangeCheckedStatus(object sender, RoutedEventArgs e)
        {
            // The rule applies only when CameraParamDatas.IsPtzOrPtCamera() is true; otherwise the
            // five boxes keep the enabled state Display gave them. A null IsChecked counts as
            // unchecked, so the boxes are enabled. Display calls this with null arguments to apply
            // the rule after loading values.
            if (CameraParamDatas.IsPtzOrPtCamera())
            {
                var isEnabled = !this.chkPresetPosition.IsChecked.GetValueOrDefault();
                this.CheckBoxStatusChangedByPresetPosition(chkBrightness, isEnabled);
                this.CheckBoxStatusChangedByPresetPosition(chkPreset, isEnabled);
                this.CheckBoxStatusChangedByPresetPosition(chkPanTilt, isEnabled);
                this.CheckBoxStatusChangedByPresetPosition(chkZoom, isEnabled);
                this.CheckBoxStatusChangedByPresetPosition(chkFocus, isEnabled);
            }
        }

        private void CheckBoxStatusChangedByPresetPosition(CheckBox chk, bool isEnabled)
        {
            chk.IsEnabled = isEnabled;
            // Disabling also forces a visible box to checked, so a locked box still adds its flag
            // in GetUserPermissionSettingValue; hidden boxes keep their state, and re-enabling
            // never unchecks a box.
            if (!isEnabled && chk.Visibility == Visibility.Visible)
            {
                chk.IsChecked = true;
            }
        }
    }
}
