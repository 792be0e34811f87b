/*
 * A thumbnail tile that shows an image in a 16:9 border, with a time text box (lbl_Time), a
 * selection check box and a zoom button, and re-raises user actions as its own events.
 * Property-changed callbacks push each dependency property value into the named XAML elements.
 * DateTime also decides whether the text, check box and zoom button are visible. Image
 * double-clicks, zoom clicks, check-box checks and text focus first raise ThumbnailClick with a
 * synthetic left-button argument, then any more specific event, so subscribers can update
 * selection before acting. lbl_Time stays read-only until it is double-clicked. It returns to
 * read-only when it gets or loses focus, and losing focus raises TextboxLostFocusEvent.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using MaterialDesignThemes.Wpf;
using MahApps.Metro.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    /// <summary>
    ///   サムネイル用ユーザーコントロール
    /// </summary>
    public partial class ThumbnailControl : UserControl
    {
        /// <summary>
        ///   テキストボックスのゲットフォーカス通知デリゲート
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public delegate void TextboxGetFocusEventHandler(object sender, EventArgs args);

        /// <summary>
        ///   テキストボックスのロストフォーカス通知デリゲート
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args"></param>
        public delegate void TextboxLostFocusEventHandler(object sender, EventArgs args);

        /// <summary>
        ///   サムネイルをクリックした時通知するデリゲート
        /// </summary>
        /// <param name="sender">クリック対象オブジェクト</param>
        /// <param name="e">イベント値</param>
        public delegate void ThumbnailClickEventHandler(object sender, MouseButtonEventArgs e);

        /// <summary>
        ///   サムネイルをダブルクリックした時通知するデリゲート
        /// </summary>
        /// <param name="sender">クリック対象オブジェクト</param>
        /// <param name="e">イベント値</param>
        public delegate void ThumbnailDoubleClickEventHandler(object sender, MouseButtonEventArgs e);

        /// <param name="sender">クリック対象オブジェクト</param>
        /// <param name="args">イベント内容</param>
        public delegate void ZoomClickEventHandler(object sender, EventArgs args);

        /// <summary>
        ///   サムネイルクリック通知
        /// </summary>
        public event ThumbnailClickEventHandler ThumbnailClick;

        /// <summary>
        ///   サムネイルダブルクリック通知
        /// </summary>
        public event ThumbnailDoubleClickEventHandler ThumbnailDoubleClick;

        /// <summary>
        ///   イメージ依存プロパティ
        /// </summary>
        public static readonly DependencyProperty DispImageProperty =
            DependencyProperty.Register("DispImage", typeof(Image), typeof(ThumbnailControl),
                new PropertyMetadata(null, ChangedDispImage));

        /// <summary>
        ///   サムネイル用ID
        /// </summary>
        public static readonly DependencyProperty ThumbnailIdProperty =
            DependencyProperty.Register("ThumbnailId", typeof(int), typeof(ThumbnailControl), new PropertyMetadata(-1));

        /// <summary>
        ///   カメラテキスト依存プロパティ
        /// </summary>
        public static readonly DependencyProperty DateTimeProperty =
            DependencyProperty.Register("DateTime", typeof(string), typeof(ThumbnailControl),
                new PropertyMetadata(null, ChangeTime));

        /// <summary>
        ///   ツールチップ依存プロパティ
        /// </summary>
        public static readonly DependencyProperty ThumbnailToolTipProperty =
            DependencyProperty.Register("ThumbnailToolTip", typeof(string), typeof(ThumbnailControl),
                new PropertyMetadata(null, ChangeToolTip));

        /// <summary>
        ///   テキストボックスのFontSizeプロパティ
        /// </summary>
        public static readonly DependencyProperty TextFontSizeProperty =
            DependencyProperty.Register("TextFontSize", typeof(double), typeof(ThumbnailControl),
                new PropertyMetadata(double.NaN, ChangeTextFontSize));

        /// <summary>
        ///   テキストボックスのFontFamilyプロパティ
        /// </summary>
        public static readonly DependencyProperty TextFontFamilyProperty =
            DependencyProperty.Register("TextFontFamily", typeof(FontFamily), typeof(ThumbnailControl),
                new PropertyMetadata(null, ChangeTextFontFamily));

        /// <summary>
        ///   テキストボックスのFontColorプロパティ
        /// </summary>
        public static readonly DependencyProperty TextFontColorProperty =
            DependencyProperty.Register("TextFontColor", typeof(SolidColorBrush), typeof(ThumbnailControl),
                new PropertyMetadata(null, ChangeFontColor));

        /// <summary>
        ///   テキストボックスのReadOnlyプロパティ
        /// </summary>
        public static readonly DependencyProperty TextBoxIsReadOnlyProperty =
            DependencyProperty.Register("TextBoxIsReadOnly", typeof(bool), typeof(ThumbnailControl),
                new PropertyMetadata(false, ChangeTextBoxIsreadOnly));

        /// <summary>
        ///   ズームボタンを表示するか(非表示なら非表示)
        /// </summary>
        public static readonly DependencyProperty ZoomButtonVisibilityProperty =
            DependencyProperty.Register("ZoomButtonVisibility", typeof(Visibility), typeof(ThumbnailControl),
                new PropertyMetadata(Visibility.Visible));

        public ThumbnailControl()
        {
            // Must run first, because the lines below use elements created from XAML, such as
            // btn_Zoom.
            InitializeComponent();

            IsSelectByCheckBox = false;

            SizeChanged += ThumbnailControl_SizeChanged;

            // MouseDown bubbles from any child that does not mark it handled, so a press with any
            // button anywhere on the tile raises ThumbnailClick.
            MouseDown += Thumbnail_Click;

            // ズームボタンを表示する
            ZoomButtonVisibility = Visibility.Visible;

            // ズームボタンの設定を行う
            btn_Zoom.Margin = new Thickness(AcWpfControl.AcWpfDefine.Margin6pxW, AcWpfControl.AcWpfDefine.Margin2pxH, 0, 0);
            // The base size of 20 is multiplied by the display scaling ratio for each axis; for
            // example, a width ratio of 1.5 gives a width of 30.
            btn_Zoom.Width = 20 * AcWpfControl.AcWpfUtility.CalculationWidthScalingRatio();
            btn_Zoom.Height = 20 * AcWpfControl.AcWpfUtility.CalculationHeightScalingRatio();
        }

        /// <summary>
        ///   ズームボタンをクリックした時通知するイベント
        /// </summary>
        public event ZoomClickEventHandler ZoomClickEvent;

        /// <summary>
        ///   テキストボックスのロスフォーカス通知
        /// </summary>
        public event TextboxLostFocusEventHandler TextboxLostFocusEvent;

        /// <summary>
        ///   テキストボックスのゲットフォーカス通知
        /// </summary>
        public event TextboxGetFocusEventHandler TextboxGetFocusEvent;

        /// <summary>
        ///   イメージ依存プロパティ
        /// </summary>
        public Image DispImage
        {
            get => (Image)GetValue(DispImageProperty);

            set => SetValue(DispImageProperty, value);
        }

        /// <summary>
        ///   サムネイル用ID
        /// </summary>
        public int ThumbnailId
        {
            get => (int)GetValue(ThumbnailIdProperty);

            set => SetValue(ThumbnailIdProperty, value);
        }

        /// <summary>
        ///   文字列の表示/非表示指定
        /// </summary>
        public string DateTime
        {
            get => (string)GetValue(DateTimeProperty);

            set => SetValue(DateTimeProperty, value);
        }

        /// <summary>
        ///   イメージのツールチップ
        /// </summary>
        public string ThumbnailToolTip
        {
            get => (string)GetValue(ThumbnailToolTipProperty);

            set => SetValue(ThumbnailToolTipProperty, value);
        }

        /// <summary>
        ///   テキストボックスのFontSizeプロパティ
        /// </summary>
        public double TextFontSize
        {
            get => (double)GetValue(TextFontSizeProperty);

            set => SetValue(TextFontSizeProperty, value);
        }

        /// <summary>
        ///   テキストボックスのFontFamilyプロパティ
        /// </summary>
        public FontFamily TextFontFamily
        {
            get => (FontFamily)GetValue(TextFontFamilyProperty);

            set => SetValue(TextFontFamilyProperty, value);
        }

        /// <summary>
        ///   テキストボックスのFontColorプロパティ
        /// </summary>
        public SolidColorBrush TextFontColor
        {
            get => (SolidColorBrush)GetValue(TextFontColorProperty);

            set => SetValue(TextFontColorProperty, value);
        }

        /// <summary>
        ///   テキストボックスのReadOnlyプロパティ
        /// </summary>
        public bool TextBoxIsReadOnly
        {
            get => (bool)GetValue(TextBoxIsReadOnlyProperty);

            set => SetValue(TextBoxIsReadOnlyProperty, value);
        }

        /// <summary>
        ///   ズームボタンを表示するか(非表示なら非表示)
        /// </summary>
        public Visibility ZoomButtonVisibility
        {
            get => (Visibility)GetValue(ZoomButtonVisibilityProperty);

            set => SetValue(ZoomButtonVisibilityProperty, value);
        }

        /// <summary>
        ///   ズームボタンのディスプレイ属性について
        /// </summary>
        public Visibility ZoomButtonDispVisibility
        {
            // Reads and writes the button itself, while ZoomButtonVisibility only stores the
            // preferred value, which ChangeTime copies in when text is shown.
            get => btn_Zoom.Visibility;

            set => btn_Zoom.Visibility = value;
        }

        /// <summary>
        ///   チェックボックスによる選択かどうか
        /// </summary>
        public bool IsSelectByCheckBox { get; set; }

        /// <summary>
        ///   サムネイルクリック時の処理
        /// </summary>
        /// <param name="sender">クリック対象</param>
        /// <param name="e">イベント値</param>
        public void Thumbnail_Click(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Forwards the original mouse arguments, with this control as the sender.
                ThumbnailClick?.Invoke(this, e);
            }
            catch (Exception ex)
            {
                Common.LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        ///   サムネイルダブルクリック時の処理
        /// </summary>
        /// <param name="sender">クリック対象</param>
        /// <param name="e">イベント値</param>
        public void Thumbnail_DobleClick(object sender, MouseButtonEventArgs e)
        {
            try
            {
                // Nothing is raised unless a double-click subscriber exists; in that case a
                // synthetic left-button ThumbnailClick is raised first, then the double-click
                // event with the original arguments.
                if (ThumbnailDoubleClick != null)
                {
                    ThumbnailClick?.Invoke(this, new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left));
                    ThumbnailDoubleClick(this, e);
                }
            }
            catch (Exception ex)
            {
                Common.LogHelper.WriteLog(ex, "");
            }
        }

        private void ThumbnailControl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var newWidth = e.NewSize.Width;

            // A width of zero or less happens before layout; skipping it leaves the border height
            // unchanged.
            if (newWidth <= 0)
            {
                return;
            }

            // Keeps a 16:9 image area; for example, a width of 320 gives a height of 180.
            bor_ImageBorder.Height = (newWidth * 9) / 16;
        }

        /// <summary>
        ///   依存関係プロパティが変更された時イメージ変更処理
        /// </summary>
        /// <param name="d">通知対象</param>
        /// <param name="e">イベントデータ</param>
        private static void ChangedDispImage(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ThumbnailControl thumbnailControl)
            {
                return;
            }

            // Cleared first, so a null or non-Image value leaves the tile blank rather than
            // showing the previous picture.
            thumbnailControl.img_Thumbnail.Source = null;

            if (e.NewValue is not Image image)
            {
                return;
            }

            // The as cast yields null when the source is not a BitmapSource, which also leaves the
            // thumbnail blank.
            var imageSource = image.Source as System.Windows.Media.Imaging.BitmapSource;

            thumbnailControl.img_Thumbnail.Source = imageSource;
        }

        /// <summary>
        ///   依存関係プロパティが変更された時時刻変更処理
        /// </summary>
        /// <param name="d">通知対象</param>
        /// <param name="e">イベントデータ</param>
        private static void ChangeTime(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ThumbnailControl thumbnailControl)
            {
                return;
            }

            var text = e.NewValue as string;

            // A null or empty DateTime hides the text, check box and zoom button; Hidden keeps
            // their layout space, so the tile does not change size.
            if (string.IsNullOrEmpty(text))
            {
                thumbnailControl.ZoomButtonDispVisibility = Visibility.Hidden;
                thumbnailControl.checkBoxSelect.Visibility = Visibility.Hidden;
                thumbnailControl.lbl_Time.Visibility = Visibility.Hidden;
                thumbnailControl.lbl_Time.Text = string.Empty;
            }
            else
            {
                // Restores the stored preference, so a tile whose ZoomButtonVisibility is not
                // Visible keeps the button out of view even when text is shown. A change to
                // ZoomButtonVisibility alone has no callback and is applied only at the next
                // DateTime change.
                thumbnailControl.ZoomButtonDispVisibility = thumbnailControl.ZoomButtonVisibility;
                thumbnailControl.checkBoxSelect.Visibility = Visibility.Visible;
                thumbnailControl.lbl_Time.Visibility = Visibility.Visible;
                thumbnailControl.lbl_Time.Text = text;
            }
        }

        /// <summary>
        ///   依存関係プロパティが変更された時ツールチップ変更処理
        /// </summary>
        /// <param name="d">通知対象</param>
        /// <param name="e">イベントデータ</param>
        private static void ChangeToolTip(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ThumbnailControl thumbnailControl)
            {
                return;
            }

            // A null value returns early and keeps any tooltip already on the image.
            if (e.NewValue is not string toolTip)
            {
                return;
            }

            // Uses the image height at the time of the change, which is 0 before layout. Example:
            // ActualHeight 181 gives pos 90 and, by integer division, VerticalOffset 18.
            var pos = (int)thumbnailControl.img_Thumbnail.ActualHeight / 2;

            var tip = new ToolTip
            {
                Placement = System.Windows.Controls.Primitives.PlacementMode.Right,
                PlacementRectangle = new Rect(0, pos, 0, 0),
                HorizontalOffset = 10,
                VerticalOffset = pos / 5,
                Content = toolTip
            };

            thumbnailControl.img_Thumbnail.ToolTip = tip;
        }

        /// <summary>
        ///   テキストボックスの文字サイズ変更時の処理
        /// </summary>
        /// <param name="d">変更されたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private static void ChangeTextFontSize(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ThumbnailControl thumbnailControl)
            {
                return;
            }

            // The default NaN fails the positive check, as do zero and negative sizes, so the text
            // box keeps its XAML font size until a positive value is set.
            var fontSize = (double)e.NewValue;

            if (fontSize > 0)
            {
                thumbnailControl.lbl_Time.FontSize = fontSize;
            }
        }

        /// <summary>
        ///   テキストボックスの書式設定変更時の処理
        /// </summary>
        /// <param name="d">変更されたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private static void ChangeTextFontFamily(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ThumbnailControl thumbnailControl)
            {
                return;
            }

            // Unlike the font size, the value is applied without any check, including null.
            var fontFamily = (FontFamily)e.NewValue;
            thumbnailControl.lbl_Time.FontFamily = fontFamily;
        }

        /// <summary>
        ///   拡大ボタンを押した時の通知処理
        /// </summary>
        /// <param name="sender">操作対象DOM</param>
        /// <param name="e">イベントデータ</param>
        private void btn_Zoom_Click(object sender, RoutedEventArgs e)
        {
            // With no zoom subscriber nothing is raised; otherwise ThumbnailClick runs before
            // ZoomClickEvent, so the tile is selected first.
            if (ZoomClickEvent != null)
            {
                ThumbnailClick?.Invoke(this,
                    new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left));
                ZoomClickEvent(this, new EventArgs());
            }
        }

        /// <summary>
        ///   テキストボックスのフォント色変更時の処理
        /// </summary>
        /// <param name="d">変更されたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private static void ChangeFontColor(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ThumbnailControl thumbnailControl)
            {
                return;
            }

            var fontColor = (SolidColorBrush)e.NewValue;

            thumbnailControl.lbl_Time.Foreground = fontColor;
        }

        /// <summary>
        ///   テキストボックスの編集不可設定
        /// </summary>
        /// <param name="d">変更されたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private static void ChangeTextBoxIsreadOnly(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ThumbnailControl thumbnailControl)
            {
                return;
            }

            // Read-only is expressed as disabled; the focus handlers below check IsEnabled and do
            // nothing for a disabled text box, while IsReadOnly is toggled separately by those
            // handlers.
            thumbnailControl.lbl_Time.IsEnabled = !(bool)e.NewValue;
        }

        /// <summary>
        ///   チェックボックスの状態変更
        /// </summary>
        /// <param name="d">変更されたオブジェクト</param>
        /// <param name="e">イベント引数</param>
        private static void ChangeCheckBoxChecked(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            if (d is not ThumbnailControl thumbnailControl)
            {
                return;
            }

            // Copies IsSelectByCheckBox rather than e.NewValue into the check box.
            thumbnailControl.checkBoxSelect.IsChecked = thumbnailControl.IsSelectByCheckBox;
        }

        /// <summary>
        ///   フォーカスが外れた際のイベント受信
        /// </summary>
        /// <param name="sender">操作対象DOM</param>
        /// <param name="e">イベントデータ</param>
        private void lbl_Time_LostFocus(object? sender, RoutedEventArgs? e)
        {
            if (sender is not TextBox textBox)
            {
                return;
            }

            // A disabled text box, set through TextBoxIsReadOnly, skips both the read-only reset
            // and the notification.
            if (!textBox.IsEnabled)
            {
                return;
            }

            // Ends editing that lbl_Time_MouseDoubleClick enabled, before subscribers are
            // notified.
            textBox.IsReadOnly = true;

            if (TextboxLostFocusEvent != null)
            {
                TextboxLostFocusEvent(sender, new EventArgs());
            }
        }

        /// <summary>
        ///   フォーカスが当たった際のイベント受信
        /// </summary>
        /// <param name="sender">操作対象DOM</param>
        /// <param name="e">イベントデータ</param>
        private void lbl_Time_GotFocus(object? sender, RoutedEventArgs? e)
        {
            try
            {
                if (sender is not TextBox textBox)
                {
                    return;
                }

                if (!textBox.IsEnabled)
                {
                    return;
                }

                // Focus alone, for example from Tab or a single click, keeps the text read-only;
                // only a double-click makes it editable.
                textBox.IsReadOnly = true;
                // Looks up the element named "Underline" in the text box template and hides it
                // while the text is not being edited; the double-click handler shows it again.
                if (textBox.Template.FindName("Underline", textBox) is Underline underline)
                {
                    underline.Visibility = Visibility.Collapsed;
                }

                if (ThumbnailClick != null)
                {
                    // Focusing the text also selects this thumbnail, through a synthetic
                    // left-button click.
                    ThumbnailClick(this, new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left));
                }
            }
            catch (Exception ex)
            {
                // Errors, including template lookup failures, are logged and swallowed.
                Common.LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        ///   画像がクリックされた際のイベント受信
        /// </summary>
        /// <param name="sender">操作対象DOM</param>
        /// <param name="e">イベントデータ</param>
        private void img_Thumbnail_MouseDown(object sender, MouseButtonEventArgs? e)
        {
            // Assumes the control sits in a StackPanel inside a Grid inside a FlipView; any other
            // parent chain makes a cast fail here.
            var filpView = (FlipView)(((Grid)((StackPanel)Parent).Parent).Parent);

            // Focus is queued at Input priority, so it runs after the current mouse handling has
            // finished.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, (Action)(() =>
            {
                Keyboard.Focus(filpView);
            }));

            // Only a double-click raises events here, and only when a ThumbnailClick subscriber
            // exists; the selection click is raised before the double-click notification.
            if (e.ClickCount == 2 && ThumbnailClick != null)
            {
                ThumbnailClick(this, new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left));
                ThumbnailDoubleClick?.Invoke(this, e);
            }
        }

        /// <summary>
        ///   マウスダブルクリックでテキスト入力
        /// </summary>
        /// <param name="sender">操作対象DOM</param>
        /// <param name="e">イベントデータ</param>
        private void lbl_Time_MouseDoubleClick(object? sender, MouseButtonEventArgs? e)
        {
            // The two queued actions run in order after the current input: first keyboard focus is
            // cleared, then the text box gets focus.
            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, (Action)(() =>
            {
                Keyboard.ClearFocus();
            }));

            var ctrl = sender as TextBox;

            this.Dispatcher.BeginInvoke(System.Windows.Threading.DispatcherPriority.Input, (Action)(() =>
            {
                ctrl.Focus();
                Keyboard.Focus(ctrl);
            }));

            // A non-TextBox sender stops here, after both actions are queued.
            if (ctrl == null)
            {
                return;
            }

            // Shows the template's underline while editing; lbl_Time_GotFocus hides it.
            if (ctrl.Template.FindName("Underline", ctrl) is Underline underline)
            {
                underline.Visibility = Visibility.Visible;
            }

            // Makes the text editable and selects it all, so typing replaces the whole value.
            ctrl.IsReadOnly = false;
            ctrl.SelectAll();

            if (TextboxGetFocusEvent != null)
            {
                TextboxGetFocusEvent(sender, new EventArgs());
            }
        }

        /// <summary>
        ///   チェックボックスクリック時の処理
        /// </summary>
        /// <param name="sender">操作対象DOM</param>
        /// <param name="e">イベントデータ</param>
        private void checkBoxSelect_Checked(object? sender, RoutedEventArgs? e)
        {
            // The flag is true only while ThumbnailClick runs, so handlers can tell a check-box
            // selection from other clicks; it is reset afterwards.
            IsSelectByCheckBox = true;

            if (ThumbnailClick != null)
            {
                ThumbnailClick(this, new MouseButtonEventArgs(Mouse.PrimaryDevice, 0, MouseButton.Left));
            }

            IsSelectByCheckBox = false;
        }
    }
}
