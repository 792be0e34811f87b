/*
 * A WPF DataGrid that builds its columns from a list of DataGridCustomColumnData descriptors and
 * works on a DataView supplied as ItemsSource. Around one tracked check-box column it keeps a
 * header select-all box, a checked-row count, the CheckBoxStateChanged event and Shift+click range
 * checking. Filtering writes a DataView.RowFilter expression and records the unique IDs of the
 * rows that remain. Later check counts and select-all use that ID list together with
 * FilterSetting. Sorting can be redirected to a separate sort column. Column setup must run before
 * check handling, because MakeDataGridColumn sets the tracked column name, the header check box
 * and the sort map.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.AcWpfControl {
	/// <summary>
	/// Several handlers cast ItemsSource straight to DataView, so those paths need a DataView as
	/// the source; any other collection type makes the cast throw InvalidCastException.
	/// </summary>
	public class DataGridCustom : DataGrid {
		public const int MULTICH_IDCLASS = 10000;

		/// <summary>
		/// Maps a displayed column name to the column that is really sorted on. It is filled only
		/// for descriptors with IsNeedSortCol, and DataGridCustom_Sorting looks it up by
		/// SortMemberPath.
		/// </summary>
		private Dictionary<string, string> _sortDataColumnSet;

		// ヘッダAll
		private HeaderCheckBoxCustom _chkHeaderAll;

		// ビュー
		private DataView _view;

		// チェックボックス列名
		private string _checkBoxColumnName;

		// 開始行
		private int _shiftSelectStartRowIndex;

		// 開始行のID
		private string _shiftSelectStartRowId;

		// 再入制御
		private bool _isProcessing;

		// 全選択チェック
		private bool _isAllCheckFlag;

		#region DataGridCustom コンストラクタ

		/// <summary>
		/// DataGridCustom
		/// </summary>
		public DataGridCustom() : base() {
			// Keeps _view in step with ItemsSource each time the current item moves, so
			// ClearFilter has a view to reset.
			Items.CurrentChanged += new EventHandler(this.DataGridCustom_ItemsCurrentChanged);
			// Replaces the built-in sort with DataGridCustom_Sorting, which marks the event
			// handled and builds its own SortDescription.
			Sorting += new DataGridSortingEventHandler(this.DataGridCustom_Sorting);
			// Commits check-box edits as soon as editing starts, so one click writes the value
			// through to the row.
			PreparingCellForEdit += new EventHandler<DataGridPreparingCellForEditEventArgs>(this.DataGridCustom_PreparingCellForEdit);

			this._checkBoxColumnName = string.Empty;
			// Starts false; MakeDataGridColumn and the check-handling methods set it to true
			// later.
			this.IsCheckColumn = false;

			this._sortDataColumnSet = new Dictionary<string, string>();

			// -1 means no Shift+click anchor row has been recorded yet.
			_shiftSelectStartRowIndex = -1;
			_shiftSelectStartRowId = string.Empty;

			// 初期化
			this._isProcessing = false;
			// True only while HeaderColumn_CheckBoxChecked runs ChangeAllChk; during that time the
			// per-cell handler skips the Shift+range logic.
			this._isAllCheckFlag = false;

			// Gives every loaded row a header that shows its 1-based position; for example, the
			// row at index 0 shows "1". The text is rebuilt each time a row is loaded, so the
			// number follows the current sort and filter order.
			this.LoadingRow += (sender, e) => {
				TextBlock txt = new HeaderTextBlock();
				txt.HorizontalAlignment = HorizontalAlignment.Stretch;
				// NaN makes the width automatic, so Stretch can fill the whole row header.
				txt.Width = double.NaN;
				txt.Margin = new Thickness(5, 0, 0, 0);
				txt.Padding = new Thickness(0);
				txt.TextAlignment = TextAlignment.Center;
				// GetIndex is the row's index within Items. The +1 turns it into a display number.
				txt.Text = (e.Row.GetIndex() + 1).ToString();
				txt.FontFamily = this.FontFamily;
				txt.FontSize = this.FontSize;
				e.Row.Header = txt;
			};
		}
		#endregion

		#region プロパティ
		/// <summary>リスト列情報</summary>
		public static readonly DependencyProperty ColumnListProperty = DependencyProperty.Register(
			"ColumnList"
			, typeof(List<DataGridCustomColumnData>)
			, typeof(DataGridCustom)
			, new PropertyMetadata(new List<DataGridCustomColumnData>(), new PropertyChangedCallback(ChangedColumnList)));

		/// <summary>リスト列情報</summary>
		public List<DataGridCustomColumnData> ColumnList {
			// ChangedColumnList runs only when a different list reference is assigned. Adding
			// items to the list already assigned does not rebuild the columns.
			get { return (List<DataGridCustomColumnData>)this.GetValue(ColumnListProperty); }
			set { this.SetValue(ColumnListProperty, value); }
		}

		/// <summary>チェックカウント数</summary>
		public static readonly DependencyProperty CheckCountProperty = DependencyProperty.Register(
			"CheckCount"
			, typeof(int)
			, typeof(DataGridCustom)
			, new PropertyMetadata(0, null));

		/// <summary>チェックカウント数</summary>
		public int CheckCount {
			// Recomputed by ConfirmCheckBoxColumn and ChangeAllChk. While a filter is active, it
			// counts only the checked rows whose unique ID is in FilteringUniqueIdList.
			get { return (int)this.GetValue(CheckCountProperty); }
			set { this.SetValue(CheckCountProperty, value); }
		}

		/// <summary>チェック列有無</summary>
		public static readonly DependencyProperty IsCheckColumnProperty = DependencyProperty.Register(
			"IsCheckColumn"
			, typeof(bool)
			, typeof(DataGridCustom)
			, new PropertyMetadata(false, null));

		/// <summary>チェック列有無</summary>
		public bool IsCheckColumn {
			// MakeDataGridColumn resets it to false. It becomes true when a second check-box
			// column is built or when check handling runs for the tracked column.
			get { return (bool)this.GetValue(IsCheckColumnProperty); }
			set { this.SetValue(IsCheckColumnProperty, value); }
		}

		/// <summary>ユニークとなるID列名</summary>
		public static readonly DependencyProperty UniqueIdColumnNameProperty = DependencyProperty.Register(
			"UniqueIdColumnName"
			, typeof(string)
			, typeof(DataGridCustom)
			, new PropertyMetadata(string.Empty));

		/// <summary>ユニークとなるID列名</summary>
		public string UniqueIdColumnName {
			// Set from the descriptor whose type is UniqId. SetFilter and ChangeAllChk cast this
			// column's values to int, so the DataTable column must hold Int32 values.
			get { return (string)this.GetValue(UniqueIdColumnNameProperty); }
			set { this.SetValue(UniqueIdColumnNameProperty, value); }
		}

		/// <summary>絞込対象となるID列リスト</summary>
		public static readonly DependencyProperty FilteringUniqueIdListProperty = DependencyProperty.Register(
			"FilteringUniqueIdList"
			, typeof(List<int>)
			, typeof(DataGridCustom)
			, new FrameworkPropertyMetadata(new List<int>(), FrameworkPropertyMetadataOptions.BindsTwoWayByDefault));

		/// <summary>絞込対象となるID列リスト</summary>
		public List<int> FilteringUniqueIdList {
			// Binds two-way by default. SetFilter and ClearFilter always assign a new list instead
			// of changing the current one, so bound targets see each change.
			get { return (List<int>)this.GetValue(FilteringUniqueIdListProperty); }
			set { this.SetValue(FilteringUniqueIdListProperty, value); }
		}

		/// <summary>絞込条件</summary>
		public static readonly DependencyProperty FilterSettingProperty = DependencyProperty.Register(
			"FilterSetting"
			, typeof(DataGridCustomFilterSetting)
			, typeof(DataGridCustom)
			, new PropertyMetadata(null, new PropertyChangedCallback(ChangedFilterSetting)));

		/// <summary>絞込条件</summary>
		public DataGridCustomFilterSetting FilterSetting {
			// Assigning a value calls ChangedFilterSetting. ConfirmCheckBoxColumn and ChangeAllChk
			// count a filter as active only when this is non-null and FilterWord is non-empty.
			get { return (DataGridCustomFilterSetting)this.GetValue(FilterSettingProperty); }
			set { this.SetValue(FilterSettingProperty, value); }
		}

		/// <summary>テーブルデータ対象</summary>
		public static readonly DependencyProperty DrawDeviceDataProperty = DependencyProperty.Register(
			"DrawDeviceData"
			, typeof(ItemCollection)
			, typeof(DataGridCustom)
			, new PropertyMetadata(null, null));

		/// <summary>テーブルデータ対象</summary>
		public ItemCollection DrawDeviceData {
			// Receives this.Items after each sort and after each non-null filter change.
			get { return (ItemCollection)this.GetValue(DrawDeviceDataProperty); }
			set { this.SetValue(DrawDeviceDataProperty, value); }
		}

		/// <summary>変更セルカラー</summary>
		public static readonly DependencyProperty ChangeCellColorProperty = DependencyProperty.Register(
			"ChangeCellColor"
			, typeof(SolidColorBrush)
			, typeof(DataGridCustom)
			, new PropertyMetadata(new SolidColorBrush((Color)ColorConverter.ConvertFromString("#0141C0")), null));

		/// <summary>変更セルカラー</summary>
		public SolidColorBrush ChangeCellColor {
			// Read only while MakeDataGridColumn builds the cell-style triggers. A later change
			// affects columns only after they are built again.
			get { return (SolidColorBrush)this.GetValue(ChangeCellColorProperty); }
			set { this.SetValue(ChangeCellColorProperty, value); }
		}

		/// <summary>スクロール対象列名</summary>
		public static readonly DependencyProperty ScrollColumnNameProperty = DependencyProperty.Register(
			"ScrollColumnName"
			, typeof(string)
			, typeof(DataGridCustom)
			, new PropertyMetadata(new PropertyChangedCallback(ChangedScrollColumnName)));

		/// <summary>スクロール対象列名</summary>
		public string ScrollColumnName {
			// ChangedScrollColumnName runs only when the name actually changes. Setting the same
			// name again does not scroll.
			get { return (string)this.GetValue(ScrollColumnNameProperty); }
			set { this.SetValue(ScrollColumnNameProperty, value); }
		}
		#endregion

		#region イベント

		/// <summary>
		/// Type of CheckBoxStateChanged, which fires at the end of ConfirmCheckBoxColumn and
		/// ChangeAllChk once CheckCount has been updated.
		/// </summary>
		public delegate void CheckBoxStateChangedEventHandler(object sender, EventArgs e);
		/// <summary>
		/// Listeners can read CheckCount when this event fires; both raising paths set it first.
		/// </summary>
		public event CheckBoxStateChangedEventHandler CheckBoxStateChanged;

		public delegate void ComboBoxChangedEventHandler(object sender, SelectionChangedEventArgs e);
		/// <summary>
		/// ComboBox_SelectionChanged raises this with the original SelectionChangedEventArgs, after
		/// committing any pending edit.
		/// </summary>
		public event ComboBoxChangedEventHandler ComboBoxSelectChange;

		public delegate void HeaderColumnHttpTextChangedEventHandler(object sender, TextChangedEventArgs e);
		/// <summary>
		/// HeaderColumn_HttpTextChanged forwards to this event after CommitEdit, with the grid as
		/// sender.
		/// </summary>
		public event HeaderColumnHttpTextChangedEventHandler HeaderColumnHttpTextChanged;

		public delegate void HeaderColumnSubnetInputChangedEventHandler(object sender, TextChangedEventArgs e);
		/// <summary>
		/// HeaderColumn_SubnetInputChanged forwards to this event after CommitEdit, with the grid
		/// as sender.
		/// </summary>
		public event HeaderColumnSubnetInputChangedEventHandler HeaderColumnSubnetInputChanged;

		public delegate void HeaderColumnGatewayInputChangedEventHandler(object sender, TextChangedEventArgs e);
		/// <summary>
		/// HeaderColumn_GatewayInputChanged forwards to this event after CommitEdit, with the grid
		/// as sender.
		/// </summary>
		public event HeaderColumnGatewayInputChangedEventHandler HeaderColumnGatewayInputChanged;

		#endregion

		// CellStyleList(ビットマスク)
		public static int CELLSTYLE_NORMAL = 0;
		/// <summary>
		/// Flags in a row's cell-style value can be combined. For example, 3 means bold plus red
		/// and 6 means red plus disabled.
		/// </summary>
		public static int CELLSTYLE_BOLD = 1;
		public static int CELLSTYLE_RED = 2;
		/// <summary>
		/// ChangeAllChk tests this bit on the "&lt;check column&gt;_CellStyleInfo" value, and
		/// select-all skips any row that has it set.
		/// </summary>
		public static int CELLSTYLE_DISABLE = 4;

		#region リストデータ変更イベント
		/*****************************************************************************
		* 概　　要   	：リスト列情報を変更した場合の処理
		* 引　　数		：[in]obj	 	：DataGridCustom変更対象
		* 引　　数		：[in]e	 		：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private static void ChangedColumnList(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			// Static callback for ColumnList. It rebuilds the columns of the grid whose property
			// changed.
			DataGridCustom dg = (DataGridCustom)obj;
			List<DataGridCustomColumnData> columnList = (List<DataGridCustomColumnData>)e.NewValue;

			// Columns are cleared before the null check, so assigning null leaves the grid with no
			// columns.
			dg.Columns.Clear();
			if (columnList == null) {
				return;
			}

			// MakeDataGridColumn also resets the sort map, the tracked check-box column name and
			// IsCheckColumn.
			dg.MakeDataGridColumn(columnList);
		}
		#endregion

		#region リストデータ作成
		/*****************************************************************************
		* 概　　要   	：リストデータ作成
		* 引　　数		：[in]columnList	 	：リスト列情報
		* 戻 り 値		：なし
		*****************************************************************************/
		public void MakeDataGridColumn(List<DataGridCustomColumnData> columnList) {
			// Declared outside the loop, but every branch that creates a column also creates a
			// fresh style based on that column's CellStyle, so columns never share a style.
			DataGridColumn column = null;
			Style columnCellStyle = null;

			// Clears the state from any earlier build, so calling this again does not keep stale
			// sort mappings or an old tracked check-box column.
			this._sortDataColumnSet.Clear();
			this._checkBoxColumnName = string.Empty;
			this.IsCheckColumn = false;

			// Descriptors are handled in list order, and grid columns are added in that same
			// order. UniqId descriptors and unknown types create no grid column.
			foreach (DataGridCustomColumnData columnData in columnList) {
				column = null;
				bool isColumnBinding = true;

				// minWidth is the base label width for Status and FWStatus cells. roleminWidth
				// becomes the column MinWidth (80 for ProgressBar). Both are multiplied by
				// CalculationWidthScalingRatio; with a ratio of 1.5, the MinWidth is 30 and the
				// label width is 25.5.
				int minWidth = 17;
				int roleminWidth = 20;
				switch (columnData.Type) {
				case DataGridCustomColumnData.ColumnType.Text:
					// A read-only text column. Its TextBlock is centred vertically, with a
					// 10-pixel right margin and 4-pixel vertical margins.
					column = new DataGridTextColumn();
					columnCellStyle = new Style(typeof(DataGridCell), column.CellStyle);
					((DataGridTextColumn)column).FontSize = columnData.FontSize13px;
					column.IsReadOnly = true;
					Style styleTxt = new Style(typeof(TextBlock));
					styleTxt.Setters.Add(new Setter(TextBlock.VerticalAlignmentProperty, VerticalAlignment.Center));
					styleTxt.Setters.Add(new Setter(TextBlock.MarginProperty, new Thickness(0, 4, 10, 4)));
					((DataGridBoundColumn)column).ElementStyle = styleTxt;
					break;

				// The check-box cell style adds EventSetters for the Checked and Unchecked events
				// that bubble up from the cell's check box. DataGridCell_CheckBoxCheckChanged
				// therefore receives the DataGridCell as sender.
				case DataGridCustomColumnData.ColumnType.CheckBox:
					column = new DataGridCheckBoxColumn();
					columnCellStyle = new Style(typeof(DataGridCell), column.CellStyle);
					((DataGridBoundColumn)column).ElementStyle = this.FindResource("MaterialDesignDataGridCheckBoxColumnStyle") as Style;
					EventSetter eventSetter = new EventSetter(ToggleButton.CheckedEvent, new RoutedEventHandler(this.DataGridCell_CheckBoxCheckChanged));
					columnCellStyle.Setters.Add(eventSetter);
					eventSetter = new EventSetter(ToggleButton.UncheckedEvent, new RoutedEventHandler(this.DataGridCell_CheckBoxCheckChanged));
					columnCellStyle.Setters.Add(eventSetter);
					columnCellStyle.Setters.Add(new Setter(TextBlock.MarginProperty, new Thickness(5, 0, 0, 0)));
					// The first check-box column becomes the tracked column used for counting and
					// select-all. Any later check-box column only sets IsCheckColumn, and its
					// values are never counted.
					if (this._checkBoxColumnName.Length <= 0) {
						this._checkBoxColumnName = columnData.ColumnName;
					} else {
						this.IsCheckColumn = true;
					}
					break;

				case DataGridCustomColumnData.ColumnType.Status:
					// Template columns are not DataGridBoundColumn. Leaving isColumnBinding false
					// skips the cast to DataGridBoundColumn further down, which would fail for
					// them.
					isColumnBinding = false;
					column = new DataGridTemplateColumn();
					columnCellStyle = new Style(typeof(DataGridCell), column.CellStyle);
					column.IsReadOnly = true;

					Style style = new Style(typeof(Label));
					// The Label's Content is the row's value for this column after
					// IconCreateConverter has converted it.
					Binding converterBinding = new Binding(columnData.ColumnName);
					converterBinding.Converter = new IconCreateConverter();
					DataTemplate template = null;
					FrameworkElementFactory labelElementFactory = new FrameworkElementFactory(typeof(Label));
					labelElementFactory.SetValue(Label.StyleProperty, style);
					// The label width is minWidth scaled by the display ratio; with a ratio of 1.0
					// it is 17.
					double width = minWidth * AcWpfUtility.CalculationWidthScalingRatio();
					labelElementFactory.SetValue(Label.WidthProperty, width);
					labelElementFactory.SetValue(Label.PaddingProperty, new Thickness(0));
					labelElementFactory.SetValue(Label.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch);
					labelElementFactory.SetValue(Label.VerticalContentAlignmentProperty, VerticalAlignment.Stretch);
					labelElementFactory.SetValue(Label.ContentProperty, converterBinding);
					template = new DataTemplate();
					template.VisualTree = labelElementFactory;
					((DataGridTemplateColumn)column).CellTemplate = template;
					break;

				case DataGridCustomColumnData.ColumnType.DevStatus:
					isColumnBinding = false;
					column = new DataGridTemplateColumn();
					columnCellStyle = new Style(typeof(DataGridCell), column.CellStyle);
					column.IsReadOnly = true;

					Style styled = new Style(typeof(Label));
					Binding converterBindingd = new Binding(columnData.ColumnName);
					converterBindingd.Converter = new DevStateIconConverter();
					DataTemplate templated = null;
					FrameworkElementFactory labelElementFactoryd = new FrameworkElementFactory(typeof(Label));
					labelElementFactoryd.SetValue(Label.StyleProperty, styled);
					// Unlike Status and FWStatus, this label width is a fixed 51 and is not
					// scaled.
					double widthd = 51;
					labelElementFactoryd.SetValue(Label.WidthProperty, widthd);
					labelElementFactoryd.SetValue(Label.PaddingProperty, new Thickness(0));
					labelElementFactoryd.SetValue(Label.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch);
					labelElementFactoryd.SetValue(Label.VerticalContentAlignmentProperty, VerticalAlignment.Stretch);
					labelElementFactoryd.SetValue(Label.ContentProperty, converterBindingd);
					templated = new DataTemplate();
					templated.VisualTree = labelElementFactoryd;
					((DataGridTemplateColumn)column).CellTemplate = templated;
					break;

				case DataGridCustomColumnData.ColumnType.FWStatus:
					isColumnBinding = false;
					column = new DataGridTemplateColumn();
					columnCellStyle = new Style(typeof(DataGridCell), column.CellStyle);
					column.IsReadOnly = true;

					Style styleFW = new Style(typeof(Label));
					Binding converterBindingFW = new Binding(columnData.ColumnName);
					// Same layout as Status, but the content comes from
					// FWConfirmIconCreateConverter.
					converterBindingFW.Converter = new FWConfirmIconCreateConverter();
					DataTemplate templateFW = null;
					FrameworkElementFactory labelElementFactoryFW = new FrameworkElementFactory(typeof(Label));
					labelElementFactoryFW.SetValue(Label.StyleProperty, styleFW);
					double widthFW = minWidth * AcWpfUtility.CalculationWidthScalingRatio();
					labelElementFactoryFW.SetValue(Label.WidthProperty, widthFW);
					labelElementFactoryFW.SetValue(Label.PaddingProperty, new Thickness(0));
					labelElementFactoryFW.SetValue(Label.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch);
					labelElementFactoryFW.SetValue(Label.VerticalContentAlignmentProperty, VerticalAlignment.Stretch);
					labelElementFactoryFW.SetValue(Label.ContentProperty, converterBindingFW);
					templateFW = new DataTemplate();
					templateFW.VisualTree = labelElementFactoryFW;
					((DataGridTemplateColumn)column).CellTemplate = templateFW;
					break;

				case DataGridCustomColumnData.ColumnType.ProgressBar:
					column = new DataGridTemplateColumn();
					columnCellStyle = new Style(typeof(DataGridCell), column.CellStyle);
					// A progress bar needs more room, so this column's MinWidth base becomes 80
					// instead of 20.
					roleminWidth = 80;
					isColumnBinding = false;

					column.IsReadOnly = true;
					FrameworkElementFactory progressFactory = new FrameworkElementFactory(typeof(ProgressBar));
					// Value, Maximum and Minimum bind to three separate row columns: the main
					// column, ColName_prgMax and ColName_prgMin.
					progressFactory.SetBinding(ProgressBar.ValueProperty, AcWpfUtility.CreateBinding(columnData.ColumnName, BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
					progressFactory.SetBinding(ProgressBar.MaximumProperty, AcWpfUtility.CreateBinding(columnData.ColName_prgMax, BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
					progressFactory.SetBinding(ProgressBar.MinimumProperty, AcWpfUtility.CreateBinding(columnData.ColName_prgMin, BindingMode.TwoWay, UpdateSourceTrigger.PropertyChanged));
					// The foreground, background and border brushes are fixed and do not depend on
					// ChangeCellColor.
					progressFactory.SetValue(ProgressBar.ForegroundProperty, (SolidColorBrush)new BrushConverter().ConvertFrom("#FF9900"));
					progressFactory.SetValue(ProgressBar.BackgroundProperty, (SolidColorBrush)new BrushConverter().ConvertFrom("#FFDBC9"));
					progressFactory.SetValue(ProgressBar.BorderBrushProperty, (SolidColorBrush)new BrushConverter().ConvertFrom("#FFDBC9"));
					progressFactory.SetValue(ProgressBar.PaddingProperty, new Thickness(0));
					progressFactory.SetValue(ProgressBar.MarginProperty, new Thickness(0, 5, 0, 5));
					progressFactory.SetValue(ProgressBar.HeightProperty, double.NaN);
					// Reuses the `template` variable declared in the Status section. Its scope
					// covers the whole switch block, and it is assigned here before use.
					template = new DataTemplate() { VisualTree = progressFactory };
					((DataGridTemplateColumn)column).CellTemplate = template;
					break;
				case DataGridCustomColumnData.ColumnType.JPegPicture:
					isColumnBinding = false;
					column = new DataGridTemplateColumn();
					columnCellStyle = new Style(typeof(DataGridCell), column.CellStyle);
					column.IsReadOnly = true;

					Style styleJPeg = new Style(typeof(Label));
					Binding jpegConverterBinding = new Binding(columnData.ColumnName);
					jpegConverterBinding.Converter = new JPegPictureConverter();
					DataTemplate JPegtemplate = null;
					FrameworkElementFactory JPeglabelElementFactory = new FrameworkElementFactory(typeof(Label));
					JPeglabelElementFactory.SetValue(Label.StyleProperty, styleJPeg);
					// The image label width is 100 scaled by the display ratio.
					double jpegWidth = 100 * AcWpfUtility.CalculationWidthScalingRatio();
					JPeglabelElementFactory.SetValue(Label.WidthProperty, jpegWidth);
					JPeglabelElementFactory.SetValue(Label.PaddingProperty, new Thickness(0));
					JPeglabelElementFactory.SetValue(Label.HorizontalContentAlignmentProperty, HorizontalAlignment.Stretch);
					JPeglabelElementFactory.SetValue(Label.VerticalContentAlignmentProperty, VerticalAlignment.Stretch);
					JPeglabelElementFactory.SetValue(Label.ContentProperty, jpegConverterBinding);
					JPegtemplate = new DataTemplate();
					JPegtemplate.VisualTree = JPeglabelElementFactory;
					((DataGridTemplateColumn)column).CellTemplate = JPegtemplate;
					break;
				case DataGridCustomColumnData.ColumnType.UniqId:
					// Only records the ID column name. column stays null, so no visible column is
					// added for it.
					UniqueIdColumnName = columnData.ColumnName;
					break;

				case DataGridCustomColumnData.ColumnType.AdjustmentAdvice:
					isColumnBinding = false;
					column = new DataGridTemplateColumn();
					columnCellStyle = new Style(typeof(DataGridCell), column.CellStyle);
					column.IsReadOnly = true;

					Style styleAdvTxt = new Style(typeof(Label));
					Binding advConverterBinding = new Binding(columnData.ColumnName);
					// AdviceTextBlockConverter receives the column name as its ConverterParameter
					// along with the bound value.
					advConverterBinding.Converter = new AdviceTextBlockConverter();
					advConverterBinding.ConverterParameter = columnData.ColumnName;

					DataTemplate advTemplate = null;
					FrameworkElementFactory advLabelElementFactory = new FrameworkElementFactory(typeof(Label));
					advLabelElementFactory.SetValue(Label.StyleProperty, styleAdvTxt);
					advLabelElementFactory.SetValue(Label.PaddingProperty, new Thickness(0, 4, 10, 4));
					// Font size and family come from the descriptor and are set on the Label
					// itself, not through a Style.
					advLabelElementFactory.SetValue(Label.FontSizeProperty, columnData.FontSize);
					advLabelElementFactory.SetValue(Label.FontFamilyProperty, columnData.FontName);
					advLabelElementFactory.SetValue(Label.VerticalAlignmentProperty, VerticalAlignment.Center);
					advLabelElementFactory.SetValue(Label.ContentProperty, advConverterBinding);
					advTemplate = new DataTemplate();
					advTemplate.VisualTree = advLabelElementFactory;
					((DataGridTemplateColumn)column).CellTemplate = advTemplate;
					break;
				}
				if (column != null) {
					if (isColumnBinding) {
						// Only Text and CheckBox columns get here. Their Binding path is the
						// descriptor's ColumnName, and ChangedScrollColumnName later compares
						// against that path.
						Binding binding = new Binding(columnData.ColumnName);
						((DataGridBoundColumn)column).Binding = binding;
					}
					// ヘッダ個別表示
					switch (columnData.HeaderType) {
					case DataGridCustomColumnData.HeaderColumnType.Label:
						// Label header: wrapping text in the descriptor's font, with the
						// descriptor's margin.
						TextBlock txt = new HeaderTextBlock();
						txt.FontFamily = columnData.FontName;
						txt.FontSize = columnData.FontSize;
						txt.Text = columnData.HeaderDispWord;
						txt.TextWrapping = TextWrapping.Wrap;
						txt.Margin = columnData.ColumnTextMargin;
						column.Header = txt;
						break;

					case DataGridCustomColumnData.HeaderColumnType.CheckBox:
						// Each CheckBox-type header overwrites _chkHeaderAll, so if several are
						// built, the last one is the header that ConfirmCheckBoxColumn and
						// ChangeAllChk update.
						this._chkHeaderAll = new HeaderCheckBoxCustom();
						this._chkHeaderAll.FontFamily = columnData.FontName;
						this._chkHeaderAll.FontSize = columnData.FontSize;
						this._chkHeaderAll.Style = this.FindResource("MaterialDesignCheckBox") as Style;
						this._chkHeaderAll.HorizontalAlignment = HorizontalAlignment.Center;
						// Both Checked and Unchecked go to HeaderColumn_CheckBoxChecked. Setting
						// IsChecked to true or false from code also raises them, while null raises
						// Indeterminate, which is not subscribed.
						this._chkHeaderAll.Checked += new RoutedEventHandler(this.HeaderColumn_CheckBoxChecked);
						this._chkHeaderAll.Unchecked += new RoutedEventHandler(this.HeaderColumn_CheckBoxChecked);
						column.Header = this._chkHeaderAll;
						break;
					}

					// A non-negative ColWidth is a pixel width scaled by the display ratio, so 100
					// at a ratio of 1.25 gives 125 pixels. A negative ColWidth gives an Auto
					// width.
					if (columnData.ColWidth >= 0) {
						column.Width = new DataGridLength(columnData.ColWidth * AcWpfUtility.CalculationWidthScalingRatio(), DataGridLengthUnitType.Pixel);
					} else {
						column.Width = new DataGridLength(0, DataGridLengthUnitType.Auto);
					}
					// MinWidth applies even when the width is Auto.
					column.MinWidth = roleminWidth * AcWpfUtility.CalculationWidthScalingRatio();

					//リストCELL配色情報
					if (columnData.IsNeedCellStyleInfo) {
						// Each trigger binds to the row's ColName_CellStyle value through
						// BitOperationConverter, with one flag as the parameter. It applies its
						// setters when the converter returns true.
						DataTrigger trigger = new DataTrigger();

						Binding binding = new Binding(columnData.ColName_CellStyle);
						binding.Converter = new BitOperationConverter();
						binding.ConverterParameter = CELLSTYLE_BOLD;
						trigger.Binding = binding;
						trigger.Value = true;
						trigger.Setters.Add(new Setter(TextBlock.FontWeightProperty, FontWeights.Bold));
						// The brush is read from ChangeCellColor now, while the column is built.
						trigger.Setters.Add(new Setter(TextBlock.ForegroundProperty, this.ChangeCellColor));
						columnCellStyle.Triggers.Add(trigger);

						trigger = new DataTrigger();
						binding = new Binding(columnData.ColName_CellStyle);
						binding.Converter = new BitOperationConverter();
						binding.ConverterParameter = CELLSTYLE_RED;
						trigger.Binding = binding;
						trigger.Value = true;
						// This trigger is added after the bold trigger. When both match, this red
						// Foreground wins, because later style triggers take precedence.
						trigger.Setters.Add(new Setter(TextBlock.ForegroundProperty, Brushes.Red));
						columnCellStyle.Triggers.Add(trigger);

						trigger = new DataTrigger();
						binding = new Binding(columnData.ColName_CellStyle);
						binding.Converter = new BitOperationConverter();
						binding.ConverterParameter = CELLSTYLE_DISABLE;
						trigger.Binding = binding;
						trigger.Value = true;
						// Disables the cell's content, which blocks editing, for example toggling
						// a check box.
						trigger.Setters.Add(new Setter(FrameworkElement.IsEnabledProperty, false));
						columnCellStyle.Triggers.Add(trigger);
					}

					if (columnData.IsNeedSortCol) {
						// Dictionary.Add throws ArgumentException if two sortable descriptors
						// share the same ColumnName.
						this._sortDataColumnSet.Add(columnData.ColumnName, columnData.ColName_Sort);
					}

					// The style is assigned only after all its setters and triggers are added. A
					// style that is already in use is sealed, and adding to it afterwards would
					// throw.
					column.CellStyle = columnCellStyle;
					this.Columns.Add(column);
				}
			}
		}
		#endregion

		#region ソート列対応情報リセット
		/*****************************************************************************
		* 概　　要   	：ソート列対応情報が未設定の場合に初期化する
		* 引　　数		：[in]obj		：DataGridCustom変更対象
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private static void ChangedSortDataColumnSet(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			// Replaces the sort map with an empty dictionary when the new value is null; any other
			// value leaves the map as it is.
			DataGridCustom dg = (DataGridCustom)obj;

			if (e.NewValue == null) {
				dg._sortDataColumnSet = new Dictionary<string, string>();
			}
		}
		#endregion

		#region DataGridCustom_ItemsCurrentChanged
		/*****************************************************************************
		* 概　　要		：DataGridCustom_ItemsCurrentChanged
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void DataGridCustom_ItemsCurrentChanged(object sender, EventArgs e) {
			// A direct cast: a null ItemsSource gives a null _view, and a source that is not a
			// DataView throws.
			this._view = (DataView)this.ItemsSource;
		}
		#endregion

		#region スクロール列変更イベント
		/*****************************************************************************
		* 概　　要   	：スクロール対象列名を変更した場合の処理
		* 引　　数		：[in]obj	 	：DataGridCustom変更対象
		* 引　　数		：[in]e	 		：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private static void ChangedScrollColumnName(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			// Static callback for ScrollColumnName. It scrolls the grid horizontally to the first
			// bound column whose binding path equals the new name.
			DataGridCustom dg = (DataGridCustom)obj;
			string newValue = (string)e.NewValue;

			// A null or empty name does nothing, so clearing the property never scrolls.
			if (string.IsNullOrEmpty(newValue)) {
				return;
			}

			// スクロール
			DataGridColumn targetCol = null;
			foreach (DataGridColumn col in dg.Columns) {
				DataGridBoundColumn bc = col as DataGridBoundColumn;
				if (bc != null) {
					// Bound columns built here carry a plain Binding. Template columns are skipped
					// by the `as` test and can never be a scroll target.
					Binding binding = (Binding)(bc.Binding);
					if (newValue == binding.Path.Path) {
						targetCol = col;
						break;
					}
				}
			}

			if (targetCol != null) {
				// 最後の列まで移動
				dg.ScrollIntoView(null, dg.Columns[dg.Columns.Count - 1]);

				// 指定した列まで移動
				dg.ScrollIntoView(null, targetCol);
			}
		}
		#endregion

		#region リストソートイベント
		/*****************************************************************************
		* 概　　要   	：リストソートイベント
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void DataGridCustom_Sorting(object sender, DataGridSortingEventArgs e) {
			// Handled stops the built-in sort, so only the SortDescription added below is applied.
			e.Handled = true;

			// Clearing first keeps a single sort key, so each header click replaces the previous
			// sort.
			this.Items.SortDescriptions.Clear();
			DataGridColumn targetColumn = e.Column;
			ListSortDirection direct = ListSortDirection.Ascending;
			// Unsorted and Ascending columns change to Descending, and Descending changes to
			// Ascending. A first click therefore sorts descending, then ascending, and so on.
			if (targetColumn.SortDirection == ListSortDirection.Ascending) {
				direct = ListSortDirection.Descending;
			} else if (targetColumn.SortDirection == ListSortDirection.Descending) {
				direct = ListSortDirection.Ascending;
			} else {
				direct = ListSortDirection.Descending;
			}
			targetColumn.SortDirection = direct;

			// ソート用の列が登録されていればその列でソートする
			if (this._sortDataColumnSet.ContainsKey(targetColumn.SortMemberPath)) {
				this.Items.SortDescriptions.Add(new SortDescription(this._sortDataColumnSet[targetColumn.SortMemberPath], direct));
			} else {
				this.Items.SortDescriptions.Add(new SortDescription(targetColumn.SortMemberPath, direct));
			}

			// Publishes the re-sorted Items through DrawDeviceData.
			this.DrawDeviceData = this.Items;
		}
		#endregion

		#region セル編集前イベント
		/*****************************************************************************
		* 概　　要   	：セル編集前イベント
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void DataGridCustom_PreparingCellForEdit(object sender, DataGridPreparingCellForEditEventArgs e) {
			// sender is this grid. The `as` test returns early for any other sender.
			DataGridCustom dg = sender as DataGridCustom;
			if (dg == null) {
				return;
			}

			if (dg.CurrentCell.Column is DataGridCheckBoxColumn) {
				// Committing while the cell is being prepared for editing writes the check-box
				// value to the row at once, with no separate edit step.
				dg.CommitEdit();
			}
		}
		#endregion

		#region チェックボックスのチェックON/OFFイベント
		/*****************************************************************************
		* 概　　要   	：チェックボックスのチェックON/OFFイベント
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void DataGridCell_CheckBoxCheckChanged(object sender, RoutedEventArgs e) {
			// Set only when a Shift+range scan finds mixed values. The last step of the method
			// then forces the current row to unchecked.
			bool isCheckOff = false;

			// 再入制御
			if (this._isProcessing) {
				return;
			}
			this._isProcessing = true;


			// 全行(チェック列)For Shift+クリック
			if (this._checkBoxColumnName.Length > 0 && !this._isAllCheckFlag) {

				// チェックボックスフォーカス時だけ判定
				if (IsShiftKeyPressed() && IsForcusCheckBox()) {
					DataView view = (DataView)this.ItemsSource;
					if (view == null) {
						return;
					}

					// With no anchor, this Shift+click only records the current row's index and
					// unique ID as the anchor. The range is applied on the next Shift+click.
					if (this._shiftSelectStartRowIndex <= -1) {
						if (this.Items.IndexOf(this.CurrentItem) > -1) {
							this._shiftSelectStartRowIndex = this.Items.IndexOf(this.CurrentItem);

							DataRowView currentRow = view[this._shiftSelectStartRowIndex];
							this._shiftSelectStartRowId = currentRow[this.UniqueIdColumnName].ToString();
						}
					} else {
						DataRowView currentRow = view[this._shiftSelectStartRowIndex];
						// If the row now at the anchor index has a different ID (for example after
						// a sort or filter), the else branch below moves the anchor to the current
						// row instead of applying a range.
						if (this._shiftSelectStartRowId == currentRow[this.UniqueIdColumnName].ToString()) {
							/*---------------------------------------
							* Shiftクリック
							*--------------------------------------*/
							int startIndex = 0;
							int endIndex = 0;
							int selectTrueStartIndex = 0;
							int selectTrueEndIndex = 0;
							if (this.Items.IndexOf(this.CurrentItem) > -1) {
								// 開始行番号が現在行以前
								if (this._shiftSelectStartRowIndex < this.Items.IndexOf(this.CurrentItem)) {
									startIndex = this._shiftSelectStartRowIndex + 1;
									endIndex = this.Items.IndexOf(this.CurrentItem);

									selectTrueStartIndex = this._shiftSelectStartRowIndex;
									selectTrueEndIndex = this.Items.IndexOf(this.CurrentItem);
								} else {
									startIndex = this.Items.IndexOf(this.CurrentItem);
									endIndex = this._shiftSelectStartRowIndex - 1;
									selectTrueStartIndex = this.Items.IndexOf(this.CurrentItem);
									selectTrueEndIndex = this._shiftSelectStartRowIndex;
								}

								bool isExistTrue = false;
								bool isExistFalse = false;
								bool isTrueOfFalse = false;
								for (int ii = startIndex; ii <= endIndex; ii++) {
									currentRow = view[ii];
									if ((bool)currentRow[this._checkBoxColumnName]) {
										isExistTrue = true;
									} else {
										isExistFalse = true;
									}
								}

								// If every scanned row is checked, the range is written unchecked;
								// if every scanned row is unchecked, it is written checked. Mixed
								// values are written unchecked and set isCheckOff.
								if (isExistTrue && !isExistFalse) {
									isTrueOfFalse = false;
								} else if (!isExistTrue && isExistFalse) {
									isTrueOfFalse = true;
								} else {
									isTrueOfFalse = false;
									isCheckOff = true;
								}

								// Writes the chosen value into each DataRowView in the inclusive
								// range, indexing the DataView with Items positions.
								for (int ii = selectTrueStartIndex; ii <= selectTrueEndIndex; ii++) {
									currentRow = view[ii];
									currentRow[this._checkBoxColumnName] = isTrueOfFalse;
								}
								// Recounts and updates the header once after the whole range is
								// written, instead of once per row.
								this.ConfirmCheckBoxColumn();

								// 初期化
								this._shiftSelectStartRowIndex = -1;
							}
						} else {
							if (this.Items.IndexOf(this.CurrentItem) > -1) {
								// The anchor row has moved, so the current row becomes the new
								// anchor and no range is applied.
								this._shiftSelectStartRowIndex = this.Items.IndexOf(this.CurrentItem);
								currentRow = view[this._shiftSelectStartRowIndex];
								this._shiftSelectStartRowId = currentRow[this.UniqueIdColumnName].ToString();
							}
						}
					}
				} else {
					// A click without Shift, or with focus outside a CheckBox, drops any pending
					// anchor.
					this._shiftSelectStartRowIndex = -1;
				}
			}

			// The EventSetter on the check-box cell style makes the sender the DataGridCell.
			DataGridCell targetCell = sender as DataGridCell;
			// チェックボックス
			if (targetCell.Column is DataGridCheckBoxColumn) {
				if (targetCell.IsEditing) {
					// Ends the cell's edit mode so the grid does not stay in edit mode after the
					// click.
					targetCell.IsEditing = false;
				}
				DataGrid realParentDataGrid = FindVisualParent<DataGrid>(targetCell);
				// The cell is deselected only when selection is not full-row. In full-row mode,
				// the row's selection is left unchanged.
				if (realParentDataGrid != null && realParentDataGrid.SelectionUnit != DataGridSelectionUnit.FullRow) {
					targetCell.IsSelected = false;
				}
				// CommitEdit pushes the clicked value into the DataRow before
				// ConfirmCheckBoxColumn counts the rows.
				this.CommitEdit();
				if (this._checkBoxColumnName.Length <= 0) {
					return;
				}
				// Recounts the checked rows and updates the header for this single change.
				this.IsCheckColumn = true;
				this.ConfirmCheckBoxColumn();
			}

			if (isCheckOff) {
				DataView view = (DataView)this.ItemsSource;
				if (view == null) {
					return;
				}

				if (this.Items.IndexOf(this.CurrentItem) > -1) {
					// After mixed range values, the current row is unchecked again explicitly.
					// This runs after the commit above, so the commit cannot write the clicked
					// value back over it.
					view[this.Items.IndexOf(this.CurrentItem)][this._checkBoxColumnName] = false;
					this.ConfirmCheckBoxColumn();
				}
			}

			// 再入制御
			this._isProcessing = false;
		}
		#endregion

		#region コンボボックスが選択変更されたときのイベント転送
		/*****************************************************************************
		* 概　　要		：コンボボックスが選択変更されたときのイベント転送
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void ComboBox_SelectionChanged(object sender, SelectionChangedEventArgs e) {

			// イベント登録があった場合
			if (this.ComboBoxSelectChange != null) {
				// Committing first means subscribers see the current row's pending edit already
				// written to its source.
				this.CommitEdit();
				this.ComboBoxSelectChange(this, e);
			}
		}
		#endregion

		#region Http入力変更時のイベント転送
		/*****************************************************************************
		* 概　　要		：ヘッダーのHttp入力変更時のイベント転送
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void HeaderColumn_HttpTextChanged(object sender, TextChangedEventArgs e) {
			// イベント登録があった場合
			if (this.HeaderColumnHttpTextChanged != null) {
				// Commits, then forwards the header text change with the grid as sender.
				this.CommitEdit();
				this.HeaderColumnHttpTextChanged(this, e);
			}
		}
		#endregion

		#region Subnet入力完了時のイベント転送
		/*****************************************************************************
		* 概　　要		：Subnet入力完了時のイベント転送
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void HeaderColumn_SubnetInputChanged(object sender, TextChangedEventArgs e) {

			// イベント登録があった場合
			if (this.HeaderColumnSubnetInputChanged != null) {
				// Commits, then forwards the Subnet input change with the grid as sender.
				this.CommitEdit();
				this.HeaderColumnSubnetInputChanged(this, e);

			}
		}
		#endregion

		#region Gateway入力完了時のイベント転送
		/*****************************************************************************
		* 概　　要		：Gateway入力完了時のイベント転送
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void HeaderColumn_GatewayInputChanged(object sender, TextChangedEventArgs e) {

			// イベント登録があった場合
			if (this.HeaderColumnGatewayInputChanged != null) {
				// Commits, then forwards the Gateway input change with the grid as sender.
				this.CommitEdit();
				this.HeaderColumnGatewayInputChanged(this, e);
			}
		}
		#endregion

		#region Header部チェックボックスのチェックON/OFFイベント
		/*****************************************************************************
		* 概　　要   	：Header部チェックボックスのチェックON/OFFイベント
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void HeaderColumn_CheckBoxChecked(object sender, RoutedEventArgs e) {

			// Does nothing until MakeDataGridColumn has created a header check box.
			if (this._chkHeaderAll != null) {
				this.CommitEdit();
				// The flag brackets ChangeAllChk. Cell Checked/Unchecked events raised by its row
				// writes then skip the Shift+range logic.
				this._isAllCheckFlag = true;
				this.ChangeAllChk();
				this._isAllCheckFlag = false;
			}
		}
		#endregion

		#region チェックボックスのチェックON/OFFイベント
		/*****************************************************************************
		* 概　　要   	：チェックボックスのチェックON/OFFイベント
		* 引　　数		：[in]sender	：イベント発生時のオブジェクト
		* 引　　数		：[in]e			：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private void DataGridCell_ToggleButtonCheckChanged(object sender, RoutedEventArgs e) {

			// Like DataGridCell_CheckBoxCheckChanged, but with no Shift+range handling, and it
			// commits and recounts only when the cell is selected.
			DataGridCell targetCell = sender as DataGridCell;

			// チェックボックス
			if (targetCell.Column is DataGridCheckBoxColumn) {

				if (targetCell.IsEditing) {
					targetCell.IsEditing = false;
				}

				// セルが選択されているとき
				if (targetCell.IsSelected) {
					// Deselects before committing, and ConfirmCheckBoxColumn runs only if a
					// tracked check-box column exists.
					targetCell.IsSelected = false;
					this.CommitEdit();
					if (this._checkBoxColumnName.Length <= 0) {
						return;
					}
					this.ConfirmCheckBoxColumn();
				}
			}
		}
		#endregion

		#region 絞込条件変更イベント
		/*****************************************************************************
		* 概　　要   	：絞込条件を変更した場合の処理
		* 引　　数		：[in]obj	 	：DataGridCustom変更対象
		* 引　　数		：[in]e	 		：イベント情報
		* 戻 り 値		：なし
		*****************************************************************************/
		private static void ChangedFilterSetting(DependencyObject obj, DependencyPropertyChangedEventArgs e) {
			// Static callback for FilterSetting. A null value clears the filter and returns
			// without touching DrawDeviceData.
			DataGridCustom dg = (DataGridCustom)obj;
			DataGridCustomFilterSetting filterInfo = (DataGridCustomFilterSetting)e.NewValue;

			if (filterInfo == null) {
				dg.ClearFilter();
				return;
			}
			// A non-null setting with an empty column name or empty word also ends up in
			// ClearFilter, through SetFilter's own checks.
			dg.SetFilter(filterInfo.ColumnName, filterInfo.FilterWord, filterInfo.Condition);

			dg.DrawDeviceData = dg.Items;
		}
		#endregion

		#region 絞り込みのフィルタ性能
		// ビューにフィルタ設定
		// filterWordが未設定の場合、フィルターを全解除する
		public void SetFilter(string columnName, string filterWord, bool conditionFlag) {
			// Clears the selection before the RowFilter changes the visible rows.
			this.SelectedIndex = -1; // 絞り込みのタイミングで選択を解除

			if (string.IsNullOrEmpty(columnName)) {
				ClearFilter();
				return;
			}

			if (string.IsNullOrEmpty(filterWord)) {
				ClearFilter();
				return;
			}

			// Comma-separated columns are combined with OR. For example, "Name,Addr" with "ab"
			// gives "[Name] LIKE '%ab%' OR [Addr] LIKE '%ab%'" when conditionFlag is true, and
			// "[Name] = 'ab' OR [Addr] = 'ab'" when it is false.
			string[] columnNames = columnName.Split(new char[] { ',' });
			System.Text.StringBuilder filterStrBld = new System.Text.StringBuilder();
			foreach (string col in columnNames) {
				if (filterStrBld.Length > 0) {
					filterStrBld.Append(" OR ");
				}
				if (conditionFlag) {
					filterStrBld.Append("[");
					filterStrBld.Append(col);
					filterStrBld.Append("]");
					filterStrBld.Append(" LIKE '%");
					// LIKE mode escapes wildcard and bracket characters as well as quotes, so the
					// user's text is matched literally.
					filterStrBld.Append(EscapeRowFilterValue(filterWord, true));
					filterStrBld.Append("%'");
				} else {
					filterStrBld.Append("[");
					filterStrBld.Append(col);
					filterStrBld.Append("]");
					filterStrBld.Append(" = '");
					filterStrBld.Append(EscapeRowFilterValue(filterWord, false));
					filterStrBld.Append("'");
				}
			}

			this._view = (DataView)this.ItemsSource;
			// Setting RowFilter makes the DataView, and Items with it, show only matching rows.
			// The ID collection below relies on that.
			this._view.RowFilter = filterStrBld.ToString();

			// フィルター処理後のIDリストを生成
			List<int> validIdList = new List<int>();

			// Without an ID column, there are no IDs to record, so an empty list is published and
			// the counts are refreshed.
			if (string.IsNullOrEmpty(this.UniqueIdColumnName)) {
				// 未設定の場合は対象なし
				this.FilteringUniqueIdList = validIdList;
				this.ConfirmCheckBoxColumn();
				return;
			}
			// No rows match, so the ID list is empty.
			if (this.Items.Count == 0) {
				this.FilteringUniqueIdList = validIdList;
				this.ConfirmCheckBoxColumn();
				return;
			}

			// ユニークIDの列を取得
			DataTable dt = this._view.Table;
			int targetColumnIndex = -1;
			// Finds the position of the ID column in the table, so the loop below can read it from
			// each row's ItemArray.
			for (int ii = 0; ii <= dt.Columns.Count - 1; ii++) {
				if (dt.Columns[ii].ColumnName == this.UniqueIdColumnName) {
					targetColumnIndex = ii;
					break;
				}
			}

			if (targetColumnIndex == -1) {
				this.FilteringUniqueIdList = validIdList;
				this.ConfirmCheckBoxColumn();
				return;
			}

			// IDを取得
			for (int ii = 0; ii < this.Items.Count; ii++) {
				DataRowView data = (DataRowView)this.Items[ii];
				object[] rowItems = data.Row.ItemArray;
				validIdList.Add((int)rowItems[targetColumnIndex]);
			}

			// フィルターしているUniqueIdを保持
			this.FilteringUniqueIdList = validIdList;
			// Recounts checks over the newly filtered rows and updates the header.
			this.ConfirmCheckBoxColumn();
		}

		// ビューのフィルタ解除
		public void ClearFilter() {
			// _view is set only by CurrentChanged or SetFilter, so before either has run there is
			// no view filter to clear.
			if (this._view != null) {
				this._view.RowFilter = null;
			}

			// フィルターしているUniqueIdを保持
			this.FilteringUniqueIdList = new List<int>();
		}
		#endregion

		#region ヘルパー
		#region FindVisualParent
		/*****************************************************************************
		* 概　　要   	：指定した型の親要素を検索する
		* 引　　数		：[in]element	：検索開始要素
		* 戻 り 値		：見つかった親要素（なければnull）
		*****************************************************************************/
		private static T FindVisualParent<T>(UIElement element) where T : UIElement {
			// Starts with the element itself, so an element that is already a T is returned as is.
			// The walk ends with null at the root or at a parent that is not a UIElement.
			UIElement parent = element;
			while (parent != null) {
				T correctlyTyped = parent as T;
				if (correctlyTyped != null) {
					return correctlyTyped;
				}

				// Follows the visual tree, not the logical tree. A DataGridCell reaches its
				// DataGrid through the template elements between them.
				parent = VisualTreeHelper.GetParent(parent) as UIElement;
			}

			return null;
		}
		#endregion

		#region フィルタ値エスケープ
		/*****************************************************************************
		* 概　　要   	：RowFilter式に埋め込む値をエスケープする
		* 引　　数		：[in]value		：対象文字列
		* 引　　数		：[in]isLike	：LIKE条件で使用するか
		* 戻 り 値		：エスケープ後の文字列
		*****************************************************************************/
		private static string EscapeRowFilterValue(string value, bool isLike) {
			// Quotes are always doubled: "O'Neil" becomes "O''Neil". In LIKE mode, *, %, [ and ]
			// are wrapped in brackets, so "50%" becomes "50[%]". An empty input returns an empty
			// string.
			System.Text.StringBuilder escaped = new System.Text.StringBuilder();
			foreach (char c in value) {
				if (c == '\'') {
					escaped.Append("''");
				} else if (isLike && (c == '*' || c == '%' || c == '[' || c == ']')) {
					escaped.Append('[').Append(c).Append(']');
				} else {
					escaped.Append(c);
				}
			}
			return escaped.ToString();
		}
		#endregion

		#region ヘッダーチェック有無状態更新
		/*****************************************************************************
		* 概　　要   	：ヘッダーチェック有無状態更新
		* 引　数		：なし
		* 戻 り 値		：なし
		*****************************************************************************/
		private void ConfirmCheckBoxColumn() {

			// Without a tracked check-box column there is nothing to count, so CheckCount, the
			// header and the event stay as they are.
			if (this._checkBoxColumnName.Length <= 0) {
				return;
			}

			this.IsCheckColumn = true;

			DataView view = (DataView)this.ItemsSource;
			// With no data, the header is reset to unchecked and no count is made.
			if (view == null) {
				if (this._chkHeaderAll != null) {
					this._chkHeaderAll.IsChecked = false;
				}
				return;
			}
			DataTable dt = view.Table;
			// By default the target is every row in the table, including rows hidden by a
			// RowFilter.
			int targetCount = dt.Rows.Count;

			// フィルターしている場合は、フィルターされているデータのみを対象とする
			if (this.FilteringUniqueIdList != null && this.FilterSetting != null && this.FilterSetting.FilterWord.Length > 0) {
				this.CheckCount = 0;
				targetCount = this.FilteringUniqueIdList.Count;

				// 全チェック件数を算出
				foreach (DataRow row in dt.Rows) {

					// フィルターされているか確認
					foreach (int filteringData in this.FilteringUniqueIdList.ToList()) {
						// 対象データならばチェック有無確認
						if (filteringData.ToString() == row[this.UniqueIdColumnName].ToString() && (bool)row[this._checkBoxColumnName]) {
							// Each matching (row, ID) pair adds one, so a duplicate ID in the list
							// counts its row twice.
							this.CheckCount++;
						}
					}
				}
			} else {
				// 全チェック件数を算出
				this.CheckCount = dt.AsEnumerable().Where(row => (bool)row[this._checkBoxColumnName]).Count();
			}

			// The header is unchecked at 0, checked when the count equals every target row, and
			// indeterminate (null) otherwise.
			if (this._chkHeaderAll != null) {
				if (this.CheckCount == 0) {
					// Setting false or true here raises the header's Unchecked or Checked event,
					// and HeaderColumn_CheckBoxChecked then runs ChangeAllChk with the same value.
					this._chkHeaderAll.IsChecked = false;
				} else if (this.CheckCount == targetCount) {
					this._chkHeaderAll.IsChecked = true;
				} else {
					// null shows the indeterminate state. It raises Indeterminate, which is not
					// subscribed, so no select-all runs.
					this._chkHeaderAll.IsChecked = null;
				}
			}

			// イベント登録があった場合
			if (this.CheckBoxStateChanged != null) {
				// Raised on every recount, whether or not the count changed.
				this.CheckBoxStateChanged(this, new EventArgs());
			}
		}
		#endregion

		#region Header部全チェック変更処理
		/*****************************************************************************
		* 概　　要   	：Header部全チェック変更処理
		* 引　　数		：なし
		* 戻 り 値		：なし
		*****************************************************************************/
		private void ChangeAllChk() {
			// Applies the header check box's state to every eligible row, then recounts.
			bool isAllChk = false;

			if (this._checkBoxColumnName.Length <= 0) {
				return;
			}

			this.IsCheckColumn = true;
			// An indeterminate header has no true/false value to apply, so nothing changes.
			if (!this._chkHeaderAll.IsChecked.HasValue) {
				return;
			}

			isAllChk = this._chkHeaderAll.IsChecked.Value;

			DataView view = (DataView)this.ItemsSource;
			if (view == null) {
				return;
			}
			DataTable dt = view.Table;

			// Rows can carry a companion style column named after the check column; "Sel" gives
			// "Sel_CellStyleInfo". If the table has no such column, no row is skipped as disabled.
			string trgCellColName = $@"{this._checkBoxColumnName}{@"_CellStyleInfo"}";
			if (!dt.Columns.Contains(trgCellColName)) {
				trgCellColName = string.Empty;
			}

			for (int ii = 0; ii < dt.Rows.Count; ii++) {
				DataRow row = dt.Rows[ii];

				// ビットマスクCELLがDISABLE
				if (trgCellColName.Length > 0) {
					// Skips rows with the DISABLE bit set: 6 & 4 equals 4, so the row is skipped,
					// while 3 & 4 is 0, so it is updated.
					if ((((int)row[trgCellColName]) & DataGridCustom.CELLSTYLE_DISABLE) == DataGridCustom.CELLSTYLE_DISABLE) {
						continue;
					}
				}

				// 絞込された場合は、対象となるデータのみを更新する
				if (this.FilteringUniqueIdList != null &&
					this.FilteringUniqueIdList.Count >= 0 &&
					this.FilterSetting != null &&
					this.FilterSetting.FilterWord.Length > 0 &&
					!this.FilteringUniqueIdList.Contains((int)row[this.UniqueIdColumnName])) {
					continue;
				}
				// Writing the row value can update bound cell check boxes and raise their
				// Checked/Unchecked events. _isAllCheckFlag makes those handler calls skip the
				// range logic.
				row[this._checkBoxColumnName] = isAllChk;
			}

			// Header状態セット
			this._chkHeaderAll.IsChecked = isAllChk;

			// フィルターされている場合は、フィルターされているデータのみを対象とする
			if (this.FilteringUniqueIdList != null) {
				if (this.FilteringUniqueIdList.Count <= 0) {
					this.CheckCount = dt.AsEnumerable().Where(row => (bool)row[this._checkBoxColumnName]).Count();
				} else {
					// 全チェック件数を算出
					this.CheckCount = 0;
					foreach (DataRow row in dt.Rows) {

						// フィルターされているか確認
						foreach (int filteringData in this.FilteringUniqueIdList.ToList()) {

							// 対象データならばチェック有無確認
							if (filteringData.ToString() == row[this.UniqueIdColumnName].ToString() && (bool)row[this._checkBoxColumnName]) {
								this.CheckCount++;
							}
						}
					}
				}
			}

			// イベント登録があった場合
			if (this.CheckBoxStateChanged != null) {
				// Raised after the rows and CheckCount are updated.
				this.CheckBoxStateChanged(this, new EventArgs());
			}

		}
		#endregion

		#region データ変更処理
		/*****************************************************************************
		* 概　　要   	：データ変更処理
		* 引　　数		：[in]info	 	：引数情報
		* 戻 り 値		：なし
		*****************************************************************************/
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Raises PropertyChanged with the given name if any handler is attached.
		/// </summary>
		private void NotifyPropertyChanged(string info) {
			if (this.PropertyChanged != null) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(info));
			}
		}
		#endregion

		#region TriggerBind作成
		/*****************************************************************************
		* 概　　要 　　  ：データトリガー作成
		* 引　　数 　　  ：[in]triggerColName			：トリガーを起こす対象とする列名(バインド用)
		* 引　　数 　　  ：[in]triggerValue				：トリガーを起こす情報
		* 引　　数 　　  ：[in]setProperty				：変更を行うフロント側プロパティ
		* 引　　数 　　  ：[in]setValue					：変更後の値
		* 戻 り 値 　　  ：作成したトリガー
		*****************************************************************************/
		private DataTrigger MakeDataTrigger(String triggerColName, Object triggerValue, DependencyProperty setProperty, Object setValue) {
			// Binds to the named row column and applies one setter when that column's value equals
			// triggerValue. For example, ("State", 1, ForegroundProperty, Brushes.Red) colours
			// rows whose State is 1.
			Binding binding = new Binding(triggerColName);

			DataTrigger triggerTemp = new DataTrigger {
				Binding = binding,
				Value = triggerValue,
				Setters = { new Setter(setProperty, setValue) }
			};

			return triggerTemp;
		}
		#endregion

		#region CheckBoxフォーカス中
		/*****************************************************************************
		* 概　　要		：CheckBoxフォーカス中
		* 引　　数		：なし
		* 戻 り 値		：CheckBoxフォーカス有無（true:フォーカス中、false:非フォーカス）
		*****************************************************************************/
		private bool IsForcusCheckBox() {

			// Checks the keyboard-focused element. No focused element means false.
			IInputElement focusElement = Keyboard.FocusedElement;
			if (focusElement == null) {
				return false;
			}

			// An exact type comparison: a control derived from CheckBox returns false here.
			if (typeof(CheckBox) == focusElement.GetType()) {
				return true;
			}

			return false;
		}
		#endregion

		#region Shiftキー押下中
		/*****************************************************************************
		* 概　　要		：Shiftキー押下中
		* 引　　数		：なし
		* 戻 り 値		：Shiftキー押下有無（true:押下、false:非押下）
		*****************************************************************************/
		private bool IsShiftKeyPressed() {

			// Either Shift key counts. KeyStates is a flag set, so the Down bit is masked out,
			// which also works while the key's toggle bit is set.
			if ((Keyboard.GetKeyStates(Key.LeftShift) & KeyStates.Down) == KeyStates.Down ||
				(Keyboard.GetKeyStates(Key.RightShift) & KeyStates.Down) == KeyStates.Down) {
				return true;
			}
			return false;
		}
		#endregion
		#endregion
	}
}
