/*
 * Edits a camera date and time through a WPF DatePicker and a MaterialDesign TimePicker, backed by
 * the SelectDate and SelectTime dependency properties. Display either pushes those properties into
 * the pickers or, for settings other than PC_TIME, reloads them from a comma-separated camera
 * value parsed into ValueByCamera. A toggle button switches between the PC's current time, with
 * both pickers hidden, and the chosen values, while a check box decides whether the element is
 * submitted. GetStringToCameraValue turns the result back into a comma-separated string, or into
 * TimeNotChangeFlag when nothing differs. Text-box formatting is queued on the dispatcher at idle
 * priority and needs template parts that can only be found after Loaded.
 */
using MaterialDesignThemes.Wpf;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Threading;
using static Lorvolin.Bus.AdminConsole.ValraTra.Common.LogHelper;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    /// DatePickerElement.xaml 的交互逻辑
    /// </summary>
    public partial class DatePickerElement : ElementBase
    {
        /// <summary>
        /// Number of comma-separated fields a camera value must have to be parsed: year, month,
        /// day, hour, minute and second, in the order DatePickerDisplayProcess joins them.
        /// </summary>
        private const int TIMEDATE_LENGTH = 6;
        private const string TimeNotChangeFlag = "0"; // 相机在PC时间未修改时使用的特殊值
        #region "声明常量"
        private const string STR_DATE_AM = "am";
        private const string STR_DATE_PM = "pm";
        private const int INT_HOUR_12 = 12;
        #endregion

        /// <summary>
        /// Set once Loaded fires; before that DisDateBox and DisTimeBox skip the template search
        /// and return null, so the queued formatting actions do nothing.
        /// </summary>
        private bool isLoaded = false;
        TextBox disDateBox;
        TextBox disTimeBox;

        public DatePickerElement()
        {
            InitializeComponent();
            ErrGrid = errMsgGrid;
            ErrText = txtError;
            TipMsg = tipMsg;
            // The error area starts hidden, and its text is fixed once from language resource
            // 60534.
            errMsgGrid.Visibility = Visibility.Collapsed;
            txtError.Text = CommonFunc.GetLanguageStr(60534);
        }

        private void DatePickerElement_Loaded(object sender, RoutedEventArgs e)
        {
            txtToolTip.FontFamily = FontFamily;
            // From here on the lazy template lookups in DisDateBox and DisTimeBox are allowed to
            // run.
            this.isLoaded = true;
        }

        /// <summary>
        /// This is the TipTextProperty for the date picker element.
        /// </summary>
        public static readonly DependencyProperty TipTextProperty =
        DependencyProperty.Register(
        "TipText",
        typeof(string),
        typeof(DatePickerElement),
        new PropertyMetadata(string.Empty, SetTipText));

        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set
            {
                SetValue(TipTextProperty, value);
            }
        }

        /// <summary>
        /// Copies each new TipText into the tooltip block; DatePickerDisplayProcess later
        /// overwrites that text with GetHintLanguageStr.
        /// </summary>
        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (DatePickerElement)d;
            element.txtToolTip.Text = element.TipText;
        }

        public static readonly DependencyProperty LocalLanguageProperty =
        DependencyProperty.Register(
        "LocalLanguage",
        typeof(XmlLanguage),
        typeof(DatePickerElement),
        new PropertyMetadata(XmlLanguage.GetLanguage("en-US"))
        );

        public XmlLanguage LocalLanguage
        {
            get { return (XmlLanguage)GetValue(LocalLanguageProperty); }
            set { SetValue(LocalLanguageProperty, value); }
        }

        /// <summary>
        /// Toggle-button titles for its two states, filled from language strings in
        /// DatePickerDisplayProcess; until then a click shows an empty title.
        /// </summary>
        private string m_CheckedText = string.Empty;
        private string m_UnCheckedText = string.Empty;

        /// <summary>
        /// Reads only the toggle state, never sender or e, which is why DatePickerDisplayProcess
        /// can call it with null arguments to apply the current state.
        /// </summary>
        private void toggleBtn_Click(object sender, RoutedEventArgs e)
        {
            if (toggleBtn.IsChecked == true)
            {
                toggleButtonTitle.Text = m_CheckedText;
                dateControl.Visibility = Visibility.Collapsed;
                timeControl.Visibility = Visibility.Collapsed;
            }
            else
            {
                toggleButtonTitle.Text = m_UnCheckedText;
                dateControl.Visibility = Visibility.Visible;
                timeControl.Visibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// This is the SelectDateProperty for the date picker element.
        /// </summary>
        public static readonly DependencyProperty SelectDateProperty =
        DependencyProperty.Register(
        "SelectDate",
        typeof(DateTime?),
        typeof(DatePickerElement),
        new PropertyMetadata(null, SetSelectDate));

        public DateTime? SelectDate
        {
            get { return (DateTime?)GetValue(SelectDateProperty); }
            set { SetValue(SelectDateProperty, value); }
        }

        /// <summary>
        /// Every new SelectDate runs the content branch of Display, pushing both properties into
        /// the pickers and reformatting. When the DatePicker then raises SelectedDateChanged,
        /// writing the same value back to SelectDate does not call this again, because WPF only
        /// calls it on a real change, so the round trip ends.
        /// </summary>
        private static void SetSelectDate(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (DatePickerElement)d;
            element.Display(false, false, true);
        }

        private void dateControl_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            DatePicker dp = (DatePicker)sender;
            // This assignment already triggers SetSelectDate and Display; the extra formatting
            // call also covers the case where the value was unchanged and no callback ran.
            SelectDate = dp.SelectedDate;
            FormatAndSetDateText(SelectDate);
        }

        /// <summary>
        /// The DatePicker can rewrite its own text box when clicked or when focus leaves, so the
        /// custom format is queued again on both events.
        /// </summary>
        private void dateControl_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            FormatAndSetDateText(SelectDate);
        }

        private void dateControl_LostFocus(object sender, RoutedEventArgs e)
        {
            FormatAndSetDateText(SelectDate);
        }
        /// <summary>
        /// This is the SelectTimeProperty for the date picker element.
        /// </summary>
        public static readonly DependencyProperty SelectTimeProperty =
        DependencyProperty.Register(
        "SelectTime",
        typeof(DateTime?),
        typeof(DatePickerElement),
        new PropertyMetadata(null, SetSelectTime));

        public DateTime? SelectTime
        {
            get { return (DateTime?)GetValue(SelectTimeProperty); }
            set { SetValue(SelectTimeProperty, value); }
        }

        /// <summary>
        /// Only the time picker is updated; the time text box is reformatted later, on lost focus.
        /// </summary>
        private static void SetSelectTime(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (DatePickerElement)d;

            element.timeControl.SelectedTime = element.SelectTime;
        }

        private void timeControl_SelectedTimeChanged(object sender, RoutedPropertyChangedEventArgs<DateTime?> e)
        {
            TimePicker tp = (TimePicker)sender;
            SelectTime = tp.SelectedTime;
        }
        private void timeControl_LostFocus(object sender, RoutedEventArgs e)
        {
            // The time text is reformatted only here, when the time picker loses focus.
            FormatAndSetTimeText(SelectTime);
        }

        /// <summary>
        /// This is the Is24HourProperty for the date picker element.
        /// </summary>
        public static readonly DependencyProperty Is24HourProperty =
        DependencyProperty.Register(
        "Is24HourPair",
        typeof(KeyValuePair<int, string>?),
        typeof(DatePickerElement),
        new PropertyMetadata(null, SetIs24Hour));
        public bool Is24Hour
        {
            get { return timeControl.Is24Hours; }
            set { timeControl.Is24Hours = value; }
        }
        public KeyValuePair<int, string>? Is24HourPair
        {
            get { return (KeyValuePair<int, string>?)GetValue(Is24HourProperty); }
            set { SetValue(Is24HourProperty, value); }
        }

        /// <summary>
        /// The registered name is "Is24HourPair", matching the wrapper below; Is24Hour writes the
        /// picker directly and bypasses this property, so a later Is24HourPair change overrides it.
        /// </summary>
        private static void SetIs24Hour(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (DatePickerElement)d;
            // A pair whose Key is 2 selects 24-hour mode; a null pair or any other key selects
            // 12-hour mode.
            element.timeControl.Is24Hours = (element.Is24HourPair != null && element.Is24HourPair.HasValue) ? element.Is24HourPair.Value.Key == 2 : false;
        }

        /// <summary>
        /// This is the ErrMsgGridVisibilityProperty for the date time element.
        /// </summary>
        public static readonly DependencyProperty ErrMsgGridVisibilityProperty =
        DependencyProperty.Register(
        "ErrMsgGridVisibility",
        typeof(Visibility),
        typeof(DatePickerElement),
        new PropertyMetadata(Visibility.Collapsed));

        public Visibility ErrMsgGridVisibility
        {
            get { return (Visibility)GetValue(ErrMsgGridVisibilityProperty); }
            set { SetValue(ErrMsgGridVisibilityProperty, value); }
        }

        public static readonly DependencyProperty IsSetToCameraProperty =
        DependencyProperty.Register(
        "IsSetToCamera",
        typeof(bool),
        typeof(DatePickerElement),
        new PropertyMetadata(false, IsSetToCameraCallBack));

        public bool IsSetToCamera
        {
            get { return (bool)GetValue(IsSetToCameraProperty); }
            set { SetValue(IsSetToCameraProperty, value); }
        }

        public static readonly DependencyProperty IsPCTimeToCameraProperty =
        DependencyProperty.Register(
        "IsPCTimeToCamera",
        typeof(bool),
        typeof(DatePickerElement),
        new PropertyMetadata(false));
        public bool IsPCTimeToCamera
        {
            get { return (bool)GetValue(IsPCTimeToCameraProperty); }
            set { SetValue(IsPCTimeToCameraProperty, value); }
        }


        /// <summary>
        /// Any change to IsSetToCamera, in either direction, unchecks the modify-time box.
        /// </summary>
        private static void IsSetToCameraCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (DatePickerElement)d;
            element.cbxIsModifyTime.IsChecked = false;
        }

        public static readonly DependencyProperty DateFormatProperty =
        DependencyProperty.Register(
        "DateFormat",
        typeof(string),
        typeof(DatePickerElement),
        new PropertyMetadata(null, SetDateFormat));
        public string DateFormat
        {
            get { return (string)GetValue(DateFormatProperty); }
            set { SetValue(DateFormatProperty, value); }
        }

        private static void SetDateFormat(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var element = (DatePickerElement)d;

            // A new format runs the content branch of Display so the date text is rebuilt with it.
            element.Display(false, false, true);
        }

        /// <summary>
        /// Finds the inner text box of the DatePicker template in two steps, the PART_Root grid and
        /// then PART_TextBox inside it, and caches it after the first success. A failed lookup is
        /// logged, leaves the field null and is retried on the next access.
        /// </summary>
        public TextBox DisDateBox
        {
            get
            {
                if (disDateBox == null && isLoaded)
                {
                    try
                    {
                        Grid grid = (Grid)dateControl.Template.FindName("PART_Root", dateControl);
                        disDateBox = (TextBox)grid.FindName("PART_TextBox");
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, "");
                    }
                }

                return disDateBox;
            }
        }
        /// <summary>
        /// Same lazy, cached lookup for the time picker, where PART_TextBox is searched directly in
        /// its template.
        /// </summary>
        public TextBox DisTimeBox
        {
            get
            {
                if (disTimeBox == null && isLoaded)
                {
                    try
                    {
                        disTimeBox = (TextBox)timeControl.Template.FindName("PART_TextBox", timeControl);
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog(ex, "");
                    }
                }

                return disTimeBox;
            }
        }

        /// <summary>
        /// Only isContent is read here. True copies both properties into the pickers and reformats
        /// the date text; false reloads everything from the camera value, except for the PC_TIME
        /// setting, which is left as it is.
        /// </summary>
        public override void Display(bool isLanguage = true, bool toggleButtonstatus = true, bool isContent = true)
        {
            if (isContent)
            {
                dateControl.SetValue(DatePicker.SelectedDateProperty, SelectDate);
                timeControl.SetValue(TimePicker.SelectedTimeProperty, SelectTime);
                FormatAndSetDateText(SelectDate);
            }
            else
            {
                if (CgiReq != CgiReqCommonProperty.PC_TIME)
                {
                    DatePickerDisplayProcess();
                }
            }
        }

        /// <summary>
        /// The language strings are set before toggleBtn_Click so the toggle title uses them. Any
        /// exception is logged, and properties not yet assigned keep their previous values.
        /// </summary>
        private void DatePickerDisplayProcess()
        {
            try
            {
                // 设置 IsModifyTime (是否修改时间) 及其使能
                cbxIsModifyTime.Content = CommonFunc.GetLanguageStr(61272);
                cbxIsModifyTime.IsChecked = false;

                // 设置 存储前端显示的test
                m_CheckedText = CommonFunc.GetLanguageStr(61104);
                m_UnCheckedText = CommonFunc.GetLanguageStr(61103);

                // 设置日期显示的文字
                toggleBtn_Click(null, null);

                txtTitle.Text = GetDisplayLanguageStr();
                txtToolTip.Text = GetHintLanguageStr();

                string dataVal = this.GetCameraSettingValue(CgiReq).ToString();
                string[] strDataArray = dataVal.Split(',');

                // A shorter value, for example a single field "0", is not parsed and the current
                // local time is used.
                if (strDataArray.Length < TIMEDATE_LENGTH)
                {
                    ValueByCamera = DateTime.Now;
                }
                else
                {
                    // Fields f0 to f5 become "f0/f1/f2 f3:f4:f5", which Convert.ToDateTime parses
                    // with the current culture; fields after the sixth are ignored.
                    string strToCameraDate = strDataArray[0] + "/" +
                          strDataArray[1] + "/" +
                          strDataArray[2] + " " +
                          strDataArray[3] + ":" +
                          strDataArray[4] + ":" +
                          strDataArray[5];

                    ValueByCamera = Convert.ToDateTime(strToCameraDate);
                }
                // Both properties receive the full DateTime and each assignment runs its callback;
                // later only the date part of SelectDate and the time part of SelectTime are
                // combined.
                SelectDate = Convert.ToDateTime(ValueByCamera);
                SelectTime = Convert.ToDateTime(ValueByCamera);
                FormatAndSetDateText(SelectDate);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }


        public override bool IsSpecialCheck()
        {
            // The modify-time check box alone decides this, and IsDateTimeSubmit returns the same
            // result.
            return (cbxIsModifyTime.IsChecked == true);
        }

        public override bool IsDateTimeSubmit()
        {
            return IsSpecialCheck();
        }

        public override object GetDispValue()
        {
            // Stays the current time unless the toggle is unchecked and a date is selected. In
            // that case Year, Month and Day come from SelectDate and Hour, Minute and Second from
            // SelectTime, dropping milliseconds. Any exception is logged and also falls back to
            // the current time.
            object val = DateTime.Now;
            try
            {
                if (toggleBtn.IsChecked == false)
                {
                    if (SelectDate != null && SelectDate.HasValue)
                    {
                        val = new DateTime(SelectDate.Value.Year, SelectDate.Value.Month, SelectDate.Value.Day,
                            SelectTime.Value.Hour, SelectTime.Value.Minute, SelectTime.Value.Second);
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
                val = DateTime.Now;
            }

            return val;
        }

        /// <summary>
        /// 取得ToCamera的文字列(如果没有修改，则发送特殊值)
        /// </summary>
        public override string GetStringToCameraValue(bool isReset)
        {
            // Stays empty only when an exception is logged below. Numbers are written without
            // padding, so hour 9, minute 5 and second 0 end the string with "9,5,0". The second
            // branch runs when EqualsCheck(false) reports a difference from the stored value.
            string strString = string.Empty;
            try
            {
                // Checked toggle means "use the computer's time", so the current local time is
                // sent. With no date or time selected the same happens, so an empty picker never
                // produces an empty string.
                if (toggleBtn.IsChecked == true || !SelectDate.HasValue || !SelectTime.HasValue)
                {
                    // 选择now
                    strString = DateTime.Now.Year.ToString() + ","
                        + DateTime.Now.Month.ToString() + ","
                        + DateTime.Now.Day.ToString() + ","
                        + DateTime.Now.Hour.ToString() + ","
                        + DateTime.Now.Minute.ToString() + ","
                        + DateTime.Now.Second.ToString();
                }
                else if (!EqualsCheck(false))
                {
                    // 选择时间与原来不同
                    strString = SelectDate.Value.Year.ToString() + ","
                        + SelectDate.Value.Month.ToString() + ","
                        + SelectDate.Value.Day.ToString() + ","
                        + SelectTime.Value.Hour.ToString() + ","
                        + SelectTime.Value.Minute.ToString() + ","
                        + SelectTime.Value.Second.ToString();
                }
                else
                {
                    // 与服务器相比没有变更，给相机发送0，相机识别为修改PC时间发送过来的
                    strString = TimeNotChangeFlag;
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
            return strString;
        }

        /// <summary>
        /// 获得可以输入数据的控件
        /// </summary>
        public override FrameworkElement GetFocusElement()
        {
            // The date picker is the control that receives focus for input.
            return dateControl;
        }

        /// <summary>
        /// 格式化显示的时间文本
        /// </summary>
        public void FormatAndSetDateText(DateTime? dt)
        {
            try
            {
                // Queued at SystemIdle, so it runs after pending work at higher priority,
                // including the DatePicker's own updates to its text box, and the custom format is
                // what stays visible. With no date it falls back to ValueByCamera, and with
                // neither the box is cleared.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (DisDateBox == null)
                    {
                        return;
                    }

                    string text = "";
                    if (dt != null && dt.HasValue)
                    {
                        // The default "yyyy/MM/dd" pads month and day to two digits, and the "en"
                        // culture keeps the '/' separator a slash whatever the current culture is.
                        text = dt.Value.ToString(string.IsNullOrEmpty(DateFormat) ? "yyyy/MM/dd" : DateFormat,
                          CultureInfo.GetCultureInfo("en"));
                    }
                    else if (ValueByCamera != null)
                    {
                        text = ((DateTime)ValueByCamera).ToString(string.IsNullOrEmpty(DateFormat) ? "yyyy/MM/dd" : DateFormat,
                            CultureInfo.GetCultureInfo("en"));
                    }

                    DisDateBox.Text = text;
                }), DispatcherPriority.SystemIdle);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// 格式化显示的时间文本
        /// </summary>
        public void FormatAndSetTimeText(DateTime? dt)
        {
            try
            {
                // Queued at SystemIdle like the date text, so it runs after the picker's own text
                // updates.
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                {
                    if (DisTimeBox == null)
                    {
                        return;
                    }

                    DateTime time;
                    if (dt != null && dt.HasValue)
                    {
                        time = dt.Value;
                    }
                    else
                    {
                        // With no time selected, the time part of the camera value is shown
                        // instead.
                        time = (DateTime)ValueByCamera;
                    }
                    // Built by hand in 24-hour form whatever Is24Hour says: hour 9, minute 5,
                    // second 7 gives "9:05:07", and hour 21 gives "21:05:07"; only minutes and
                    // seconds are padded.
                    DisTimeBox.Text = time.Hour.ToString() + ":" + time.Minute.ToString("00") + ":" + time.Second.ToString("00");
                }), DispatcherPriority.SystemIdle);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// 勾选‘modifyTime’时，使‘Apply’按钮可用
        /// </summary>
        private void cbxIsModifyTimeChangeChecked(object sender, RoutedEventArgs e)
        {
            // 设置其他控件是否可提交
            if (cbxIsModifyTime.IsChecked == true)
            {
                // Passes true to SetSubmitControls only when the check box raising the event is
                // visible and IsParentSubmit(this, false) holds; otherwise it passes false.
                VisualHelper.SetSubmitControls<ElementBase>(this, (Visibility)((FrameworkElement)sender).Visibility == Visibility.Visible && VisualHelper.IsParentSubmit(this, false));
            }
            else
            {
                // Unchecking clears IsSubmit on this element only; other controls are left as they
                // are.
                IsSubmit = false;
            }
        }
    }
}
