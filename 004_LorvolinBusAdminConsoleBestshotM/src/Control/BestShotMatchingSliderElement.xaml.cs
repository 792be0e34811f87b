/*
 * Wraps a WPF Slider, a numeric text box, a title, three tooltips and a reset button into one
 * control, and pushes its dependency properties into those inner parts through change callbacks.
 * Values flow both ways: a slider move writes SliderValue and the text box, and typed text is
 * parsed, clamped to the slider's range, written to SliderValue and then shown as an integer.
 * IsDragging is set while the text box has focus, so slider changes stop overwriting what is being
 * typed. Leaving the box empty runs RealTimeCommand, and the reset button runs ResetButtonCommand,
 * each with the control itself as parameter.
 */
using Lorvolin.Bus.AdminConsole.BestshotMatching.Common;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace Lorvolin.Bus.AdminConsole.BestshotMatching.Control
{
    /// <summary>
    /// BestShotMatchingSliderElement.xaml 的交互逻辑
    /// </summary>
    public partial class BestshotMatchingSliderElement : UserControl
    {
        /// <summary>
        /// Set to true when the text box gains keyboard focus and back to false when it loses it;
        /// slider_ValueChanged skips all its work while it is true.
        /// </summary>
        public static readonly DependencyProperty IsDraggingProperty =
            DependencyProperty.Register("IsDragging",
                typeof(bool),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(false));

        /// <summary>
        /// 是否正在拖拽
        /// </summary>
        public bool IsDragging
        {
            get { return (bool)GetValue(IsDraggingProperty); }
            set { SetValue(IsDraggingProperty, value); }
        }

        /// <summary>
        /// Like the other change callbacks here, SetSliderValue runs only when the value actually
        /// changes, so the default of 0 is never copied into the inner slider; the slider keeps its
        /// own value until SliderValue is set to something else.
        /// </summary>
        public static readonly DependencyProperty SliderValueProperty =
            DependencyProperty.Register("SliderValue",
                typeof(double),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(Convert.ToDouble(0),
                    new PropertyChangedCallback(SetSliderValue)));

        /// <summary>
        /// 滑块值
        /// </summary>
        public double SliderValue
        {
            get { return (double)GetValue(SliderValueProperty); }
            set { SetValue(SliderValueProperty, value); }
        }

        /// <summary>
        /// 滑块值改变返回值
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetSliderValue(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BestshotMatchingSliderElement sliderBar = (BestshotMatchingSliderElement)d;
            // Writing slider.Value raises the slider's ValueChanged when the number differs, and
            // WPF coerces it into the slider's Minimum..Maximum range; unless IsDragging is set,
            // slider_ValueChanged then writes that value back to SliderValue and the text box.
            sliderBar.slider.Value = sliderBar.SliderValue;

        }

        /// <summary>
        /// One value drives both the tick spacing and LargeChange, so a page step (a click on the
        /// track or PageUp/PageDown) moves the slider by exactly one tick.
        /// </summary>
        public static readonly DependencyProperty TickFrequencyProperty =
            DependencyProperty.Register("TickFrequency",
                typeof(double),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(Convert.ToDouble(1),
                    new PropertyChangedCallback(SetTickFrequency)));

        /// <summary>
        /// 滑块步长
        /// </summary>
        public double TickFrequency
        {
            get { return (double)GetValue(TickFrequencyProperty); }
            set { SetValue(TickFrequencyProperty, value); }
        }

        /// <summary>
        /// 步长改变返回值
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetTickFrequency(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BestshotMatchingSliderElement sliderBar = (BestshotMatchingSliderElement)d;
            sliderBar.slider.TickFrequency = sliderBar.TickFrequency;
            sliderBar.slider.LargeChange = sliderBar.TickFrequency;
        }

        public static readonly DependencyProperty HintTextProperty =
            DependencyProperty.Register("HintText",
                typeof(string),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(string.Empty,
                    new PropertyChangedCallback(SetHintText)));

        /// <summary>
        /// 标题信息
        /// </summary>
        public string HintText
        {
            get { return (string)GetValue(HintTextProperty); }
            set { SetValue(HintTextProperty, value); }
        }

        /// <summary>
        /// 标题改变返回值
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetHintText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BestshotMatchingSliderElement sliderBar = (BestshotMatchingSliderElement)d;
            sliderBar.txtTitle.Text = sliderBar.HintText;

        }


        /// <summary>
        /// Maximum and minimum both start at 0 here but reach the slider only when they change;
        /// lowering Maximum below the slider's current Value makes WPF coerce Value down, which can
        /// raise ValueChanged and update SliderValue.
        /// </summary>
        public static readonly DependencyProperty SliderMaxNumProperty =
            DependencyProperty.Register("SliderMaxNum",
                typeof(double),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(Convert.ToDouble(0),
                    new PropertyChangedCallback(SetSliderMaxNum)));

        /// <summary>
        /// 滑块最大值
        /// </summary>
        public double SliderMaxNum
        {
            get { return (double)GetValue(SliderMaxNumProperty); }
            set { SetValue(SliderMaxNumProperty, value); }
        }

        /// <summary>
        /// 滑块最大值返回值
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetSliderMaxNum(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BestshotMatchingSliderElement sliderBar = (BestshotMatchingSliderElement)d;
            sliderBar.slider.Maximum = sliderBar.SliderMaxNum;

        }


        public static readonly DependencyProperty SliderMinNumProperty =
            DependencyProperty.Register("SliderMinNum",
                typeof(double),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(Convert.ToDouble(0),
                    new PropertyChangedCallback(SetSliderMinNum)));

        /// <summary>
        /// 滑块最小值
        /// </summary>
        public double SliderMinNum
        {
            get { return (double)GetValue(SliderMinNumProperty); }
            set { SetValue(SliderMinNumProperty, value); }
        }

        /// <summary>
        /// 滑块最小值改变
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetSliderMinNum(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BestshotMatchingSliderElement sliderBar = (BestshotMatchingSliderElement)d;
            sliderBar.slider.Minimum = sliderBar.SliderMinNum;

        }


        /// <summary>
        /// No change callback is registered, so this class itself never applies the value to the
        /// reset button.
        /// </summary>
        public static readonly DependencyProperty ResetBtnVisibilityProperty =
            DependencyProperty.Register("ResetBtnVisibility",
                typeof(Visibility),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(Visibility.Visible));

        /// <summary>
        /// 重置按钮是否可见
        /// </summary>
        public Visibility ResetBtnVisibility
        {
            get { return (Visibility)GetValue(ResetBtnVisibilityProperty); }
            set { SetValue(ResetBtnVisibilityProperty, value); }
        }

        public static readonly DependencyProperty TipTextProperty =
            DependencyProperty.Register("TipText",
                typeof(string),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(string.Empty,
                    new PropertyChangedCallback(SetTipText)));

        /// <summary>
        /// 名称提示语
        /// </summary>
        public string TipText
        {
            get { return (string)GetValue(TipTextProperty); }
            set { SetValue(TipTextProperty, value); }
        }

        /// <summary>
        /// 名称提示语返回值
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BestshotMatchingSliderElement sliderBar = (BestshotMatchingSliderElement)d;
            sliderBar.txtToolTip.Text = sliderBar.TipText;

        }

        public static readonly DependencyProperty SliderTipTextProperty =
            DependencyProperty.Register("SliderTipText",
                typeof(string),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(string.Empty,
                    new PropertyChangedCallback(SetSliderTipText)));

        /// <summary>
        /// 滑块提示语
        /// </summary>
        public string SliderTipText
        {
            get { return (string)GetValue(SliderTipTextProperty); }
            set { SetValue(SliderTipTextProperty, value); }
        }

        /// <summary>
        /// 滑块提示语返回值
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetSliderTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BestshotMatchingSliderElement sliderBar = (BestshotMatchingSliderElement)d;
            sliderBar.sliderToolTip.Text = sliderBar.SliderTipText;

        }

        public static readonly DependencyProperty ResetTipTextProperty =
            DependencyProperty.Register("ResetTipText",
                typeof(string),
                typeof(BestshotMatchingSliderElement),
                new PropertyMetadata(string.Empty,
                    new PropertyChangedCallback(SetResetTipText)));

        /// <summary>
        /// 重置按钮提示语
        /// </summary>
        public string ResetTipText
        {
            get { return (string)GetValue(ResetTipTextProperty); }
            set { SetValue(ResetTipTextProperty, value); }
        }

        /// <summary>
        /// 重置提示语返回值
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void SetResetTipText(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            BestshotMatchingSliderElement sliderBar = (BestshotMatchingSliderElement)d;
            sliderBar.btnResetToolTip.Text = sliderBar.ResetTipText;

        }

        /// <summary>
        /// Executed with this control as the parameter when the text box loses focus while empty; a
        /// null command is skipped.
        /// </summary>
        public static readonly DependencyProperty RealTimeCommandProperty =
            DependencyProperty.Register("RealTimeCommand",
                typeof(ICommand),
                typeof(BestshotMatchingSliderElement));

        /// <summary>
        /// 输入框内容为空且失去焦点时执行的命令
        /// </summary>
        public ICommand RealTimeCommand
        {
            get { return (ICommand)GetValue(RealTimeCommandProperty); }
            set { SetValue(RealTimeCommandProperty, value); }
        }

        /// <summary>
        /// Executed with this control as the parameter from resetBtn_Click; with a null command the
        /// click does nothing.
        /// </summary>
        public static readonly DependencyProperty ResetButtonCommandProperty =
            DependencyProperty.Register("ResetButtonCommand",
                typeof(ICommand),
                typeof(BestshotMatchingSliderElement));

        /// <summary>
        /// 点击重置按钮执行的命令
        /// </summary>
        public ICommand ResetButtonCommand
        {
            get { return (ICommand)GetValue(ResetButtonCommandProperty); }
            set { SetValue(ResetButtonCommandProperty, value); }
        }
        

        /// <summary>
        /// Initializes a new instance of the <see cref="BestshotMatchingSliderElement"/> class.
        /// </summary>
        public BestshotMatchingSliderElement()
        {
            // InitializeComponent creates the named parts from the XAML, so it has to run before
            // the margins below touch txtTitle and slider.
            InitializeComponent();

            txtTitle.Margin = new Thickness(10, 10, 0, 0);
            slider.Margin = new Thickness(6, 0, 0, 0);
        }

        /// <summary>
        /// Handles the ValueChanged event of the slider control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="RoutedPropertyChangedEventArgs{T}"/> instance containing the event data.</param>
        private void slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            try
            {
                // While the text box has focus the slider's changes are not mirrored, so a number
                // being typed is not replaced mid-edit.
                if (IsDragging == false)
                {
                    Slider slider = (Slider)sender;
                    // Assigning SliderValue runs SetSliderValue, which writes the same number back
                    // to slider.Value and therefore does not raise another ValueChanged.
                    SliderValue = slider.Value;
                    // Setting the text re-enters txtSlider_TextChanged, which parses it, clamps it
                    // and rewrites it as an integer, so a slider value such as 3.7 is shown as 3.
                    this.txtSlider.SetValue(TextBox.TextProperty, slider.Value.ToString());
                }
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }
        }

        /// <summary>
        /// 点击重置按钮触发命令
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void resetBtn_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                if (ResetButtonCommand != null)
                {
                    ResetButtonCommand.Execute(this);
                }
            }
            catch (Exception ex)
            {
                BestshotMatchingLogHelper.WriteLog(App.MacAddress, ex);
            }
        }

        /// <summary>
        /// 输入框失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSlider_LostFocus(object sender, RoutedEventArgs e)
        {
            // Leaving the box ends the edit, so slider changes are mirrored into it again.
            IsDragging = false;
            if (string.IsNullOrEmpty(txtSlider.Text))
            {
                // When the box is left empty, only RealTimeCommand runs; the text is not refilled
                // here.
                if (RealTimeCommand != null)
                {
                    RealTimeCommand.Execute(this);
                }
            }
            else
            {
                // Otherwise the text is replaced by the slider's actual value, which after
                // clamping and coercion may differ from what was typed and may carry a fractional
                // part; the assignment re-enters txtSlider_TextChanged.
                txtSlider.Text = slider.Value.ToString();
            }
        }

        /// <summary>
        /// 输入框获得焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSlider_GotFocus(object sender, RoutedEventArgs e)
        {
            // Focus on the text box is what sets IsDragging; it stays true until LostFocus.
            IsDragging = true;
        }

        /// <summary>
        /// 输入框触发改变值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSlider_TextChanged(object sender, System.Windows.Controls.TextChangedEventArgs e)
        {
            // The caret position is saved first because the Text assignments below can move the
            // caret, and it is put back at the end.
            int index = txtSlider.CaretIndex;
            // Empty text is accepted without parsing so the user can clear the box; that case is
            // handled when focus leaves.
            if (!string.IsNullOrEmpty(txtSlider.Text))
            {
                try
                {
                    double d;
                    // Text that is not a number is cleared and the handler returns before the
                    // caret is restored; the clearing re-enters this handler, which does nothing
                    // for empty text.
                    if (!double.TryParse(txtSlider.Text, out d))
                    {
                        txtSlider.Text = string.Empty;
                        return;
                    }
                    // Out-of-range input is clamped to the slider's bounds; with Maximum 100,
                    // typing 150 gives d = 100, the caret index becomes 3 (the length of "150")
                    // and the box shows 100, while the minimum branch leaves the saved caret index
                    // as it was.
                    if (d > slider.Maximum)
                    {
                        d = slider.Maximum;
                        index = txtSlider.Text.Length;
                        txtSlider.Text = d.ToString();
                    }
                    else if (d < slider.Minimum)
                    {
                        d = slider.Minimum;
                        txtSlider.Text = d.ToString();
                    }
                    // SliderValue is set to the clamped number; its change callback pushes it into
                    // slider.Value.
                    SliderValue = d;

                    // The box is rewritten with the integer part, (int) truncating toward zero;
                    // when that changes the text (7.9 becomes 7), this handler runs again on "7"
                    // and sets SliderValue to 7.
                    txtSlider.Text = ((int)d).ToString();
                }
                catch
                {
                    // If anything above throws, the box falls back to the slider's current value.
                    txtSlider.Text = slider.Value.ToString();
                }
                txtSlider.CaretIndex = index;
            }
        }

        /// <summary>
        /// 输入框按键按下
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtSlider_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Only top-row and numeric-keypad digits plus Delete, Enter, Backspace, Tab and the
            // Left/Right arrows get through; every other key, including minus and the decimal
            // point, is marked handled so the text box never receives it, and typed text cannot
            // hold a sign or decimal point.
            if ((e.Key < Key.D0 || e.Key > Key.D9)
                            && (e.Key < Key.NumPad0 || e.Key > Key.NumPad9)
                            && e.Key != Key.Delete
                            && e.Key != Key.Enter
                            && e.Key != Key.Back
                            && e.Key != Key.Tab
                            && e.Key != Key.Right
                            && e.Key != Key.Left)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Handles the Loaded event of the UserControl control.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.Windows.RoutedEventArgs"/> instance containing the event data.</param>
        private void UserControl_Loaded(object sender, System.Windows.RoutedEventArgs e)
        {
            // Copies the control's FontFamily to the three tooltip text blocks each time Loaded
            // fires; a FontFamily change after that is not picked up until the next Loaded.
            this.txtToolTip.FontFamily = this.FontFamily;
            this.sliderToolTip.FontFamily = this.FontFamily;
            this.btnResetToolTip.FontFamily = this.FontFamily;
        }


    }
}
