/*
 * Pairs a start and a stop button, one visible at a time, with a progress bar and a status text.
 * BtnInit runs on Loaded and whenever ActionStatus or ThemeType changes. It picks the visible
 * button from ActionStatus, gives that button localized text and its tooltip, and binds both
 * buttons to one command. That command forwards to StartCommand or StopCommand depending on which
 * button is showing. The progress properties push their values straight into ProgressBar and
 * ProgressBarText, while ProgressError paints the bar red and writes an error message into
 * RunningInfo; RefreshLanguage re-runs that path so the message is fetched again.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MaterialDesignThemes.Wpf;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// StartStopButtonProgressControl.xaml 的交互逻辑
    /// </summary>
    public partial class StartStopButtonProgressControl : UserControl  
    {
        public StartStopButtonProgressControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Labels set through StartBtnContent or StoptBtnContent before loading are replaced here,
        /// because BtnInit assigns wording text to the visible button's Content.
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            BtnInit();
        }

        /// <summary>
        /// Decides by button visibility, not by ActionStatus, so the command follows whatever
        /// BtnInit last showed; a new object is passed as the parameter, and an unset command is
        /// skipped by the null-conditional call.
        /// </summary>
        private void StartStopCommandProcess()
        {
            if (btnExeStart.Visibility == Visibility.Visible)
            {
                StartCommand?.Execute(new object());
            }
            else
            {
                StopCommand?.Execute(new object());
            }
        }

        private void BtnInit()
        {
            // Any ActionStatus other than Start shows the stop button and hides the start button.
            if (ActionStatus == AcWpfControl.Enum.ActionStatusT.Start)
            {
                // A null or empty tooltip property leaves whatever tooltip the button already has.
                if (!string.IsNullOrEmpty(StartButtonToolTipText))
                {
                    this.btnExeStart.ToolTip = this.StartButtonToolTipText;
                }

                // Content comes from the shared wording table by numeric id, so the visible
                // button's label follows the current language each time BtnInit runs.
                btnExeStart.Content = AcCommon.SharedInstance.Wording.GetWord(13900021);

                btnExeStart.Visibility = Visibility.Visible;
                btnExeStop.Visibility = Visibility.Collapsed;
            }
            else
            {
                if (!string.IsNullOrEmpty(StopButtonToolTipText))
                {
                    this.btnExeStop.ToolTip = this.StopButtonToolTipText;
                }

                btnExeStop.Content = AcCommon.SharedInstance.Wording.GetWord(13900034);
                btnExeStart.Visibility = Visibility.Collapsed;
                btnExeStop.Visibility = Visibility.Visible;
            }
            // Both buttons get a fresh command on every BtnInit call, each wrapping the same
            // dispatcher method.
            btnExeStart.Command = new DelegateCommand(StartStopCommandProcess);
            btnExeStop.Command = new DelegateCommand(StartStopCommandProcess);
        }

        public static readonly DependencyProperty StartBtnContentProperty = DependencyProperty.Register("StartBtnContent", typeof(string), typeof(StartStopButtonProgressControl), new PropertyMetadata("", StartBtnContentCallback));
        public string StartBtnContent
        {
            get => (string)GetValue(StartBtnContentProperty);
            set => SetValue(StartBtnContentProperty, value);
        }
        private static void StartBtnContentCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Sets Content directly; the next BtnInit call replaces it with wording text if this
            // button is then the visible one.
            var uc = d as StartStopButtonProgressControl;
            uc.btnExeStart.Content = e.NewValue as string;
        }

        public static readonly DependencyProperty StoptBtnContentProperty = DependencyProperty.Register("StoptBtnContent", typeof(string), typeof(StartStopButtonProgressControl), new PropertyMetadata("", StoptBtnContentCallback));
        public string StoptBtnContent
        {
            get => (string)GetValue(StoptBtnContentProperty);
            set => SetValue(StoptBtnContentProperty, value);
        }
        private static void StoptBtnContentCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            uc.btnExeStop.Content = e.NewValue as string;
        }

        public static readonly DependencyProperty RefreshLanguageProperty = DependencyProperty.Register("RefreshLanguage", typeof(bool), typeof(StartStopButtonProgressControl), new PropertyMetadata(false, RefreshLanguageCallback));
        public bool RefreshLanguage
        {
            get => (bool)GetValue(RefreshLanguageProperty);
            set => SetValue(RefreshLanguageProperty, value);
        }
        private static void RefreshLanguageCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            // Acts only on a change to true while ProgressError is already true. Toggling
            // ProgressError to false and back to true fires its callback twice, and the second run
            // fetches the error text again in the current language. Setting RefreshLanguage to
            // true twice without returning to false does nothing, because dependency property
            // callbacks run only when the value changes.
            if (e.NewValue is bool b)
            {
                if ((bool)b == true && uc.ProgressError == true)
                {
                    uc.ProgressError = false;
                    uc.ProgressError = true;
                }
            }
        }

        public static readonly DependencyProperty ActionStatusProperty = DependencyProperty.Register("ActionStatus", typeof(Enum.ActionStatusT), typeof(StartStopButtonProgressControl), new PropertyMetadata(AcWpfControl.Enum.ActionStatusT.Start, ActionStatusPropertyCallback));
        public Enum.ActionStatusT ActionStatus
        {
            get => (Enum.ActionStatusT)GetValue(ActionStatusProperty);
            set => SetValue(ActionStatusProperty, value);
        }

        private static void ActionStatusPropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            uc.BtnInit();
        }

        /// <summary>
        /// Registered with ActionStatusPropertyCallback, so a theme change re-runs BtnInit; the
        /// theme-dependent text colors are recomputed only in the progress callbacks.
        /// </summary>
        public static readonly DependencyProperty ThemeTypeProperty = DependencyProperty.Register("ThemeType", typeof(IBaseTheme),
            typeof(StartStopButtonProgressControl), new PropertyMetadata(Theme.Light, ActionStatusPropertyCallback));
        public IBaseTheme ThemeType
        {
            get => (IBaseTheme)GetValue(ThemeTypeProperty);
            set => SetValue(ThemeTypeProperty, value);
        }

        /// <summary>
        /// Defaults to 14; once changed, the same size is applied to both buttons and to the
        /// progress text.
        /// </summary>
        public static readonly DependencyProperty ControlFontSizeProperty = DependencyProperty.Register("ControlFontSize", typeof(double), typeof(StartStopButtonProgressControl), new PropertyMetadata((double)14, ControlFontSizeCallback));
        public double ControlFontSize
        {
            get => (double)GetValue(ControlFontSizeProperty);
            set => SetValue(ControlFontSizeProperty, value);
        }
        private static void ControlFontSizeCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            double obj = (double)e.NewValue;
            uc.btnExeStart.FontSize = obj;
            uc.btnExeStop.FontSize = obj;
            uc.ProgressBarText.FontSize = obj;
        }

        public static readonly DependencyProperty StartCommandProperty = DependencyProperty.Register("StartCommand", typeof(ICommand), typeof(StartStopButtonProgressControl), new PropertyMetadata());
        public ICommand StartCommand
        {
            get => (ICommand)GetValue(StartCommandProperty);
            set => SetValue(StartCommandProperty, value);
        }

        public static readonly DependencyProperty StartButtonToolTipTextProperty = DependencyProperty.Register("StartButtonToolTipText", typeof(string), typeof(StartStopButtonProgressControl), new PropertyMetadata(null, StartButtonToolTipCallback));
        public string StartButtonToolTipText
        {
            get => (string)GetValue(StartButtonToolTipTextProperty);
            set => SetValue(StartButtonToolTipTextProperty, value);
        }
        private static void StartButtonToolTipCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            (uc?.btnExeStart).ToolTip = e.NewValue;
        }

        public static readonly DependencyProperty StopCommandProperty = DependencyProperty.Register("StopCommand", typeof(ICommand), typeof(StartStopButtonProgressControl), new PropertyMetadata());
        public ICommand StopCommand
        {
            get => (ICommand)GetValue(StopCommandProperty);
            set => SetValue(StopCommandProperty, value);
        }

        /// <summary>
        /// Has no change callback, so a new value reaches btnExeStop only when BtnInit next runs
        /// with ActionStatus other than Start.
        /// </summary>
        public static readonly DependencyProperty StopButtonToolTipTextProperty = DependencyProperty.Register("StopButtonToolTipText", typeof(string), typeof(StartStopButtonProgressControl), new PropertyMetadata(string.Empty));
        public string StopButtonToolTipText
        {
            get => (string)GetValue(StopButtonToolTipTextProperty);
            set => SetValue(StopButtonToolTipTextProperty, value);
        }

        public static readonly DependencyProperty RunningInfoProperty = DependencyProperty.Register("RunningInfo", typeof(string), typeof(StartStopButtonProgressControl), new PropertyMetadata(string.Empty, RunningInfoCallback));
        public string RunningInfo
        {
            get => (string)GetValue(RunningInfoProperty);
            set => SetValue(RunningInfoProperty, value);
        }

        private static void RunningInfoCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            // Every change paints the control's own Foreground orange; null or empty text
            // collapses ProgressBarText instead of showing an empty line.
            uc.Foreground = Brushes.Orange;
            if (e.NewValue != null && e.NewValue.ToString().Length > 0)
            {
                uc.ProgressBarText.Visibility = Visibility.Visible;
                uc.ProgressBarText.Text = e.NewValue.ToString();
            }
            else
            {
                uc.ProgressBarText.Visibility = Visibility.Collapsed;
            }
        }

        /// <summary>
        /// MinValue and MaxValue both default to 0 and are copied into ProgressBar only when they
        /// change, so a bound never set leaves ProgressBar's own value in place.
        /// </summary>
        public static readonly DependencyProperty MinValueProperty = DependencyProperty.Register("MinValue", typeof(int), typeof(StartStopButtonProgressControl), new PropertyMetadata(0, MinValuePropertyCallback));
        public int MinValue
        {
            get => (int)GetValue(MinValueProperty);
            set => SetValue(MinValueProperty, value);
        }
        private static void MinValuePropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            uc.ProgressBar.Minimum = uc.MinValue;
        }

        public static readonly DependencyProperty MaxValueProperty = DependencyProperty.Register("MaxValue", typeof(int), typeof(StartStopButtonProgressControl), new PropertyMetadata(0, MaxValuePropertyCallback));
        public int MaxValue
        {
            get => (int)GetValue(MaxValueProperty);
            set => SetValue(MaxValueProperty, value);
        }
        private static void MaxValuePropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            uc.ProgressBar.Maximum = uc.MaxValue;
        }

        public static readonly DependencyProperty ProgressValueProperty = DependencyProperty.Register("ProgressValue", typeof(int), typeof(StartStopButtonProgressControl), new PropertyMetadata(0, ProgressValuePropertyCallback));
        public int ProgressValue
        {
            get => (int)GetValue(ProgressValueProperty);
            set => SetValue(ProgressValueProperty, value);
        }

        private static void ProgressValuePropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            // Each progress update also restores the normal look without touching ProgressError:
            // bar orange, and text black for Theme.Light or white for any other theme.
            uc.ProgressBar.Foreground = Brushes.Orange;
            uc.ProgressBar.Value = uc.ProgressValue;
            uc.ProgressBarText.Foreground = uc.ThemeType == Theme.Light ? Brushes.Black : Brushes.White;
        }

        public static readonly DependencyProperty ProgressErrorProperty = DependencyProperty.Register("ProgressError", typeof(bool), typeof(StartStopButtonProgressControl), new PropertyMetadata(false, ProgressErrorPropertyCallback));
        public bool ProgressError
        {
            get => (bool)GetValue(ProgressErrorProperty);
            set => SetValue(ProgressErrorProperty, value);
        }

        private static void ProgressErrorPropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var uc = d as StartStopButtonProgressControl;
            if (e.NewValue is bool b)
            {
                // False restores the same normal look as ProgressValuePropertyCallback and stops
                // there.
                if ((bool)b == false)
                {
                    uc.ProgressBar.Foreground = Brushes.Orange;
                    uc.ProgressBar.Value = uc.ProgressValue;
                    uc.ProgressBarText.Foreground = uc.ThemeType == Theme.Light ? Brushes.Black : Brushes.White;
                    return;
                }
            }

            // Error look: bar and text turn red and Value is forced to 100 whatever MaxValue is,
            // with ProgressBar coercing it into its Minimum..Maximum range. RunningInfo is set to
            // a wording text, which through RunningInfoCallback makes ProgressBarText visible and
            // paints the control Foreground orange.
            uc.ProgressBar.Foreground = Brushes.Red;
            uc.ProgressBar.Value = 100;
            uc.ProgressBarText.Foreground = Brushes.Red;
            uc.RunningInfo = AcCommon.SharedInstance.Wording.GetWord(13900035);
        }
    }
}
