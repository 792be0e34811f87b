/*
 * Combines a selection box, a text box and an icon into a filter bar. It exposes the chosen item
 * ID and the filter text as two-way dependency properties. User edits reach SelectItemID and
 * FilterText through the two event handlers, which then raise ComboBoxSelectChanged or
 * FilterStringChanged. Values set from outside are pushed into the controls by the change
 * callbacks. The shared _isEdit flag keeps a user edit from being written back into the control it
 * came from. ItemList feeds the selection box and selects its first entry, and HintText replaces
 * the text of lblSearchFilter.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl
{
    /// <summary>
    /// FilterCtrl.xaml の相互作用ロジック
    /// </summary>
    public partial class FilterCtrl : UserControl
    {
        #region 定数
        /// <summary>
        /// Base sizes before scaling. The constructor multiplies each by a ratio from AcWpfUtility,
        /// so with a width ratio of 1.5 the card becomes 270 × 1.5 = 405 wide.
        /// </summary>
        private const double CARDWIDTH = 270;
        private const double CARDHEIGHT = 60;
        private const double COMBOBOXWIDHT = 100;
        private const double TXTWIDTH = 140;
        private const double FILTERICONWIDTH = 14;
        #endregion

        #region DependencyProperty

        /// <summary>
        /// The default list is created once, at registration, and is the default of every
        /// FilterCtrl. The callback does not run for it, so the selection box gets items only once
        /// ItemList is assigned.
        /// </summary>
        public static readonly DependencyProperty ItemListProperty =
            DependencyProperty.Register("ItemList",
                                        typeof(List<ComboItemInfo>),
                                        typeof(FilterCtrl),
                                        new PropertyMetadata(new List<ComboItemInfo>(), new PropertyChangedCallback(ChangedComboItemList)));

        /// <summary>
        /// フィルターリスト種類のリストプロパティ
        /// </summary>
        public List<ComboItemInfo> ItemList
        {
            // The getter is private, so outside code can only assign or bind. Bindings use
            // SetValue and GetValue directly and do not need the CLR getter.
            private get { return (List<ComboItemInfo>)GetValue(ItemListProperty); }
            set
            {
                SetValue(ItemListProperty, value);
            }
        }

        /// <summary>
        /// Defaults to -1 and binds two-way by default, so a selection the user makes is written
        /// back to the bound source without TwoWay being set in the binding.
        /// </summary>
        public static readonly DependencyProperty SelectItemIDProperty =
            DependencyProperty.Register("SelectItemID",
                                        typeof(int),
                                        typeof(FilterCtrl),
                                        new FrameworkPropertyMetadata(-1, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(ChangeSelectItemID)));

        /// <summary>
        /// 選択されたフィルターリスト種類アイテムのIDプロパティ
        /// </summary>
        public int SelectItemID
        {
            private get { return (int)GetValue(SelectItemIDProperty); }
            set
            {
                SetValue(SelectItemIDProperty, value);
            }
        }

        /// <summary>
        /// Also two-way by default: text typed into txtFilter reaches the bound source through
        /// TextChangedEventHandler.
        /// </summary>
        public static readonly DependencyProperty FilterTextProperty =
            DependencyProperty.Register("FilterText",
                                        typeof(string),
                                        typeof(FilterCtrl),
                                        new FrameworkPropertyMetadata(string.Empty, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, new PropertyChangedCallback(ChangeFilterText)));

        /// <summary>
        /// フィルター文字列入力プロパティ
        /// </summary>
        public string FilterText
        {
            private get { return (string)GetValue(FilterTextProperty); }
            set
            {
                SetValue(FilterTextProperty, value);
            }
        }

        /// <summary>
        /// The empty default does not run the callback, so the wording text set in the constructor
        /// stays until HintText is assigned.
        /// </summary>
        public static readonly DependencyProperty HintTextProperty =
            DependencyProperty.Register("HintText",
                                        typeof(string),
                                        typeof(FilterCtrl),
                                        new PropertyMetadata(string.Empty, new PropertyChangedCallback(ChangedHintText)));

        /// <summary>
        /// ヒント文字列プロパティ
        /// </summary>
        public string HintText
        {
            private get { return (string)GetValue(HintTextProperty); }
            set
            {
                SetValue(HintTextProperty, value);
            }
        }

        #endregion

        /// <summary>
        /// True while a handler is pushing a user edit into a dependency property. It makes
        /// ChangeSelectItemID and ChangeFilterText skip writing that value back into the control.
        /// </summary>
        private bool _isEdit;

        /* Dカードアイコンのマージン */
        Thickness margin_FilterIcon;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FilterCtrl()
        {
            InitializeComponent();
            /* サイズ設定 */
            cdFilterCtrl.Height = CARDHEIGHT * AcWpfUtility.CalculationHeightScalingRatio();
            cdFilterCtrl.Width = CARDWIDTH * AcWpfUtility.CalculationWidthScalingRatio();

            cmbFilList.Width = COMBOBOXWIDHT * AcWpfUtility.CalculationWidthScalingRatio();
            // The selection handler is attached before SelectedIndex is set, so any
            // SelectionChanged raised by that assignment already goes through
            // CmbSelectionChangedEventHandler.
            cmbFilList.SelectionChanged += CmbSelectionChangedEventHandler;
            // マージン設定
            cmbFilList.Margin = new Thickness(AcWpfDefine.Margin10pxW, AcWpfDefine.Margin8pxH, AcWpfDefine.Margin10pxW, 0);
            cmbFilList.SelectedIndex = 0;
            // フォントの書き換え
            AcWpfUtility.SetBindControl(cmbFilList, Control.FontSizeProperty, "FontSize13px", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);

            txtFilter.Width = TXTWIDTH * AcWpfUtility.CalculationWidthScalingRatio();
            txtFilter.Margin = new Thickness(0, AcWpfDefine.Margin8pxH, AcWpfDefine.Margin10pxW, 0);
            // フォントの書き換え
            AcWpfUtility.SetBindControl(txtFilter, TextBox.FontSizeProperty, "FontSize13px", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);

            // FindResource throws if IconColorBase cannot be found from this control, so the
            // resource must be reachable when the control is constructed.
            var color = (System.Windows.Media.SolidColorBrush)this.FindResource("IconColorBase");
            IconItemData iconData = new IconItemData("filter", color);
            lblIcon.Content = iconData.Icon;
            margin_FilterIcon = new Thickness(AcWpfDefine.Margin2pxH, AcWpfDefine.Margin2pxW, AcWpfDefine.Margin2pxH, AcWpfDefine.Margin2pxW);
            lblIcon.Width = FILTERICONWIDTH * AcWpfUtility.CalculationWidthScalingRatio();
            lblIcon.Margin = margin_FilterIcon;

            /* テキストの書き換え */
            AcWpfUtility.SetBindControl(lblSearchFilter, TextBlock.FontSizeProperty, "FontSize13px", System.Windows.Data.BindingMode.OneWay, System.Windows.Data.UpdateSourceTrigger.Default);
            lblSearchFilter.Text = SharedInstance.Wording.GetWord(11140009);

            // ボックスのイベント登録
            txtFilter.TextChanged += TextChangedEventHandler;

            _isEdit = false;
        }

        /// <summary>
        /// 変更時イベント
        /// </summary>
        /// <param name="obj">DependencyObject</param>
        /// <param name="e">EventArgs</param>
        private static void ChangedComboItemList(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var parent = (FilterCtrl)obj;

            List<ComboItemInfo> itemList;

            // Null参照対応
            if (e.NewValue != null)
            {
                itemList = (List<ComboItemInfo>)e.NewValue;

                // With at least one item, the first item's Value is selected before the list is
                // handed to the selection box. An empty list leaves the current selection ID as it
                // was, and null has been replaced by an empty list.
                if (itemList.Count > 0)
                {
                    parent.cmbFilList.SelectedID = itemList[0].Value;
                }
            }
            else
            {
                itemList = new List<ComboItemInfo>();
            }

            parent.cmbFilList.ItemList = itemList;
        }

        /// <summary>
        /// 変更時イベント
        /// </summary>
        /// <param name="obj">DependencyObject</param>
        /// <param name="e">EventArgs</param>
        private static void ChangeSelectItemID(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var myObj = (FilterCtrl)obj;

            // Null参照対応
            if (e.NewValue == null) return;

            // Skipped while the control itself is the source of the change, so a selection the
            // user made is not assigned back to the box.
            if (myObj._isEdit == false)
            {
                myObj.cmbFilList.SelectedID = (int)e.NewValue;
            }
        }

        /// <summary>
        /// 変更時イベント
        /// </summary>
        /// <param name="obj">DependencyObject</param>
        /// <param name="e">EventArgs</param>
        private static void ChangeFilterText(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var myObj = (FilterCtrl)obj;

            // Null参照対応
            if (e.NewValue == null) return;

            // A value from outside, for example a bound source setting "x", is written into
            // txtFilter. The resulting TextChanged finds txtFilter.Text equal to FilterText and
            // raises no FilterStringChanged, so outside changes are not echoed as user input.
            if (myObj._isEdit == false)
            {
                myObj.txtFilter.Text = (string)e.NewValue;
            }
        }

        /// <summary>
        /// プロパティ変更イベント
        /// </summary>
        /// <param name="obj">DependencyObject</param>
        /// <param name="e">EventArgs</param>
        private static void ChangedHintText(DependencyObject obj, DependencyPropertyChangedEventArgs e)
        {
            var myObj = (FilterCtrl)obj;

            // Null参照対応
            if (e.NewValue == null) return;

            // A null hint leaves the previous text in place.
            myObj.lblSearchFilter.Text = (string)e.NewValue;
        }

        /// <summary>
        /// テキスト変更イベント
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void TextChangedEventHandler(object sender, TextChangedEventArgs e)
        {
            _isEdit = true;

            // Example: with FilterText "a" and the user typing "ab", the texts differ, FilterText
            // becomes "ab", ChangeFilterText skips the text box because _isEdit is true, and
            // FilterStringChanged is raised. A null FilterText also counts as different, because
            // CompareTo(null) returns a positive value.
            if (this.txtFilter.Text.CompareTo(this.FilterText) != 0)
            {
                this.FilterText = this.txtFilter.Text;

                // テキストボックスの変更時に伝播する用のデリゲート呼び出し
                if (null != this.FilterStringChanged)
                    this.FilterStringChanged(this, e);
            }

            _isEdit = false;
        }

        /// <summary>
        /// テキスト変更イベント(combo)
        /// </summary>
        /// <param name="sender">object</param>
        /// <param name="e">EventArgs</param>
        private void CmbSelectionChangedEventHandler(object sender, SelectionChangedEventArgs e)
        {
            _isEdit = true;

            // Written while _isEdit is true, so ChangeSelectItemID does not push the ID back into
            // the selection box.
            this.SelectItemID = this.cmbFilList.SelectedID;
            // If the box held text, clearing it runs TextChangedEventHandler at once. FilterText
            // then becomes empty and FilterStringChanged is raised before ComboBoxSelectChanged
            // below.
            this.txtFilter.Text = string.Empty;

            if (this.ComboBoxSelectChanged != null)
            {
                this.ComboBoxSelectChanged(this, e);
            }

            _isEdit = false;
        }

        #region デリゲート

        /// <summary>
        /// Handlers receive this FilterCtrl as sender and the selection box's
        /// SelectionChangedEventArgs as they arrived.
        /// </summary>
        public delegate void ComboBoxChangedEventHandler(object sender, SelectionChangedEventArgs e);

        /// <summary>
        /// コンボボックスの選択変更時に発生するイベント
        /// </summary>
        public event ComboBoxChangedEventHandler ComboBoxSelectChanged;

        /// <summary>
        /// テキストボックスに入力時に伝播する用のデリゲート
        /// </summary>
        /// <param name="sender">送信元イベントオブジェクト</param>
        /// <param name="e">テキスト変更イベント情報</param>
        public delegate void TextBoxInputEventHandler(object sender, TextChangedEventArgs e);

        /// <summary>
        /// テキストボックスに入力時に発生するイベント
        /// </summary>
        public event TextBoxInputEventHandler FilterStringChanged;

        #endregion
    }
}
