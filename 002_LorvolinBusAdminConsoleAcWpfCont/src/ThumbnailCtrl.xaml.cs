/*
 * Code-behind for a thumbnail card that shows an image, a title label, a time label, a tooltip on
 * the image and a zoom button. Each dependency property has a static change callback that casts
 * the owner back to ThumbnailCtrl and pushes the new value onto named XAML elements, so a value
 * takes effect only when it changes. Mouse presses, double clicks and zoom-button clicks are
 * re-raised as the control's own events, with the control as sender. Resizing keeps the image
 * border at a 16:9 ratio of the width.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Windows.Threading;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// 検索結果を表示する
    /// </summary>
    public partial class ThumbnailCtrl : UserControl
    {
        #region ユーザーコントロール定義

        // 名称
        public static readonly DependencyProperty CtrlTitleProperty = DependencyProperty.Register("CtrlTitle", typeof(String), typeof(ThumbnailCtrl), new PropertyMetadata(default(String), new PropertyChangedCallback(ChangedCtrlTitle)));
        public string CtrlTitle
        {
            get { return (string)GetValue(CtrlTitleProperty); }
            set { SetValue(CtrlTitleProperty, value); }
        }
        // サムネイル画像
        public static readonly DependencyProperty DispImageProperty = DependencyProperty.Register("DispImage", typeof(Image), typeof(ThumbnailCtrl), new PropertyMetadata(default(Image), new PropertyChangedCallback(ChangedDispImage)));
        public Image DispImage
        {
            get { return (Image)GetValue(DispImageProperty); }
            set { SetValue(DispImageProperty, value); }
        }
        // サムネイルのインデックス
        public static readonly DependencyProperty ThumbnailIdProperty = DependencyProperty.Register("ThumbnailId", typeof(Int32), typeof(ThumbnailCtrl), new PropertyMetadata(-1));
        /// <summary>
        /// No callback is registered, so this only carries an index for event handlers to read; it
        /// stays -1 until it is set.
        /// </summary>
        public int ThumbnailId
        {
            get { return (int)GetValue(ThumbnailIdProperty); }
            set { SetValue(ThumbnailIdProperty, value); }
        }
        // タイムスタンプ
        public static readonly DependencyProperty TimeProperty = DependencyProperty.Register("Time", typeof(String), typeof(ThumbnailCtrl), new PropertyMetadata(default(String), new PropertyChangedCallback(ChangeTime)));
        public string Time
        {
            get { return (string)GetValue(TimeProperty); }
            set { SetValue(TimeProperty, value); }
        }

        // メモ
        public static readonly DependencyProperty ThumbnailToolTipProperty = DependencyProperty.Register("ThumbnailToolTip", typeof(String), typeof(ThumbnailCtrl), new PropertyMetadata(default(String), new PropertyChangedCallback(ChangeToolTip)));
        public string ThumbnailToolTip
        {
            get { return (String)GetValue(ThumbnailToolTipProperty); }
            set { SetValue(ThumbnailToolTipProperty, value); }
        }

        // 文字サイズ
        public static readonly DependencyProperty TextFontSizeProperty = DependencyProperty.Register("TextFontSize", typeof(Double), typeof(ThumbnailCtrl), new PropertyMetadata(double.NaN, new PropertyChangedCallback(ChangeTextFontSize)));
        /// <summary>
        /// The NaN default is never applied to the labels, because the callback runs only when a
        /// different value is set.
        /// </summary>
        public Double TextFontSize
        {
            get { return (double)GetValue(TextFontSizeProperty); }
            set { SetValue(TextFontSizeProperty, value); }
        }

        // フォントファミリー
        public static readonly DependencyProperty TextFontFamilyProperty = DependencyProperty.Register("TextFontFamily", typeof(FontFamily), typeof(ThumbnailCtrl), new PropertyMetadata(default(FontFamily), new PropertyChangedCallback(ChangeTextFontFamily)));
        public FontFamily TextFontFamily
        {
            get { return (FontFamily)GetValue(TextFontFamilyProperty); }
            set { SetValue(TextFontFamilyProperty, value); }
        }

        // フォントカラー
        public static readonly DependencyProperty TextFontColorProperty = DependencyProperty.Register("TextFontColor", typeof(SolidColorBrush), typeof(ThumbnailCtrl), new PropertyMetadata(default(SolidColorBrush), new PropertyChangedCallback(ChangeFontColor)));
        public SolidColorBrush TextFontColor
        {
            get { return (SolidColorBrush)GetValue(TextFontColorProperty); }
            set { SetValue(TextFontColorProperty, value); }
        }

        // アイコンタイプ（ボタンの内容）
        public static readonly DependencyProperty IsIconTypeProperty = DependencyProperty.Register("IsIconType", typeof(Boolean), typeof(ThumbnailCtrl), new PropertyMetadata(false, new PropertyChangedCallback(ChangeIsIconType)));
        /// <summary>
        /// Until this is first set to true, the zoom button keeps the content defined in XAML,
        /// since the false default raises no callback.
        /// </summary>
        public Boolean IsIconType
        {
            get { return (bool)GetValue(IsIconTypeProperty); }
            set { SetValue(IsIconTypeProperty, value); }
        }

        #endregion

        #region 各イベント

        // サムネイルクリック
        public delegate void ThumbnailClickEventHandler(object sender, MouseButtonEventArgs e);
        public event ThumbnailClickEventHandler ThumbnailClick;

        // サムネイル_ダブルクリック
        public delegate void ThumbnailDoubleClickEventHandler(object sender, MouseButtonEventArgs e);
        public event ThumbnailDoubleClickEventHandler ThumbnailDoubleClick;

        // ズームボタンの表示切り替え
        public Visibility IsDispZoomButton
        {
            // A plain wrapper over btn_Zoom.Visibility rather than a dependency property, so it
            // cannot be a binding target and works only after InitializeComponent has created the
            // button.
            get { return btn_Zoom.Visibility; }
            set { btn_Zoom.Visibility = value; }
        }

        // ズームボタンタップ
        public delegate void ZoomClickEventHandler(object sender, EventArgs args);
        public event ZoomClickEventHandler ZoomClickEvent;

        #endregion

        #region コンストラクタ
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public ThumbnailCtrl()
        {
            // Must run first, because it creates the named elements that the handlers and the
            // button sizing below reference.
            InitializeComponent();

            //コントロールのSizeChangedイベントを指定
            this.SizeChanged += new SizeChangedEventHandler(ThumbnailCtrl_SizeChanged);

            //イベントハンドラを追加
            this.MouseDown += Thumbnail_Click;
            // MouseDown fires for every mouse button, and a double click also raises MouseDown for
            // each press, so ThumbnailClick subscribers see those presses around
            // ThumbnailDoubleClick.
            this.MouseDoubleClick += Thumbnail_DobleClick;
            IsDispZoomButton = Visibility.Visible;

            this.btn_Zoom.Margin = new Thickness(AcWpfDefine.Margin6pxW, AcWpfDefine.Margin2pxH, 0, 0);
            // A 20-unit square scaled separately on each axis, so the button is not square when
            // the width and height ratios differ.
            this.btn_Zoom.Width = 20 * AcWpfUtility.CalculationWidthScalingRatio(); 
            this.btn_Zoom.Height = 20 * AcWpfUtility.CalculationHeightScalingRatio();
        }
        #endregion

        #region イベントハンドラ

        /// <summary>
        /// サムネイルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Thumbnail_Click(object sender, MouseButtonEventArgs e)
        {
            // The control itself is passed as sender, whichever child element received the press,
            // and the MouseButtonEventArgs is forwarded unchanged.
            if (ThumbnailClick != null)
            {
                ThumbnailClick(this, e);
            }
        }

        /// <summary>
        ///サムネイル_ダブルクリック
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void Thumbnail_DobleClick(object sender, MouseButtonEventArgs e)
        {
            if (ThumbnailDoubleClick != null)
            {
                ThumbnailDoubleClick(this, e);
            }
        }

        #endregion

        #region メソッド

        /// <summary>
        /// サイズ変更
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ThumbnailCtrl_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            //変更後のコントロールサイズを取得
            double width = e.NewSize.Width;

            // A zero width would give a zero height, so the border keeps its last height instead.
            if (width <= 0)
            {
                return;
            }

            // Keeps the image area at 16:9; for example, a width of 320 gives a height of 180.
            bor_ImageBorder.Height = (width * 9 / 16);

        }

        /// <summary>
        ///  名称変更
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ChangedCtrlTitle(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailCtrl ctrl = d as ThumbnailCtrl;
            if (null == ctrl)
            {
                return;
            }

            // Cleared before the type test, so setting null or a non-string empties the title.
            ctrl.lbl_Model.Text = string.Empty;

            if (!(e.NewValue is String value))
            {
                return;
            }

            ctrl.lbl_Model.Text = value;
        }

        /// <summary>
        /// サムネイル画像変更
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ChangedDispImage(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailCtrl ctrl = d as ThumbnailCtrl;
            if (null == ctrl)
            {
                return;
            }

            // Cleared first, so a null value, or an Image whose Source is not a BitmapSource (such
            // as a DrawingImage), leaves the thumbnail empty; only the Source is taken from the
            // passed Image.
            ctrl.img_Thumbnail.Source = null;

            if (!(e.NewValue is Image image))
            {
                return;
            }

            BitmapSource value = image.Source as BitmapSource;
            ctrl.img_Thumbnail.Source = value;
        }

        /// <summary>
        /// Time変更
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ChangeTime(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailCtrl ctrl = d as ThumbnailCtrl;
            if (null == ctrl)
            {
                return;
            }

            // Unlike the title, the time is not cleared first, so setting null keeps the previous
            // text.
            if (!(e.NewValue is String value))
            {
                return;
            }

            ctrl.lbl_Time.Text = value;
        }

        /// <summary>
        /// メモ変更
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ChangeToolTip(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailCtrl ctrl = (d as ThumbnailCtrl);
            if (null == ctrl)
            {
                return;
            }

            if (!(e.NewValue is String value))
            {
                return;
            }

            // The cast applies to ActualHeight before the division, so both steps truncate: a
            // height of 181.6 gives 181, then 90, and VerticalOffset becomes 18. ActualHeight is
            // read when the text changes, so before the first layout it is 0 and both offsets are
            // 0.
            int placementOffsetY = (int)ctrl.img_Thumbnail.ActualHeight / 2;
            // A new ToolTip replaces the previous one on each change, while a null or non-string
            // value returns earlier and keeps the old tooltip.
            ToolTip tip = new System.Windows.Controls.ToolTip();
            //マウスの右側にToolTipの左側が表示される
            tip.Placement = System.Windows.Controls.Primitives.PlacementMode.Right;

            //マウスが乗った点をRect(0, placementOffsetY, 0, 0)で指定
            tip.PlacementRectangle = new Rect(0, placementOffsetY, 0, 0);

            //点の位置から水平にずらす量を指定（ピクセル単位だと思われる）
            tip.HorizontalOffset = 10;

            //点の位置から垂直にずらす量を指定（ピクセル単位だと思われる）
            tip.VerticalOffset = placementOffsetY / 5;
            tip.Content = value;
            ctrl.img_Thumbnail.ToolTip = tip;
        }

        /// <summary>
        /// 文字サイズ変更
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ChangeTextFontSize(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailCtrl ctrl = d as ThumbnailCtrl;
            if (null == ctrl)
            {
                return;
            }

            // Both labels always get the same size; the image itself is unaffected.
            double fontSize = (double)e.NewValue;
            ctrl.lbl_Model.FontSize = fontSize;
            ctrl.lbl_Time.FontSize = fontSize;
        }

        /// <summary>
        /// フォントファミリー変更
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ChangeTextFontFamily(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailCtrl ctrl = d as ThumbnailCtrl;
            if (null == ctrl)
            {
                return;
            }

            FontFamily familyName = (FontFamily)e.NewValue;
            ctrl.lbl_Model.FontFamily = familyName;
            ctrl.lbl_Time.FontFamily = familyName;
        }

        /// <summary>
        /// ズームボタンタップ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Zoom_Click(object sender, RoutedEventArgs e)
        {
            if (ZoomClickEvent != null)
            {
                // Raised with the control as sender and empty EventArgs, so handlers identify the
                // thumbnail through the sender, for example via its ThumbnailId.
                this.ZoomClickEvent(this, new EventArgs());
            }
        }

        /// <summary>
        /// フォントカラー変更
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ChangeFontColor(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailCtrl ctrl = d as ThumbnailCtrl;
            if (null == ctrl)
            {
                return;
            }

            // The brush goes to both labels as given, including null when the property is cleared.
            SolidColorBrush fontColor = (SolidColorBrush)e.NewValue;
            ctrl.lbl_Model.Foreground = fontColor;
            ctrl.lbl_Time.Foreground = fontColor;
        }

        /// <summary>
        /// アイコン変更
        /// </summary>
        /// <param name="d"></param>
        /// <param name="e"></param>
        private static void ChangeIsIconType(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            ThumbnailCtrl ctrl = d as ThumbnailCtrl;
            if (null == ctrl)
            {
                return;
            }

            bool isIconType = (bool)e.NewValue;
            IconItemData iconItemData;
            // A new brush is parsed from the ARGB string on every change and shared by all the
            // shapes the icon recolours.
            SolidColorBrush iconColor = (SolidColorBrush)new BrushConverter().ConvertFrom("#FF95E0FF");
            // True shows the Single_Setting icon and false the ZoomUp icon, so the same button
            // acts as either a settings control or a zoom control.
            if (isIconType)
            {
                iconItemData = new IconItemData(IconItemData.IconKind.Single_Setting, iconColor);
            }
            else
            {
                iconItemData = new IconItemData(IconItemData.IconKind.Button_ZoomUp, iconColor);
            }

            // Only the looked-up Viewbox becomes the button content; the IconItemData wrapper is
            // not displayed.
            ctrl.btn_Zoom.Content = iconItemData.Icon;
        }

        #endregion
    }
}
