/*
 * Wraps an inner text box (txtBox) with bindable properties, input limits, a tooltip, an error
 * area and a clear button, and converts its text to and from a camera setting chosen by CgiReq.
 * Display reads the camera value, formats it into ValueByCamera and writes it to Text. The
 * TextChanged callback copies Text into txtBox, and txtBox_TextChanged copies it back and runs
 * TextChangedCommand, so the two texts stay in step. GetDispValue and GetStringToCameraValue turn
 * txtBox.Text into the value to show or to send. The Input* limit properties edit the Masking mask
 * attached to txtBox and re-run InitInputLimit, so most of them only take effect once a mask is
 * attached.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    using Masking = Behavior.Masking;

    /// <summary>
    /// TextBoxElement.xaml 的交互逻辑
    /// </summary>
    public partial class TextBoxElement
    {
        #region 依赖属性
        /// <summary>
        /// 是否接受空校验统一变量
        /// </summary>
        public static readonly DependencyProperty InputAcceptEmptyCheckProperty = DependencyProperty.Register("InputAcceptEmptyCheck", typeof(bool), typeof(TextBoxElement), new PropertyMetadata(true, InputAcceptEmptyCheckCallBack));

        /// <summary>
        /// Defaults to true. The callback stores the inverse in mask.AcceptEmpty, so the default
        /// leaves AcceptEmpty false on the mask. It does nothing while txtBox has no mask.
        /// </summary>
        public bool InputAcceptEmptyCheck
        {
            get { return (bool)GetValue(InputAcceptEmptyCheckProperty); }
            set
            {
                SetValue(InputAcceptEmptyCheckProperty, value);
            }
        }

        /// <summary>
        /// 最大值统一变量
        /// </summary>
        public static readonly DependencyProperty InputMaxValueProperty = DependencyProperty.Register("InputMaxValue", typeof(int?), typeof(TextBoxElement), new PropertyMetadata(null, InputMaxValueCallBack));

        /// <summary>
        /// Null by default. The callback copies the new value, null included, into mask.Max and
        /// re-initialises the input limit. With no mask attached the value is only stored.
        /// </summary>
        public int? InputMaxValue
        {
            get { return (int?)GetValue(InputMaxValueProperty); }
            set
            {
                SetValue(InputMaxValueProperty, value);
            }
        }

        /// <summary>
        /// 最小值统一变量
        /// </summary>
        public static readonly DependencyProperty InputMinValueProperty = DependencyProperty.Register("InputMinValue", typeof(int?), typeof(TextBoxElement), new PropertyMetadata(null, InputMinValueCallBack));

        /// <summary>
        /// Null by default. It goes to mask.Min the same way as InputMaxValue, and is ignored for
        /// the moment if no mask is attached.
        /// </summary>
        public int? InputMinValue
        {
            get { return (int?)GetValue(InputMinValueProperty); }
            set
            {
                SetValue(InputMinValueProperty, value);
            }
        }

        /// <summary>
        /// 最大长度统一变量
        /// </summary>
        public static readonly DependencyProperty InputMaxLengthProperty = DependencyProperty.Register("InputMaxLength", typeof(int), typeof(TextBoxElement), new PropertyMetadata(0, InputMaxLengthCallBack));

        /// <summary>
        /// Defaults to 0. Unlike the other limits, it still applies without a mask: the callback
        /// then writes it straight to txtBox.MaxLength, where 0 means no length limit on a WPF
        /// TextBox.
        /// </summary>
        public int InputMaxLength
        {
            get { return (int)GetValue(InputMaxLengthProperty); }
            set
            {
                SetValue(InputMaxLengthProperty, value);
            }
        }

        /// <summary>
        /// 最小长度统一变量
        /// </summary>
        public static readonly DependencyProperty InputMinLengthProperty = DependencyProperty.Register("InputMinLength", typeof(int), typeof(TextBoxElement), new PropertyMetadata(0, InputMinLengthCallBack));

        /// <summary>
        /// Only reaches the control through mask.MinLength. If no mask is attached when it changes,
        /// the value stays on this element alone.
        /// </summary>
        public int InputMinLength
        {
            get { return (int)GetValue(InputMinLengthProperty); }
            set
            {
                SetValue(InputMinLengthProperty, value);
            }
        }

        /// <summary>
        /// Outer, bindable copy of txtBox.Text. TextChanged pushes it inward and txtBox_TextChanged
        /// pushes typed text outward.
        /// </summary>
        public static readonly DependencyProperty TextProperty = DependencyProperty.Register(
            "Text", typeof(string), typeof(TextBoxElement), new PropertyMetadata(string.Empty, TextChanged));

        /// <summary>
        /// 取得或設定文字值
        /// </summary>
        public string Text
        {
            get { return (string)GetValue(TextProperty); }
            set
            {
                SetValue(TextProperty, value);
            }
        }

        /// <summary>
        /// 最大值属性
        /// </summary>
        public static readonly DependencyProperty MaximumProperty = DependencyProperty.Register(
            "Maximum", typeof(int), typeof(TextBoxElement), new PropertyMetadata(24576));

        /// <summary>
        /// Maximum and Minimum have no change callback, so a new value here does not reach the mask
        /// or txtBox through this class.
        /// </summary>
        public int Maximum
        {
            get { return (int)GetValue(MaximumProperty); }
            set
            {
                SetValue(MaximumProperty, value);
            }
        }

        /// <summary>
        /// 最小值属性
        /// </summary>
        public static readonly DependencyProperty MinimumProperty = DependencyProperty.Register(
            "Minimum", typeof(int), typeof(TextBoxElement), new PropertyMetadata(64));

        public int Minimum
        {
            get { return (int)GetValue(MinimumProperty); }
            set
            {
                SetValue(MinimumProperty, value);
            }
        }

        /// <summary>
        /// 設定文字值
        /// </summary>
        /// <param name="d">依赖对象</param>
        /// <param name="e">属性更改</param>
        private static void TextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBoxElement textBox = (TextBoxElement)d;
            // A null or empty outer Text clears the inner box and returns early, so txtBox is
            // given string.Empty rather than null.
            if (string.IsNullOrEmpty(textBox.Text))
            {
                textBox.txtBox.Text = string.Empty;
                return;
            }
            // Skips the write when the change came from txtBox itself. In that case
            // txtBox_TextChanged has already set Text to the same string, so the inner box is not
            // rewritten with its own value.
            if (!textBox.Text.Equals(textBox.txtBox.Text))
            {
                textBox.txtBox.Text = textBox.Text;
            }
        }

        #region 錯誤訊息统一变量
        /// <summary>
        /// 錯誤訊息掛靠
        /// </summary>
        public static readonly DependencyProperty TextErrorProperty = DependencyProperty.Register(
            "TextError", typeof(string), typeof(TextBoxElement), new PropertyMetadata(string.Empty));

        /// <summary>
        /// 取得或設定错误訊息值
        /// </summary>
        public string TextError
        {
            get { return (string)GetValue(TextErrorProperty); }
            set
            {
                SetValue(TextErrorProperty, value);
            }
        }
        #endregion

        #region 提示内容统一变量
        /// <summary>
        /// 提示内容掛靠
        /// </summary>
        public static readonly DependencyProperty TipTextProperty = DependencyProperty.Register(
            "TipText", typeof(string), typeof(TextBoxElement), new PropertyMetadata(string.Empty, SetTipText));

        /// <summary>
        /// 取得或設定提示訊息值
        /// </summary>
        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set
            {
                SetValue(TipTextProperty, value);
            }
        }

        /// <summary>
        /// 設定提示内容
        /// </summary>
        /// <param name="d">依赖对象</param>
        /// <param name="e">属性更改</param>
        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBoxElement textBox = (TextBoxElement)d;
            // Display sets TipText from the hint language string, and this copies it into the
            // tooltip text block.
            textBox.txtToolTip.Text = textBox.TipText;
        }
        #endregion

        #region TextBox文字发生变化时执行的命令变量
        public static readonly DependencyProperty TextChangedCommandProperty = DependencyProperty.Register(
           "TextChangedCommand", typeof(ICommand), typeof(TextBoxElement), new PropertyMetadata(default(System.Windows.Input.ICommand)));

        /// <summary>
        /// 文字改变事件
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void txtBox_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // Writing Text triggers the TextChanged callback, which finds both texts equal and
            // leaves txtBox alone, so the round trip stops here.
            Text = txtBox.Text;
            // The command gets the new text as its parameter and runs on every change. CanExecute
            // is not consulted.
            if (TextChangedCommand != null)
            {
                TextChangedCommand.Execute(txtBox.Text);
            }
        }

        /// <summary>
        /// 取得或設定文字发生变化时执行的命令值
        /// </summary>
        public ICommand TextChangedCommand
        {
            get { return (ICommand)GetValue(TextChangedCommandProperty); }
            set
            {
                SetValue(TextChangedCommandProperty, value);
            }
        }
        #endregion

        #region 设置TextBox是否只读
        public static readonly DependencyProperty TextIsReadOnlyProperty = DependencyProperty.Register(
            "TextIsReadOnly", typeof(bool), typeof(TextBoxElement), new PropertyMetadata(false, SetTextIsReadOnly));

        /// <summary>
        /// 取得或設定设置TextBox是否只读
        /// </summary>
        public bool TextIsReadOnly
        {
            get { return (bool)GetValue(TextIsReadOnlyProperty); }
            set
            {
                SetValue(TextIsReadOnlyProperty, value);
            }
        }

        /// <summary>
        /// TextBox设置只读属性
        /// </summary>
        /// <param name="d">依赖对象</param>
        /// <param name="e">属性更改</param>
        private static void SetTextIsReadOnly(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBoxElement textBox = (TextBoxElement)d;
            // The value is compared before it is assigned. TextBoxElement_Loaded assigns the same
            // value again when the control loads.
            if (textBox.txtBox.IsReadOnly != textBox.TextIsReadOnly)
            {
                textBox.txtBox.IsReadOnly = textBox.TextIsReadOnly;
            }
        }
        #endregion

        #region 设置TextBox是否可用
        public static readonly DependencyProperty IsTextEnableProperty = DependencyProperty.Register(
            "IsTextEnable", typeof(bool), typeof(TextBoxElement), new PropertyMetadata(true, SetIsTextEnable));

        /// <summary>
        /// 取得或設定设置TextBox是否可用
        /// </summary>
        public bool IsTextEnable
        {
            get { return (bool)GetValue(IsTextEnableProperty); }
            set
            {
                SetValue(IsTextEnableProperty, value);
            }
        }

        /// <summary>
        /// TextBox设置可用属性
        /// </summary>
        /// <param name="d">依赖对象</param>
        /// <param name="e">属性更改</param>
        private static void SetIsTextEnable(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBoxElement textBox = (TextBoxElement)d;
            if (textBox.txtBox.IsEnabled != textBox.IsTextEnable)
            {
                textBox.txtBox.IsEnabled = textBox.IsTextEnable;
            }
        }
        #endregion

        #region Show/Hide Clear Button Const Reference
        /// <summary>
        /// Typed as Visibility rather than bool, so bindings must supply Visible, Hidden or
        /// Collapsed. The default is Visible.
        /// </summary>
        public static readonly DependencyProperty IsShowClearButtonProperty = DependencyProperty.Register("IsShowClearButton", typeof(Visibility), typeof(TextBoxElement), new PropertyMetadata(Visibility.Visible));

        public Visibility IsShowClearButton
        {
            get
            {
                return (Visibility)this.GetValue(IsShowClearButtonProperty);
            }
            set
            {
                this.SetValue(IsShowClearButtonProperty, value);
            }
        }
        #endregion

        #endregion

        #region 构造函数
        /// <summary>
        /// 構造函數
        /// </summary>
        public TextBoxElement()
        {
            InitializeComponent();
            // Hands the named XAML parts to the ErrGrid, ErrText and TipMsg members, so code
            // working through those members acts on this control's error grid, error text and tip.
            ErrGrid = errMsgGrid;
            ErrText = txtError;
            TipMsg = tipMsg;
            // Gives txtBox a back-reference to this element. Loaded sets the same link again
            // through TextBoxElementProperty.
            this.txtBox.TextBoxElement = this;
            // The error area starts collapsed, with its default message loaded from the language
            // string table.
            errMsgGrid.SetValue(UIElement.VisibilityProperty, Visibility.Collapsed);
            txtError.SetValue(TextBlock.TextProperty, CommonFunc.GetLanguageStr(60534));
        }
        #endregion

        #region 事件

        /// <summary>
        /// 加载完控件后将当前控件传入给txtBox
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void TextBoxElement_Loaded(object sender, RoutedEventArgs e)
        {
            // The font is copied before the design-mode check, so the tooltip also matches the
            // control's font in the designer.
            this.txtToolTip.FontFamily = this.FontFamily;
            // The default value of IsInDesignModeProperty's metadata is true only inside the
            // designer, where the runtime wiring below is skipped.
            if ((bool)DesignerProperties.IsInDesignModeProperty.GetMetadata(typeof(DependencyObject)).DefaultValue)
            {
                return;
            }

            // Any failure while wiring txtBox is logged and swallowed, so loading continues with
            // whatever was set before the exception.
            try
            {
                this.txtBox.SetValue(TextBoxCustom.TextBoxElementProperty, this);
                this.txtBox.IsReadOnly = this.TextIsReadOnly;
                this.txtBox.IsEnabled = this.IsTextEnable;
                // Set true here and back to false in TextBoxElement_UnLoaded, so the flag follows
                // the control's loaded state.
                this.txtBox.IsTextBoxLoaded = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 画面显示
        /// </summary>
        /// <param name="isLanguage">判斷語言包是否處理,true時處理.</param>
        /// <param name="isItemSource">判斷ItemSource是否處理,true時處理.</param>
        /// <param name="isContent">判斷内容是否處理,true時處理.</param>
        public override void Display(bool isLanguage, bool isItemSource, bool isContent)
        {
            try
            {
                // With CgiReq at NONE the control is tied to no camera setting. Only the language
                // hint step at the end then runs.
                if (CgiReq != Enums.CgiReqT.NONE)
                {
                    this.TipText = this.GetHintLanguageStr(this.CgiParamModel);

                    // Sets the hint from DisplayTextBox. When isLanguage is true, it is replaced
                    // further down with the HintLanguageId string.
                    this.txtBox.SetValue(MaterialDesignThemes.Wpf.HintAssist.HintProperty, this.DisplayTextBox());

                    // For PREPOSINAME32_1 the current Text and ValueByCamera are left untouched.
                    if (CgiReq != Enums.CgiReqT.PREPOSINAME32_1)
                    {
                        // Text is cleared first, so if reading or formatting the camera value
                        // throws, the box stays empty and the catch only logs.
                        this.Text = string.Empty;

                        object valueObj = GetCameraSettingValue(this.CgiReq);
                        if (CgiReq == Enums.CgiReqT.bs_deactivation_time)
                        {
                            // bs_deactivation_time is parsed as a double and shown through
                            // ToStrForView rather than as the raw value.
                            this.ValueByCamera = valueObj.ToDoubleValue(true).ToStrForView(CgiReq);
                        }
                        else if (CgiReq == Enums.CgiReqT.Mask_time)
                        {
                            this.ValueByCamera = valueObj.ToString();
                            // Outside the U compact series, a Mask_time value below
                            // GetSpecialRange is reformatted for view. If GetSpecialRange returns
                            // null, the comparison with the nullable int is false, so the raw
                            // string is kept.
                            if (!CameraParamDatas.IsNextCompactCameraSeriesU())
                            {
                                double value = valueObj.ToDoubleValue(true);
                                int? maskMinValue = CgiParamMgr.GetSpecialRange(CgiReq);
                                if (value < maskMinValue)
                                {
                                    this.ValueByCamera = valueObj.ToDoubleValue(true).ToStrForView(CgiReq);
                                }
                            }
                        }
                        else
                        {
                            this.ValueByCamera = valueObj.ToString();
                        }
                        if (CgiReq == Enums.CgiReqT.Audio_bitrate_g711)
                        {
                            // For Audio_bitrate_g711 the box always shows a fixed language string,
                            // whatever the camera returned, while ValueByCamera still holds the
                            // camera's value.
                            this.Text = CommonFunc.GetLanguageStr(62619); // 64
                        }
                        else
                        {
                            this.Text = this.ValueByCamera.ToString();
                        }
                    }
                }

                if (isLanguage)
                {
                    // Runs even when CgiReq is NONE, replacing the hint set above with the
                    // HintLanguageId string.
                    this.txtBox.SetValue(MaterialDesignThemes.Wpf.HintAssist.HintProperty, CommonFunc.GetLanguageStr(this.HintLanguageId));
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown, so the control can be left with the hint set
                // but Text still empty.
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// TextBox时显示内容设置
        /// </summary>
        /// <returns>显示内容</returns>
        private string DisplayTextBox()
        {
            // The three mail fields get no hint text. Every other request gets the display
            // language string.
            if (CgiReq == Enums.CgiReqT.Mail_subject || CgiReq == Enums.CgiReqT.Mail_self_subject || CgiReq == Enums.CgiReqT.Mail_content)
            {
                return string.Empty;
            }

            return this.GetDisplayLanguageStr(null);
        }

        /// <summary>
        /// 获取当前控件特有的数据
        /// </summary>
        /// <returns>当前控件特有的数据</returns>
        public override object GetDispValue()
        {
            // Only the two object-size requests are converted. Every other request returns the raw
            // text at the end.
            if (CgiReq == Enums.CgiReqT.ivmd3d_object1_size ||
                CgiReq == Enums.CgiReqT.ivmd3d_object2_size)
            {
                if (!string.IsNullOrEmpty(this.txtBox.Text))
                {
                    int text = this.txtBox.Text.ToTypeDef(0);

                    // Numbers above LargestObjectSize are returned exactly as typed.
                    if (text <= (int)Enums.CameraValT.LargestObjectSize)
                    {
                        if (text == (int)Enums.CameraValT.LargestObjectSize_MIN)
                        {
                            // This branch returns an int, while every other branch of the method
                            // returns a string.
                            return (int)Enums.CameraValT.LargestObjectSize_MIN;
                        }
                        else if (text == (int)Enums.CameraValT.LargestObjectSize)
                        {
                            return "200";
                        }
                        else
                        {
                            // An in-range value that is neither bound is multiplied by 2.54 and
                            // rounded away from zero. For example, 30 gives 76.2, which becomes
                            // "76".
                            return Convert.ToString(Math.Round(2.54 * text.ToDoubleValue(false), 0, MidpointRounding.AwayFromZero));
                        }
                    }
                    else
                    {
                        return this.txtBox.Text;
                    }
                }
                else
                {
                    return this.txtBox.Text;
                }
            }
            {
                return this.txtBox.Text;
            }
        }

        /// <summary>
        /// 将需要下发的数据转成字符串
        /// </summary>
        /// <param name="isReset">true->用于重置；false->用于保存</param>
        /// <returns>需要下发的数据</returns>
        public override string GetStringToCameraValue(bool isReset)
        {
            if (CgiParamMgr.IsHttpUrlByCgiReq(CgiReq))
            {
                if (this.txtBox.Text.ToLower().StartsWith("http://") || this.txtBox.Text.ToString().ToLower().StartsWith("https://"))
                {
                    return this.txtBox.Text;
                }
                else
                {
                    return "http://" + this.txtBox.Text;
                }
            }
            else if (CgiParamMgr.IsHttpDataByCgiReq(CgiReq))
            {
                // For HTTP-data requests, non-empty text is sent as is.
                if (!string.IsNullOrEmpty(this.txtBox.Text))
                {
                    return this.txtBox.Text;
                }
                else
                {
                    // NRC 307-313の空文字対応
                    return "/cgi-bin/comalarm.cgi?CMD=01";
                }
            }
            else if (CgiReq == Enums.CgiReqT.ivmd3d_object1_size ||
                CgiReq == Enums.CgiReqT.ivmd3d_object2_size)
            {
                // Uses the same range rules as GetDispValue. Here the lower bound is sent as
                // "100", and the scaled value is formatted through ToStrForCamera.
                if (!string.IsNullOrEmpty(this.txtBox.Text))
                {
                    int text = this.txtBox.Text.ToTypeDef(0);

                    if (text <= (int)Enums.CameraValT.LargestObjectSize)
                    {
                        if (text == (int)Enums.CameraValT.LargestObjectSize_MIN)
                        {
                            return "100";
                        }
                        else if (text == (int)Enums.CameraValT.LargestObjectSize)
                        {
                            return "200";
                        }
                        else
                        {
                            return Math.Round(2.54 * text.ToDoubleValue(false), 0, MidpointRounding.AwayFromZero).ToStrForCamera(CgiReq);
                        }
                    }
                    else
                    {
                        return this.txtBox.Text;
                    }
                }
                else
                {
                    return this.txtBox.Text;
                }
            }
            else if (CgiReq == Enums.CgiReqT.SCHE_latitude ||
                CgiReq == Enums.CgiReqT.SCHE_longitude)
            {
                int value = 0;
                // GetDecimalMaxLength fills value with the allowed number of decimal places for
                // the request.
                CommonFunc.GetDecimalMaxLength(CgiReq, ref value);
                // The text is rounded away from zero to that many places. With 3 places,
                // "35.12345" becomes 35.123 before formatting.
                return Math.Round(this.txtBox.Text.ToDoubleValue(true), value, MidpointRounding.AwayFromZero).ToStrForCamera(CgiReq);
            }

            // Every other request sends the inner text unchanged.
            return this.txtBox.Text;
        }

        /// <summary>
        /// 获取当前焦点控件
        /// </summary>
        /// <returns>当前焦点控件</returns>
        public override FrameworkElement GetFocusElement()
        {
            // Returns the inner box, so focus handling lands on the editable part rather than on
            // this wrapper.
            return this.txtBox;
        }

        /// <summary>
        /// 设置获得焦点
        /// </summary>
        public override void SetFocus()
        {
            this.txtBox.Focus();
        }

        /// <summary>
        /// 重置 Mask
        /// </summary>
        public void ResetMask()
        {
            // Re-applies the mask from CgiParamModel.InputLimitModel to txtBox. After that, the
            // Input* callbacks have a mask to edit.
            Masking.SetMask(this.txtBox, CgiParamModel.InputLimitModel);
        }
        #endregion

        #region 按钮
        /// <summary>
        /// 清空TextBox
        /// </summary>
        /// <param name="sender">sender</param>
        /// <param name="e">e</param>
        private void btnClear_Click(object sender, RoutedEventArgs e)
        {
            // Clearing goes through Text. TextChanged then empties txtBox, whose change event runs
            // TextChangedCommand with an empty string before focus is returned.
            this.Text = string.Empty;
            this.txtBox.Focus();
        }
        #endregion

        #region 当前用户权限不足时
        /// <summary>
        /// 参加权限的控件UnLoad时做反注册
        /// </summary>
        /// <param name="sender">发送者</param>
        /// <param name="e">事件参数</param>
        private void TextBoxElement_UnLoaded(object sender, RoutedEventArgs e)
        {
            // Lets txtBox see that its owner is no longer loaded. Loaded sets the flag true again
            // if the control is shown once more.
            this.txtBox.IsTextBoxLoaded = false;
        }

        public override void CtrlIsSubmitEnabled(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Only UserName and Host_addr react. For them, the flag passed to SetSubmitControls is
            // true only when this control is visible and IsParentSubmit also returns true. Other
            // requests ignore the notification.
            if (CgiReq == Enums.CgiReqT.UserName
                || CgiReq == Enums.CgiReqT.Host_addr)
            {
                VisualHelper.SetSubmitControls<ElementBase>(this, this.IsVisiblility() && VisualHelper.IsParentSubmit(this, true));
            }
        }
        #endregion

        #region 各逻辑处理
        private static void InputAcceptEmptyCheckCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBoxElement textBox = (TextBoxElement)d;
            // Each limit callback reads the mask currently attached to txtBox and leaves the mask
            // unchanged when none is attached.
            var mask = Masking.GetMask(textBox.txtBox);
            if (mask != null)
            {
                // Inverted on purpose: accepting the empty check means the mask must not accept
                // empty input.
                mask.AcceptEmpty = !(bool)e.NewValue;
                Masking.InitInputLimit(textBox.txtBox);
            }
        }
        private static void InputMaxValueCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBoxElement textBox = (TextBoxElement)d;
            var mask = Masking.GetMask(textBox.txtBox);
            if (mask != null)
            {
                mask.Max = (int?)e.NewValue;
                Masking.InitInputLimit(textBox.txtBox);
            }
        }
        private static void InputMinValueCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBoxElement textBox = (TextBoxElement)d;
            var mask = Masking.GetMask(textBox.txtBox);
            if (mask != null)
            {
                mask.Min = (int?)e.NewValue;
                Masking.InitInputLimit(textBox.txtBox);
            }
        }
        /// <summary>
        /// 设置InputMaxLengthProperty回调方法
        /// </summary>
        /// <param name="d">依赖对象</param>
        /// <param name="e">属性更改</param>
        private static void InputMaxLengthCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBoxElement textBox = (TextBoxElement)d;
            var mask = Masking.GetMask(textBox.txtBox);
            if (mask != null)
            {
                mask.MaxLength = (int)e.NewValue;
                // UpdateMaxLength runs before InitInputLimit, so the re-initialised limit starts
                // from the new maximum length.
                Masking.UpdateMaxLength(textBox.txtBox, mask);
                Masking.InitInputLimit(textBox.txtBox);
            }
            else
            {
                // With no mask, the length limit is enforced by the TextBox itself.
                textBox.txtBox.MaxLength = (int)e.NewValue;
            }
        }
        /// <summary>
        /// 设置InputMinLengthProperty回调方法
        /// </summary>
        /// <param name="d">依赖对象</param>
        /// <param name="e">属性更改</param>
        private static void InputMinLengthCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            TextBoxElement textBox = (TextBoxElement)d;
            var mask = Masking.GetMask(textBox.txtBox);
            if (mask != null)
            {
                // Stored on the mask only. Without a mask there is no fallback like the one for
                // InputMaxLength.
                mask.MinLength = (int)e.NewValue;
                Masking.InitInputLimit(textBox.txtBox);
            }
        }
        #endregion
    }
}
