/*
 * Extends the WPF Grid in two layouts chosen by IsMainGrid: a main grid of star-sized rows and
 * columns with half-width end bands, outlined by OnRender, and an image grid of clickable
 * CustomBorder cells with a transparent Canvas laid over them for drawing a polygon. Dependency
 * property callbacks rebuild the definitions and children when mode, visibility, height or
 * resolution change, and they clear the old definitions first because the builders only append. In
 * the image grid, cell selection starts from SetSelectGridData. Clicks or a closed polygon of up
 * to 16 points change it, and it is read back into GetSelectGridData whenever GetSelectGridValue
 * changes. Finished polygons and selected detail cells go to GraphDataMgr, which supplies them
 * again when the canvas is shown; Esc or a canvas size change discards the drawing.
 */
namespace Lorvolin.Bus.AdminConsole.ValraTra.Control
{
    using System;
    using System.Collections.Generic;
    using System.Drawing.Drawing2D;
    using System.Linq;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Input;
    using System.Windows.Media;
    using System.Windows.Shapes;
    using Lorvolin.Bus.AdminConsole.ValraTra.Common;
    using Lorvolin.Bus.AdminConsole.ValraTra.Data;
    using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
    using Lorvolin.Bus.AdminConsole.ValraTra.Services;
    using Point = System.Windows.Point;

    public class CustomGrid : Grid
    {
        #region Private variable
        /// <summary>
        /// Largest distance, on each axis separately, at which a click counts as landing on the
        /// start point and closes the polygon; the test is inclusive, so a click 5 units right and
        /// 5 down still closes.
        /// </summary>
        private const int PointDeltaMinLimit = 5;
        /// <summary>
        /// Vertex cap: when the list already holds 15 points, the next click that is not on the
        /// start point is added as the 16th and the polygon is closed by force.
        /// </summary>
        private const int PointNumMax = 16;
        /// <summary>
        /// Stroke width of every segment made by MakeLine, both rubber-band edges and restored
        /// graph outlines.
        /// </summary>
        private const int LineStrokeThickness = 5;
        /// <summary>
        /// Vertex markers of the polygon being drawn; InitPoint removes each from the canvas and
        /// empties the list, also when the lines are kept.
        /// </summary>
        private readonly List<Ellipse> m_EllipseList = new List<Ellipse>();
        /// <summary>
        /// Vertices of the polygon in progress, in canvas coordinates; emptied by InitPoint and
        /// copied before being handed to GraphDataMgr.
        /// </summary>
        private readonly List<PointData> m_GraphPointList = new List<PointData>();
        /// <summary>
        /// Drawing overlay, replaced by every CreateImageGrid call and null until the first one,
        /// which is why the callbacks that touch it check for null.
        /// </summary>
        private Canvas m_GraphCanvas;
        /// <summary>
        /// First vertex of the current polygon; null means no polygon is in progress, and
        /// canvas_MouseLeftButtonDown uses that to decide whether a click starts a new one.
        /// </summary>
        private PointData m_StartPoint;
        /// <summary>
        /// Segment whose free end follows the mouse in canvas_MouseMove; each new vertex leaves the
        /// old one in place as a fixed edge and starts another.
        /// </summary>
        private Line m_CurrentLine;
        /// <summary>
        /// Kept false while a stored graph is being restored, so canvas_SizeChanged does not wipe
        /// the points and the stored graph data during that layout pass.
        /// </summary>
        private bool m_IsCanClearGraphBySizeChanged;

        /// <summary>
        /// Registers and unregisters the Esc hot key on the view model's window; a new one is made
        /// by every CreateImageGrid.
        /// </summary>
        private HotKeyHelper _hotKeyHelper { get; set; }

        /// <summary>
        /// True while HotKeyHelper_OnHotKey is subscribed, so repeated mouse moves do not subscribe
        /// it again.
        /// </summary>
        private bool _isAddHotkey { get; set; }

        /// <summary>
        /// Set when a vertex is added and cleared when the polygon closes or a click is refused;
        /// canvas_MouseMove registers Esc only while it is true.
        /// </summary>
        private bool _isMouseDown { get; set; }
        #endregion

        #region Dependency Property

        /// <summary>
        /// Switches the image grid between detail and camera rows and columns; any change rebuilds
        /// the whole grid through MaskAreaDetailCheckedCallBack.
        /// </summary>
        public static readonly DependencyProperty MaskAreaDetailCheckedProperty =
            DependencyProperty.Register(
                "MaskAreaDetailChecked",
                typeof(bool),
                typeof(CustomGrid),
                new PropertyMetadata(false, MaskAreaDetailCheckedCallBack));

        /// <summary>
        /// Shares MaskAreaDetailCheckedCallBack, so a change only triggers the same full rebuild;
        /// its value is not read anywhere else in this class.
        /// </summary>
        public static readonly DependencyProperty IsReversedProperty =
            DependencyProperty.Register(
                "IsReversed",
                typeof(bool),
                typeof(CustomGrid),
                new PropertyMetadata(false, MaskAreaDetailCheckedCallBack));

        /// <summary>
        /// Shows or collapses the drawing canvas; showing it restores the stored graph, hiding it
        /// clears the drawing in progress and every canvas shape.
        /// </summary>
        public static readonly DependencyProperty GraphVisibilityProperty =
            DependencyProperty.Register(
                "GraphVisibility",
                typeof(Visibility),
                typeof(CustomGrid),
                new PropertyMetadata(Visibility.Collapsed, GraphVisibilityCallBack));

        /// <summary>
        /// Turns the line drawing in OnRender on. Like the other line properties below it is
        /// registered without AffectsRender, so a change appears only on the next render pass
        /// raised by something else.
        /// </summary>
        public static readonly DependencyProperty ShowCustomGridLinesProperty =
            DependencyProperty.Register(
                "ShowCustomGridLines",
                typeof(bool),
                typeof(CustomGrid),
                new UIPropertyMetadata(false));

        /// <summary>
        /// Selects which lines OnRender draws while ShowCustomGridLines is true.
        /// </summary>
        public static readonly DependencyProperty GridLinesVisibilityProperty =
            DependencyProperty.Register(
                "GridLinesVisibility",
                typeof(GridLinesVisibilityEnum),
                typeof(CustomGrid),
                new UIPropertyMetadata(GridLinesVisibilityEnum.Both));

        public static readonly DependencyProperty GridLineBrushProperty =
            DependencyProperty.Register(
                "GridLineBrush",
                typeof(Brush),
                typeof(CustomGrid),
                new UIPropertyMetadata(Brushes.Black));

        public static readonly DependencyProperty GridLineThicknessProperty =
            DependencyProperty.Register(
                "GridLineThickness",
                typeof(double),
                typeof(CustomGrid),
                new UIPropertyMetadata(Convert.ToDouble(1)));

        /// <summary>
        /// Input selection read by CreateImageGrid: for each detail row, the flags of its selected
        /// detail columns. Every row the builder looks up must be present, since the indexer is
        /// used unchecked and a missing key stops the build in its catch.
        /// </summary>
        public static readonly DependencyProperty SetSelectGridDataProperty =
            DependencyProperty.Register(
                nameof(SetSelectGridData),
                typeof(Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT>),
                typeof(CustomGrid),
                new PropertyMetadata(null));

        /// <summary>
        /// Output selection written by GetSelectGridValuePropertyCallback, in the same
        /// row-to-column-flags shape as SetSelectGridData.
        /// </summary>
        public static readonly DependencyProperty GetSelectGridDataProperty =
            DependencyProperty.Register(
                nameof(GetSelectGridData),
                typeof(Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT>),
                typeof(CustomGrid),
                new PropertyMetadata(null));

        /// <summary>
        /// Used only as a trigger: any change of value, true to false or false to true, rebuilds
        /// GetSelectGridData from the current cells.
        /// </summary>
        public static readonly DependencyProperty GetSelectGridValueProperty =
            DependencyProperty.Register(
                "GetSelectGridValue",
                typeof(bool),
                typeof(CustomGrid),
                new PropertyMetadata(false, GetSelectGridValuePropertyCallback));

        /// <summary>
        /// One-based row to highlight with a single yellow band across all columns; the default -1
        /// places no band.
        /// </summary>
        public static readonly DependencyProperty UpperGridSquaresRowProperty =
            DependencyProperty.Register(
                "UpperGridSquaresRow",
                typeof(int),
                typeof(CustomGrid),
                new PropertyMetadata(-1, UpperGridSquaresRowPropertyCallback));

        /// <summary>
        /// Chooses the main grid layout in the height, visibility and resolution callbacks;
        /// otherwise the image grid is built.
        /// </summary>
        public static readonly DependencyProperty IsMainGridProperty =
            DependencyProperty.Register(
                "IsMainGrid",
                typeof(bool),
                typeof(CustomGrid),
                new PropertyMetadata(false));

        /// <summary>
        /// Only stored; no callback is registered, so unlike ControlHeight a width change rebuilds
        /// nothing.
        /// </summary>
        public static readonly DependencyProperty ControlWidthProperty =
            DependencyProperty.Register(
                "ControlWidth",
                typeof(double),
                typeof(CustomGrid),
                new PropertyMetadata(Convert.ToDouble(0)));

        /// <summary>
        /// Becoming Visible shows the grid and rebuilds it; any other value collapses it.
        /// </summary>
        public static readonly DependencyProperty ControlVisibilityProperty =
            DependencyProperty.Register(
                "ControlVisibility",
                typeof(Visibility),
                typeof(CustomGrid),
                new PropertyMetadata(Visibility.Collapsed, ControlVisibilityPropertyCallback));

        /// <summary>
        /// A change rebuilds the grid while it is visible; the value itself is not used by the
        /// rebuild.
        /// </summary>
        public static readonly DependencyProperty ControlHeightProperty =
            DependencyProperty.Register(
                "ControlHeight",
                typeof(double),
                typeof(CustomGrid),
                new PropertyMetadata(Convert.ToDouble(0), ControlHeightPropertyChangedCallback));

        /// <summary>
        /// One-shot command: setting it true clears every cell selection and the drawing, after
        /// which the callback sets it back to false.
        /// </summary>
        public static readonly DependencyProperty ClearCustomBorderSelectedStateProperty =
            DependencyProperty.Register(
                "ClearCustomBorderSelectedState",
                typeof(bool),
                typeof(CustomGrid),
                new PropertyMetadata(false, ClearCustomBorderSelectedStatePropertyCallback));

        /// <summary>
        /// Nullable pair whose key is cast to H264SizeT; the string part is not read here.
        /// </summary>
        public static readonly DependencyProperty LiveResolutionProperty =
            DependencyProperty.Register(
                "LiveResolution",
                typeof(KeyValuePair<int, string>?),
                typeof(CustomGrid),
                new PropertyMetadata(default(KeyValuePair<int, string>?), LiveResolutionPropertyCallback));

        #endregion

        #region Public properties

        public bool MaskAreaDetailChecked
        {
            get => (bool)GetValue(MaskAreaDetailCheckedProperty);
            set => SetValue(MaskAreaDetailCheckedProperty, value);
        }

        private static void MaskAreaDetailCheckedCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as CustomGrid;
            if (obj == null)
            {
                return;
            }

            // CreateImageGrid only appends definitions, so without this clear a rebuild would
            // double the rows and columns.
            obj.ColumnDefinitions.Clear();
            obj.RowDefinitions.Clear();
            // Read before the rebuild because the new canvas starts collapsed; reapplying the
            // value shows it again and restores any stored graph.
            var graphVisibility = obj.GraphVisibility;
            obj.CreateImageGrid();
            obj.GraphVisibilityChanged(graphVisibility);
        }

        public bool IsReversed
        {
            get => (bool)GetValue(IsReversedProperty);
            set => SetValue(IsReversedProperty, value);
        }

        public Visibility GraphVisibility
        {
            get => (Visibility)GetValue(GraphVisibilityProperty);
            set => SetValue(GraphVisibilityProperty, value);
        }

        private static void GraphVisibilityCallBack(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as CustomGrid;
            // Before the first image grid build there is no canvas, so the value is only stored;
            // MaskAreaDetailCheckedCallBack applies it after a rebuild.
            if (obj == null || obj.m_GraphCanvas == null)
            {
                return;
            }

            obj.GraphVisibilityChanged(obj.GraphVisibility);
        }

        private void GraphVisibilityChanged(Visibility visibility)
        {
            // The mode is then judged from the canvas, so Hidden is treated like Collapsed and
            // clears the drawing.
            m_GraphCanvas.Visibility = visibility;
            InitGridAndGraphByMode(m_GraphCanvas.Visibility == Visibility.Visible);
        }

        private void InitGridAndGraphByMode(bool isGraph)
        {
            if (isGraph)
            {
                // Blocks size-change clearing until the deferred step below has run.
                m_IsCanClearGraphBySizeChanged = false;
                InitChildren(GetGraphChildren());
                // Queued at Background priority, which the dispatcher runs after layout and
                // rendering work, so the SizeChanged events of the newly shown canvas pass while
                // the flag is still false. In detail mode it also reapplies the stored cell
                // selection once the cells are laid out.
                Application.Current.Dispatcher.BeginInvoke(
                    new Action(() =>
                    {
                        if (MaskAreaDetailChecked)
                        {
                            InitBorderSelectedStatus();
                        }

                        m_IsCanClearGraphBySizeChanged = true;
                    }),
                    System.Windows.Threading.DispatcherPriority.Background);
                return;
            }

            // Drops the polygon in progress, its markers and every canvas shape; data held by
            // GraphDataMgr is kept.
            InitPoint();
        }

        private void InitBorderSelectedStatus()
        {
            var selectedList = GraphDataMgr.Instance.GetSelectedMaskRowColumnList();
            // Makes the selection match the stored list by toggling through
            // border_MouseLeftButtonDown: a selected cell is first toggled off, then toggled on if
            // its row and column pair is listed. Selected and listed ends selected, selected and
            // unlisted ends cleared, unselected and listed ends selected. An empty list leaves the
            // current selection untouched.
            if (selectedList.Count > 0)
            {
                foreach (UIElement item in this.Children)
                {
                    if (item is CustomBorder)
                    {
                        var border = (CustomBorder)item;
                        if (border.IsSelected)
                        {
                            border_MouseLeftButtonDown(border, null);
                        }

                        if (selectedList.Exists(pair => pair.Equals(new KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>(border.MaskAreaRow, border.MaskAreaColumn))))
                        {
                            border_MouseLeftButtonDown(border, null);
                        }
                    }
                }
            }
        }

        public bool ShowCustomGridLines
        {
            get => (bool)GetValue(ShowCustomGridLinesProperty);
            set => SetValue(ShowCustomGridLinesProperty, value);
        }

        public GridLinesVisibilityEnum GridLinesVisibility
        {
            get => (GridLinesVisibilityEnum)GetValue(GridLinesVisibilityProperty);
            set => SetValue(GridLinesVisibilityProperty, value);
        }

        public Brush GridLineBrush
        {
            get => (Brush)GetValue(GridLineBrushProperty);
            set => SetValue(GridLineBrushProperty, value);
        }

        public double GridLineThickness
        {
            get => (double)GetValue(GridLineThicknessProperty);
            set => SetValue(GridLineThicknessProperty, value);
        }

        public Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT> SetSelectGridData
        {
            get => (Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT>)GetValue(SetSelectGridDataProperty);
            set => SetValue(SetSelectGridDataProperty, value);
        }

        public Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT> GetSelectGridData
        {
            get => (Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT>)GetValue(GetSelectGridDataProperty);
            set => SetValue(GetSelectGridDataProperty, value);
        }

        public bool GetSelectGridValue
        {
            get => (bool)GetValue(GetSelectGridValueProperty);
            set => SetValue(GetSelectGridValueProperty, value);
        }

        private static void GetSelectGridValuePropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as CustomGrid;
            if (obj == null && obj.Visibility == Visibility.Collapsed)
            {
                return;
            }

            try
            {
                // The new dictionary is assigned first and filled afterwards, so a binding gets
                // this instance once and Dictionary raises no notification for the later writes.
                // Every detail row starts at ColumnNone, so rows without a selected cell are still
                // present.
                obj.GetSelectGridData = new Dictionary<MaskAreaDetailRowT, MaskAreaDetailColumnT>();
                foreach (MaskAreaDetailRowT row in CommonResource.MaskAreaDetailRowEnumValues)
                {
                    obj.GetSelectGridData[row] = MaskAreaDetailColumnT.ColumnNone;
                }

                foreach (var item in obj.Children)
                {
                    if (item is CustomBorder)
                    {
                        var temp = (CustomBorder)item;
                        if (temp.IsSelected)
                        {
                            // A detail cell ORs its own column flag into its row; two selected
                            // cells in one row with column flags A and B leave that row at A | B.
                            if (obj.MaskAreaDetailChecked)
                            {
                                // 既存データで自動で埋める
                                obj.GetSelectGridData[temp.MaskAreaRow] =
                                    obj.GetSelectGridData[temp.MaskAreaRow] | temp.MaskAreaColumn;
                            }
                            else
                            {
                                // 新規設定
                                foreach (var detailRowItem in temp.MaskAreaCameraRow.ToDetailRowList())
                                {
                                    // A camera cell spans several detail rows and columns: each of
                                    // its detail rows receives every one of its detail columns, so
                                    // a cell of two detail rows by three columns sets three flags
                                    // in each of two rows.
                                    foreach (var detailColumnItem in temp.MaskAreaCameraColumn.ToDetailColumnList())
                                    {
                                        obj.GetSelectGridData[detailRowItem] =
                                            obj.GetSelectGridData[detailRowItem] | detailColumnItem;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A failure is only logged; GetSelectGridData then holds whatever was written
                // before it.
                LogHelper.WriteLog(ex);
            }
        }

        public int UpperGridSquaresRow
        {
            get => (int)GetValue(UpperGridSquaresRowProperty);
            set => SetValue(UpperGridSquaresRowProperty, value);
        }

        private static void UpperGridSquaresRowPropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as CustomGrid;

            // Removes every child, the image cells and drawing canvas included; only the highlight
            // band is added back.
            obj.Children.Clear();
            var row = (int)e.NewValue;
            // With 12 row definitions, values 1 to 12 place the band in rows 0 to 11, while 0, -1
            // or 13 leave the grid with no children.
            if (row >= 1 && row <= obj.RowDefinitions.Count)
            {
                var border = new Border();
                border.BorderThickness = new Thickness(obj.GridLineThickness);
                border.BorderBrush = obj.GridLineBrush;
                border.Margin = new Thickness(1.0);
                border.Background = new SolidColorBrush(Colors.Yellow);
                border.Opacity = 0.8;
                obj.Children.Add(border);

                SetColumn(border, 0);
                SetColumnSpan(border, obj.ColumnDefinitions.Count);
                SetRow(border, row - 1);
            }
        }

        public bool IsMainGrid
        {
            get => (bool)GetValue(IsMainGridProperty);
            set => SetValue(IsMainGridProperty, value);
        }

        public double ControlWidth
        {
            get => (double)GetValue(ControlWidthProperty);
            set => SetValue(ControlWidthProperty, value);
        }

        public Visibility ControlVisibility
        {
            get => (Visibility)GetValue(ControlVisibilityProperty);
            set => SetValue(ControlVisibilityProperty, value);
        }

        private static void ControlVisibilityPropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as CustomGrid;
            if (obj == null)
            {
                return;
            }

            if ((Visibility)e.NewValue == Visibility.Visible)
            {
                obj.Visibility = Visibility.Visible;

                // The builders only append, so the old definitions are removed first.
                obj.ColumnDefinitions.Clear();
                obj.RowDefinitions.Clear();
                if (obj.IsMainGrid)
                {
                    // Without the expected view model or a resolution value the main grid is left
                    // with no definitions at all.
                    if (obj.DataContext is ViewModel.EnlargeThumbnailViewModel vm && obj.LiveResolution is KeyValuePair<int, string> resolution)
                    {
                        var h264Size = (H264SizeT)resolution.Key;
                        if (obj.IsMainGrid && vm != null)
                        {
                            var mainGridPoint =
                                ImageModeInfoMgrBase.Instance.GetResolutionPointByH264Size(
                                    h264Size);
                            // Column and row counts depend on the image ratio and rotation, as
                            // worked out in GetRealColumnRowCount.
                            var columnRowCount = obj.GetRealColumnRowCount();
                            obj.CreateMainGrid(
                                mainGridPoint.X,
                                mainGridPoint.Y,
                                columnRowCount.Item1,
                                columnRowCount.Item2);
                        }
                    }
                }
                else
                {
                    // Rebuilds the cells and a new collapsed canvas; GraphVisibility is not
                    // reapplied here, so the graph stays hidden until that property changes.
                    obj.CreateImageGrid();
                }
            }
            else
            {
                // Any value other than Visible, Hidden included, collapses the grid without
                // touching its children.
                obj.Visibility = Visibility.Collapsed;
            }
        }

        public double ControlHeight
        {
            get => (double)GetValue(ControlHeightProperty);
            set => SetValue(ControlHeightProperty, value);
        }

        private static void ControlHeightPropertyChangedCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as CustomGrid;

            // Rebuilds only while visible; a hidden grid gets its layout from the
            // ControlVisibility callback when shown.
            if (obj == null || obj.Visibility != Visibility.Visible)
            {
                return;
            }

            obj.ColumnDefinitions.Clear();
            obj.RowDefinitions.Clear();
            if (obj.IsMainGrid)
            {
                if (obj.DataContext is ViewModel.EnlargeThumbnailViewModel vm && obj.LiveResolution is KeyValuePair<int, string> resolution)
                {
                    var h264Size = (H264SizeT)resolution.Key;
                    if (obj.IsMainGrid && vm != null)
                    {
                        var mainGridPoint =
                            ImageModeInfoMgrBase.Instance.GetResolutionPointByH264Size(
                                h264Size);
                        var columnRowCount = obj.GetRealColumnRowCount();
                        obj.CreateMainGrid(mainGridPoint.X, mainGridPoint.Y, columnRowCount.Item1, columnRowCount.Item2);
                    }
                }
            }
            else
            {
                obj.CreateImageGrid();
            }
        }

        public bool ClearCustomBorderSelectedState
        {
            get => (bool)GetValue(ClearCustomBorderSelectedStateProperty);
            set => SetValue(ClearCustomBorderSelectedStateProperty, value);
        }

        private static void ClearCustomBorderSelectedStatePropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as CustomGrid;

            // Setting false, including the reset at the end of this method, returns here at once.
            if (obj == null || !obj.ClearCustomBorderSelectedState)
            {
                return;
            }

            // Cells are cleared directly rather than toggled, so every cell ends unselected
            // whatever its state before.
            foreach (var item in obj.Children)
            {
                if (item is CustomBorder)
                {
                    var temp = (CustomBorder)item;
                    temp.IsSelected = false;
                    temp.Background = new SolidColorBrush(Colors.Transparent);
                }
            }

            // Removes the polygon in progress and every canvas shape; data held by GraphDataMgr is
            // not cleared here.
            obj.InitPoint();
            // Resets the trigger so the next true is again a change; the nested callback this
            // raises returns at the check above.
            obj.ClearCustomBorderSelectedState = false;
        }

        public KeyValuePair<int, string>? LiveResolution
        {
            get => (KeyValuePair<int, string>?)GetValue(LiveResolutionProperty);
            set => SetValue(LiveResolutionProperty, value);
        }

        private static void LiveResolutionPropertyCallback(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var obj = d as CustomGrid;

            if (obj == null || obj.Visibility != Visibility.Visible)
            {
                return;
            }

            if (obj.DataContext is ViewModel.EnlargeThumbnailViewModel vm && obj.LiveResolution is KeyValuePair<int, string> resolution)
            {
                var h264Size = (H264SizeT)resolution.Key;
                if (obj.IsMainGrid)
                {
                    obj.ColumnDefinitions.Clear();
                    obj.RowDefinitions.Clear();
                    var mainGridPoint =
                        ImageModeInfoMgrBase.Instance.GetResolutionPointByH264Size(
                            h264Size);
                    var columnRowCount = obj.GetRealColumnRowCount();
                    obj.CreateMainGrid(
                        mainGridPoint.X,
                        mainGridPoint.Y,
                        columnRowCount.Item1,
                        columnRowCount.Item2);
                }
                else if (obj.m_GraphCanvas != null && obj.m_GraphCanvas.IsLoaded)
                {
                    // In image mode a resolution change takes the same path as a canvas resize,
                    // clearing the drawing and stored graph data unless a restore is still
                    // pending. Null event args are passed because canvas_SizeChanged reads only
                    // the sender.
                    obj.canvas_SizeChanged(obj.m_GraphCanvas, null);
                }
            }
        }
        #endregion

        #region UIElement implement

        protected override void OnRender(DrawingContext dc)
        {
            // Lines sit at the definition offsets of the last layout pass; the first row and
            // column have offset 0 and so draw the top and left edges, while the rectangle adds
            // the right and bottom. A new Pen is made for every line.
            if (ShowCustomGridLines)
            {
                if (GridLinesVisibility == GridLinesVisibilityEnum.Both)
                {
                    // Draws row lines.
                    foreach (var row in RowDefinitions)
                    {
                        dc.DrawLine(
                            new Pen(GridLineBrush, GridLineThickness),
                            new Point(0, row.Offset),
                            new Point(
                                ActualWidth,
                                row.Offset));
                    }

                    // Draws column lines.
                    foreach (var column in ColumnDefinitions)
                    {
                        dc.DrawLine(
                            new Pen(GridLineBrush, GridLineThickness),
                            new Point(column.Offset, 0),
                            new Point(column.Offset, ActualHeight));
                    }

                    // Draws grid border.
                    dc.DrawRectangle(
                        Brushes.Transparent,
                        new Pen(GridLineBrush, GridLineThickness),
                        new Rect(0, 0, ActualWidth, ActualHeight));
                }
                else if (GridLinesVisibility == GridLinesVisibilityEnum.Vertical)
                {
                    // Draws column lines.
                    foreach (var column in ColumnDefinitions)
                    {
                        dc.DrawLine(
                            new Pen(GridLineBrush, GridLineThickness),
                            new Point(column.Offset, 0),
                            new Point(column.Offset, ActualHeight));
                    }

                    // Draws grid border.
                    dc.DrawRectangle(
                        Brushes.Transparent,
                        new Pen(GridLineBrush, GridLineThickness),
                        new Rect(0, 0, ActualWidth, ActualHeight));
                }
                else if (GridLinesVisibility == GridLinesVisibilityEnum.Horizontal)
                {
                    // Draws row lines.
                    foreach (var row in RowDefinitions)
                    {
                        dc.DrawLine(
                            new Pen(GridLineBrush, GridLineThickness),
                            new Point(0, row.Offset),
                            new Point(
                                ActualWidth,
                                row.Offset));
                    }

                    // Draws grid border.
                    dc.DrawRectangle(
                        Brushes.Transparent,
                        new Pen(GridLineBrush, GridLineThickness),
                        new Rect(0, 0, ActualWidth, ActualHeight));
                }
            }

            base.OnRender(dc);
        }
        #endregion

        /// <summary>
        /// Initializes static members of the <see cref="CustomGrid"/> class.
        /// </summary>
        static CustomGrid()
        {
            // Tells WPF that this control inherit from Grid, but he can be styled accordinly
            // to the theming info he will find in generic.xaml.
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof(CustomGrid),
                new FrameworkPropertyMetadata(typeof(CustomGrid)));
        }

        #region Private method

        private void CreateMainGrid(double width, double height, int column, int row)
        {
            try
            {
                // Puts a 1* band at each end and a 2* track for every inner column and row, so
                // each end band is half an inner track. Example: 14 columns give 16 definitions
                // over 30 stars, each inner column taking 2/30 of the width and each end 1/30; 10
                // rows give 12 definitions over 22 stars. With 0 columns and rows only the two end
                // bands remain, splitting the space in half.
                int realRow = row;
                int realColumn = column;

                // Add a column definition of width 1 * for the left end.
                ColumnDefinition columnDefinition = new ColumnDefinition();
                columnDefinition.Width = new GridLength(1, GridUnitType.Star);
                ColumnDefinitions.Add(columnDefinition);

                // Add a column definition of width 2 * to reach each column.
                for (int i = 0; i < realColumn; i++)
                {
                    columnDefinition = new ColumnDefinition();
                    columnDefinition.Width = new GridLength(2, GridUnitType.Star);
                    ColumnDefinitions.Add(columnDefinition);
                }

                // Add a column definition of width 1 * for the right end.
                columnDefinition = new ColumnDefinition();
                columnDefinition.Width = new GridLength(1, GridUnitType.Star);
                ColumnDefinitions.Add(columnDefinition);

                // Add a row definition of height 1 * for the top end.
                RowDefinition rowDefinition = new RowDefinition();
                rowDefinition.Height = new GridLength(1, GridUnitType.Star);
                RowDefinitions.Add(rowDefinition);

                // Add a row definition of height 2 * to reach each row.
                for (int i = 0; i < realRow; i++)
                {
                    rowDefinition = new RowDefinition();
                    rowDefinition.Height = new GridLength(2, GridUnitType.Star);
                    RowDefinitions.Add(rowDefinition);
                }

                // Add a row definition of height 1 * for the bottom end.
                rowDefinition = new RowDefinition();
                rowDefinition.Height = new GridLength(1, GridUnitType.Star);
                RowDefinitions.Add(rowDefinition);
            }
            catch (Exception ex)
            {
                // A failure is logged and the definitions added before it stay in place.
                LogHelper.WriteLog(ex);
            }
        }

        private void CreateImageGrid()
        {
            try
            {
                // Detail mode uses the detail row and column values, otherwise the camera ones;
                // boxing them into object lists lets the same loops build either kind.
                List<object> maskAreaRow = MaskAreaDetailChecked ? CommonResource.MaskAreaDetailRowEnumValues.OfType<object>().ToList() : CommonResource.MaskAreaCameraRowEnumValues.OfType<object>().ToList();
                List<object> maskAreaColumn = MaskAreaDetailChecked ? CommonResource.MaskAreaDetailColumnEnumValues.OfType<object>().ToList() : CommonResource.MaskAreaCameraColumnEnumValues.OfType<object>().ToList();

                // With the image rotated by 90 or 270 degrees the grid is transposed: enum rows
                // become grid columns and enum columns grid rows.
                var isImageRotate90And270 = CameraDataRes.IsImageRotate90And270();

                int realRow = maskAreaRow.Count;
                int realColumn = maskAreaColumn.Count;
                // Example: 6 enum rows and 8 enum columns give 8 grid columns by 6 rows unrotated,
                // or 6 columns by 8 rows rotated.
                int dircentColumn = isImageRotate90And270 ? realRow : realColumn;
                int dircentRow = isImageRotate90And270 ? realColumn : realRow;

                int rowIndex, columnIndex;
                for (var column = 0; column < dircentColumn; column++)
                {
                    // Add a column definition
                    ColumnDefinition columnDefinition = new ColumnDefinition();
                    columnDefinition.Width = new GridLength(1, GridUnitType.Star);
                    ColumnDefinitions.Add(columnDefinition);
                }

                for (var row = 0; row < dircentRow; row++)
                {
                    // Add a row definition.
                    RowDefinition rowDefinition = new RowDefinition();
                    rowDefinition.Height = new GridLength(1, GridUnitType.Star);
                    RowDefinitions.Add(rowDefinition);
                }

                // Add the active squares to the grid.
                Children.Clear();
                // The clear above also drops the previous canvas and any highlight band; the new
                // canvas is added last, on top of the cells.
                rowIndex = 0;
                columnIndex = 0;
                // The outer loop walks the enum columns and the inner loop the enum rows, whatever
                // the variable names say: rowIndex counts the outer loop and columnIndex the inner
                // one.
                foreach (var maskRowItem in maskAreaColumn)
                {
                    columnIndex = 0;
                    foreach (var maskColumnItem in maskAreaRow)
                    {
                        CustomBorder border = new CustomBorder();
                        border.BorderThickness = new Thickness(GridLineThickness);
                        border.BorderBrush = GridLineBrush;
                        border.Background = new SolidColorBrush(Colors.Transparent);
                        border.MouseLeftButtonDown += border_MouseLeftButtonDown;
                        border.Margin = new Thickness(1.0);
                        border.SetRowAndColumn(maskColumnItem, maskRowItem);
                        if (MaskAreaDetailChecked)
                        {
                            // A detail cell is selected when its column flag is set in its row's
                            // entry.
                            border.IsSelected = SetSelectGridData[border.MaskAreaRow].HasFlag(border.MaskAreaColumn);
                        }
                        else
                        {
                            // A camera cell counts how many of its detail sub-cells are set in
                            // SetSelectGridData and is shown selected only when more than one is,
                            // so a single set sub-cell leaves it unselected.
                            int result = 0;
                            foreach (var detailRowItem in border.MaskAreaCameraRow.ToDetailRowList())
                            {
                                foreach (var detailColumnItem in border.MaskAreaCameraColumn.ToDetailColumnList())
                                {
                                    if (SetSelectGridData[detailRowItem].HasFlag(detailColumnItem))
                                    {
                                        result++;
                                    }
                                }
                            }

                            border.IsSelected = result > 1;
                        }

                        // Selected cells get the same half-transparent fill that
                        // border_MouseLeftButtonDown applies; unselected ones stay transparent so
                        // the image shows through.
                        border.Background = new SolidColorBrush(border.IsSelected ? (Color)ColorConverter.ConvertFromString("#7FFFFFFF") : Colors.Transparent);
                        Children.Add(border);
                        // Unrotated, the cell with outer index c and inner index r goes to grid
                        // column c, row r. Rotated with 6 enum rows, inner index 0 and outer index
                        // 2 give column 5 - 0 = 5 and row 2, turning the layout by a quarter.
                        var column = this.GetRealColumnIndex(isImageRotate90And270, realRow - 1, columnIndex, rowIndex);
                        var row = this.GetRealRowIndex(isImageRotate90And270, columnIndex, rowIndex);
                        SetColumn(border, column);
                        SetRow(border, row);
                        columnIndex++;
                    }

                    rowIndex++;
                }

                // 點＆ラインチェック初期化, 初期化1回する
                InitPoint();
                // A new helper starts without a subscription, so the flag is reset to match.
                _isAddHotkey = false;
                _hotKeyHelper = new HotKeyHelper();

                // 黑白遮罩＆白平衡遮罩区域描画Canvasを作る
                m_GraphCanvas = new Canvas();
                // Alpha is zero, so the canvas is invisible, but a non-null background makes WPF
                // hit-test it, letting it take clicks over the whole grid.
                m_GraphCanvas.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#00FFFFFF"));
                m_GraphCanvas.Visibility = Visibility.Collapsed;
                m_GraphCanvas.MouseLeftButtonDown += canvas_MouseLeftButtonDown;
                m_GraphCanvas.MouseMove += canvas_MouseMove;
                m_GraphCanvas.MouseLeave += GraphCanvas_MouseLeave;
                m_GraphCanvas.SizeChanged += canvas_SizeChanged;
                // Spanning every column and row from cell (0,0) puts the canvas origin on the grid
                // origin, so click coordinates match the cell corners that InitBorderPointList
                // translates into grid coordinates.
                SetColumn(m_GraphCanvas, 0);
                SetColumnSpan(m_GraphCanvas, dircentColumn);
                SetRow(m_GraphCanvas, 0);
                SetRowSpan(m_GraphCanvas, dircentRow);
                Children.Add(m_GraphCanvas);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        private void InitChildren(List<Shape> children)
        {
            // Adds the shapes on top of whatever the canvas already holds; nothing is removed
            // first.
            foreach (var item in children)
            {
                m_GraphCanvas.Children.Add(item);
            }
        }

        private List<Shape> GetGraphChildren()
        {
            List<Shape> hidGraphChildren = new List<Shape>();
            try
            {
                var vm = this.DataContext as ViewModel.EnlargeThumbnailViewModel;
                var graphDataMgr = GraphDataMgr.Instance;
                // Stored points are used only if GraphDataMgr has them for the current resolution
                // and this grid's Width and Height (set values, not ActualWidth and ActualHeight);
                // otherwise the stored graph is dropped. A missing view model or resolution
                // throws, and the catch then returns an empty list.
                if (graphDataMgr.IsPointExists((H264SizeT)vm.LiveResolution.Value.Key, this.Width, this.Height))
                {
                    // Hwwのグラフイメージが一つの多角形になるので、一つのShape(Polygon)で表示ができるが。
                    // it‐proのグラフイメージが複数の線分で形成してるので、一つのShape(Polygon)で表示ができないです。
                    // it-proのグラフイメージを表して、私たちは複数の線分を用意して、描画領域に挿入する必要があります。
                    List<PointData> pointDataList = graphDataMgr.GetGraphDataByCgiReq();
                    // Makes one segment per consecutive pair and, at the last point, a closing one
                    // back to the first: 4 points give 0-1, 1-2, 2-3 and 3-0, one point gives
                    // none, and two points give the same edge twice.
                    for (int i = 0; i < pointDataList.Count; i++)
                    {
                        int previewIndex = i - 1;
                        if (i != 0)
                        {
                            hidGraphChildren.Add(MakeLine(pointDataList[previewIndex], pointDataList[i]));
                            if (i == pointDataList.Count - 1)
                            {
                                hidGraphChildren.Add(MakeLine(pointDataList[i], pointDataList[0]));
                            }
                        }
                    }
                }
                else
                {
                    graphDataMgr.ClearGraphDataByCgiReq();
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return hidGraphChildren;
        }

        private void canvas_MouseMove(object sender, MouseEventArgs e)
        {
            // The Esc hot key is registered on the first move after a vertex is placed, and only
            // once until MouseLeave or a refused click unregisters it.
            if (!_isAddHotkey && _isMouseDown)
            {
                if (this.DataContext is ViewModel.EnlargeThumbnailViewModel vm)
                {
                    _hotKeyHelper.OnHotKey += HotKeyHelper_OnHotKey;
                    _hotKeyHelper.RegisterEscHotKey(vm.EnlargeWindow);
                    _isAddHotkey = true;
                }
            }

            // Drags the free end of the rubber-band segment to the cursor; its start stays on the
            // last vertex.
            if (m_CurrentLine != null)
            {
                PointData currentPoint = new PointData(e.GetPosition(m_GraphCanvas));
                m_CurrentLine.X2 = currentPoint.X;
                m_CurrentLine.Y2 = currentPoint.Y;
            }
        }

        private void GraphCanvas_MouseLeave(object sender, MouseEventArgs e)
        {
            // Unsubscribes and unregisters whenever the view model is present, even if nothing was
            // registered. A polygon in progress stays, and Esc reaches it again once the next
            // mouse move over the canvas registers the key.
            if (this.DataContext is ViewModel.EnlargeThumbnailViewModel vm)
            {
                _hotKeyHelper.OnHotKey -= HotKeyHelper_OnHotKey;
                _hotKeyHelper.UnregisterEscHotKey(vm.EnlargeWindow);
                _isAddHotkey = false;
            }
        }

        private void HotKeyHelper_OnHotKey(object sender, EventArgs e)
        {
            try
            {
                // Esc discards the polygon in progress along with every canvas shape; selected
                // cells and stored graph data stay as they are. Any exception is swallowed.
                InitPoint();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Canvas size変化時、グラフ状態クリア
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void canvas_SizeChanged(object sender, SizeChangedEventArgs e)
        {
            var canvas = (Canvas)sender;
            // Skipped while a stored graph is being restored and before the canvas is loaded.
            // Otherwise a resize drops the drawing and the stored graph data, which was recorded
            // with the old canvas size.
            if (m_IsCanClearGraphBySizeChanged && canvas != null && canvas.IsLoaded)
            {
                InitPoint();
                GraphDataMgr.Instance.ClearGraphDataByCgiReq();
            }
        }

        private void canvas_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            if (m_GraphCanvas != null)
            {
                // 座標取得
                PointData currentPoint = new PointData(e.GetPosition(m_GraphCanvas));

                // 開始点初期化(StartPointを記録)
                if (m_StartPoint == null)
                {
                    // A line already on the canvas means a closed or restored graph: the click is
                    // refused and the hot key released, so a new polygon needs the canvas cleared
                    // first, for example through ClearCustomBorderSelectedState or by hiding the
                    // graph.
                    if (this.IsGraphExists())
                    {
                        _isMouseDown = false;
                        this.GraphCanvas_MouseLeave(sender, e);
                        return;
                    }

                    // Cell corners are captured at the start of each polygon, so GraphProcess
                    // tests against the current layout.
                    InitBorderPointList();
                    // Also removes any leftover canvas shapes before the first vertex.
                    InitPoint();
                    m_StartPoint = currentPoint;
                }

                // 点闭合之后
                if (m_GraphPointList.Count > 0 && IsSamePoint(m_StartPoint, currentPoint))
                {
                    // IsSamePoint has already drawn the closing edge when this runs; the point
                    // count check keeps the first click from counting as a close.
                    GraphProcess();
                    _isMouseDown = false;
                    this.GraphCanvas_MouseLeave(sender, e);
                    return;
                }

                // The click becomes a new vertex with a marker and a fresh rubber-band segment;
                // the previous segment stays as a fixed edge ending where the mouse last moved.
                _isMouseDown = true;

                // グラフポイントListに問題ない点を追記
                m_GraphPointList.Add(currentPoint);

                // 点追記
                Ellipse circle = DrawCircle(currentPoint);
                m_GraphCanvas.Children.Add(circle);
                m_EllipseList.Add(circle);

                // 視線追記
                m_CurrentLine = MakeLine(currentPoint, currentPoint);
                m_GraphCanvas.Children.Add(m_CurrentLine);
            }
        }

        private bool IsGraphExists()
        {
            // Any Line counts. Since this is only asked when no start point is set, lines found
            // here come from a closed or restored graph.
            bool result = false;
            foreach (var item in m_GraphCanvas.Children)
            {
                if (item is Line)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        private Line MakeLine(PointData previewPoint, PointData currentPoint)
        {
            return new Line
            {
                X1 = previewPoint.X,
                Y1 = previewPoint.Y,
                X2 = currentPoint.X,
                Y2 = currentPoint.Y,
                Stroke = Brushes.Blue,
                StrokeThickness = LineStrokeThickness,
            };
        }

        private Ellipse DrawCircle(PointData currentPoint)
        {
            // The 10 by 10 marker is shifted by half its size through its top-left margin, so its
            // centre sits on the clicked point.
            return new Ellipse
            {
                Fill = Brushes.Blue,
                Width = 10,
                Height = 10,
                Margin = new Thickness(currentPoint.X - 5, currentPoint.Y - 5, 0, 0),
                VerticalAlignment = VerticalAlignment.Top,
                HorizontalAlignment = HorizontalAlignment.Left,
            };
        }

        private void InitBorderPointList()
        {
            if (this.Children != null)
            {
                foreach (var item in this.Children)
                {
                    if (item is CustomBorder)
                    {
                        CustomBorder border = item as CustomBorder;
                        // Sizes are rounded up before the corners are translated into grid
                        // coordinates, so a 37.3 by 20.1 cell is taken as 38 by 21; corners are
                        // stored clockwise from top left for AddPolygon.
                        var wid = Math.Ceiling(border.ActualWidth);
                        var hei = Math.Ceiling(border.ActualHeight);
                        var leftTopPoint = border.TranslatePoint(new Point(0, 0), this);
                        var rightTopPoint = border.TranslatePoint(new Point(wid, 0), this);
                        var rightBottomPoint = border.TranslatePoint(new Point(wid, hei), this);
                        var leftBottomPoint = border.TranslatePoint(new Point(0, hei), this);
                        border.PointArray = new Point[] { leftTopPoint, rightTopPoint, rightBottomPoint, leftBottomPoint };
                    }
                }
            }
        }

        private bool IsSamePoint(PointData startPoint, PointData point)
        {
            // Closing by nearness, with both axes within PointDeltaMinLimit: the clicked point is
            // not added; instead a segment from it back to the start is drawn.
            if (Math.Abs(startPoint.X - point.X) <= PointDeltaMinLimit && Math.Abs(startPoint.Y - point.Y) <= PointDeltaMinLimit)
            {
                m_CurrentLine = MakeLine(point, m_StartPoint);
                m_GraphCanvas.Children.Add(m_CurrentLine);
                return true;
            }

            // 点の数強制閉合処理
            if (m_GraphPointList != null && m_GraphPointList.Count + 1 >= PointNumMax)
            {
                // Forced closing: with 15 vertices stored this click becomes the 16th and a
                // segment back to the start is drawn. True is returned even when there is no
                // canvas and the point was not added.
                if (m_GraphCanvas != null)
                {
                    m_GraphPointList.Add(point);
                    m_GraphCanvas.Children.Add(MakeLine(point, startPoint));
                }

                return true;
            }

            // Otherwise the caller adds the click as an ordinary vertex.
            return false;
        }

        private void InitPoint(bool isClearLine = true)
        {
            // Clears all state of the polygon in progress. With isClearLine false, as after
            // GraphProcess, the segments remain on the canvas as the finished outline while the
            // markers go.
            m_StartPoint = null;
            m_CurrentLine = null;
            if (m_GraphPointList != null)
            {
                m_GraphPointList.Clear();
            }

            if (m_EllipseList != null)
            {
                foreach (var item in m_EllipseList)
                {
                    m_GraphCanvas.Children.Remove(item);
                }

                m_EllipseList.Clear();
            }

            // 線クリア
            if (isClearLine)
            {
                if (m_GraphCanvas != null && m_GraphCanvas.Children != null)
                {
                    m_GraphCanvas.Children.Clear();
                }
            }
        }

        /// <summary>
        /// 遮罩選択初期化, 描画イメージ
        /// </summary>
        private void GraphProcess()
        {
            try
            {
                // Vertices are rounded to whole units, midpoints away from zero (12.5 becomes 13,
                // 12.4 becomes 12), because System.Drawing.Point takes integers.
                System.Drawing.Point[] polygonPointArray = new System.Drawing.Point[m_GraphPointList.Count];
                for (int index = 0; index < m_GraphPointList.Count; index++)
                {
                    polygonPointArray[index] = new System.Drawing.Point((int)Math.Round(m_GraphPointList[index].X, 0, MidpointRounding.AwayFromZero), (int)Math.Round(m_GraphPointList[index].Y, 0, MidpointRounding.AwayFromZero));
                }

                GraphicsPath innerPolygonPath = new GraphicsPath();
                // Winding fill counts a point inside wherever the outline winds around it, so
                // loops of a self-crossing polygon are not left as holes as they would be with
                // Alternate.
                innerPolygonPath.FillMode = FillMode.Winding; // 能包含重叠区域
                innerPolygonPath.AddPolygon(polygonPointArray);

                // Detail mode collects the selected detail cells for GraphDataMgr; camera mode
                // passes null.
                List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>> hidAreaSelectionList =
                    MaskAreaDetailChecked ? new List<KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>>() : null;

                // ポリゴン内包需処理分割
                foreach (var item in this.Children)
                {
                    if (item is CustomBorder)
                    {
                        // Region.IsEmpty needs a Graphics, taken from a throwaway WinForms form;
                        // the form, paths, region and Graphics are disposed for each cell.
                        using (System.Windows.Forms.Form form = new System.Windows.Forms.Form())
                        {
                            using (GraphicsPath boundaryPath = new GraphicsPath())
                            {
                                CustomBorder border = item as CustomBorder;
                                System.Drawing.Point[] points = new System.Drawing.Point[border.PointArray.Length];
                                for (int index = 0; index < border.PointArray.Length; index++)
                                {
                                    points[index] = new System.Drawing.Point((int)Math.Round(border.PointArray[index].X, 0, MidpointRounding.AwayFromZero), (int)Math.Round(border.PointArray[index].Y, 0, MidpointRounding.AwayFromZero));
                                }

                                boundaryPath.AddPolygon(points);

                                using (System.Drawing.Region region = new System.Drawing.Region(boundaryPath))
                                {
                                    // The cell rectangle is cut down to its part inside the
                                    // polygon; any non-empty remainder, even a thin strip along
                                    // the cell edge, selects the cell.
                                    region.Intersect(innerPolygonPath);

                                    // Cells already selected are never toggled off here, so a
                                    // polygon only adds to the selection.
                                    using (System.Drawing.Graphics g = form.CreateGraphics())
                                    {
                                        // direct take
                                        if (!region.IsEmpty(g) && !border.IsSelected)
                                        {
                                            this.border_MouseLeftButtonDown(border, null);
                                        }
                                    }
                                }

                                // step2
                                if (hidAreaSelectionList != null && border.IsSelected)
                                {
                                    // Every selected cell is listed, including those selected
                                    // before this polygon.
                                    hidAreaSelectionList.Add(new KeyValuePair<MaskAreaDetailRowT, MaskAreaDetailColumnT>(border.MaskAreaRow, border.MaskAreaColumn));
                                }
                            }
                        }
                    }
                }

                // 現在イメージのビューサイズ取得
                ViewModel.EnlargeThumbnailViewModel hidVm = this.DataContext as ViewModel.EnlargeThumbnailViewModel;
                // The copy keeps the Clear in InitPoint below from emptying the list GraphDataMgr
                // receives. The canvas size goes along with the resolution, and canvas_SizeChanged
                // drops this data once that size changes.
                var pointList = new List<PointData>(m_GraphPointList);
                GraphDataMgr.Instance.AddGraphData(
                    pointList, hidAreaSelectionList, (H264SizeT)hidVm.LiveResolution.Value.Key, m_GraphCanvas.ActualWidth, m_GraphCanvas.ActualHeight);

                // 白平衡マニュアル遮罩
                var activeCgi = GraphDataMgr.Instance.GetActiveCgiReq();
                // The active request type decides which page flag reports the finished graph;
                // other types set neither.
                if (activeCgi == CgiReqT.BLCMASK)
                {
                    hidVm.PictureQualityAdjustmentPageViewModel.IsSuperDynamicGraphFinished = true;
                }
                else if (activeCgi == CgiReqT.MASKAREA_WB_16)
                {
                    hidVm.PictureQualityAdjustmentPageViewModel.IsWhiteBalanceGraphFinished = true;
                }

                // Keeps the outline but drops markers and state; the remaining lines then make
                // IsGraphExists refuse new polygons.
                InitPoint(false);
            }
            catch (Exception ex)
            {
                // Errors, including a missing view model or resolution, are logged and the drawing
                // state is left as it was.
                LogHelper.WriteLogError(ex);
            }
        }

        private Tuple<int, int> GetRealColumnRowCount()
        {
            int column = 0;
            int row = 0;
            // Holds true when the image is not rotated by 90 or 270 degrees, whatever its name
            // suggests.
            var hidIsImageRotate90And270 = !CameraDataRes.IsImageRotate90And270();
            var hidModeRatio = ImageModeInfoMgrBase.Instance.GetCurrentImageModeRatio();
            // 4:3 gives 14 columns by 10 rows unrotated and 10 by 14 rotated; 16:9 gives 19 by 10
            // or 10 by 19.
            if (hidModeRatio == ImageRatioT.Ratio4_3)
            {
                if (hidIsImageRotate90And270)
                {
                    column = 14;
                    row = 10;
                }
                else
                {
                    column = 10;
                    row = 14;
                }
            }
            else if (hidModeRatio == ImageRatioT.Ratio16_9)
            {
                if (hidIsImageRotate90And270)
                {
                    column = 19;
                    row = 10;
                }
                else
                {
                    column = 10;
                    row = 19;
                }
            }

            // Any other ratio leaves both counts at 0, and CreateMainGrid then builds only its two
            // end bands.
            return new Tuple<int, int>(column, row);
        }

        /// <summary>
        /// UpperSquaresで左右反転、上下反転しない元に表示すると座標を再計算する必要があります
        /// </summary>
        private int GetRealRowIndex(bool isImageRotate90And270, int rowIndex, int columnIndex)
        {
            // CreateImageGrid passes its loop indices with the names swapped: unrotated the grid
            // row is the inner loop index, rotated it is the outer one.
            if (!isImageRotate90And270)
            {
                return rowIndex;
            }

            return columnIndex;
        }

        /// <summary>
        /// UpperSquaresで左右反転、上下反転しない元に表示すると座標を再計算する必要があります
        /// </summary>
        private int GetRealColumnIndex(bool isImageRotate90And270, int rowMax, int rowIndex, int columnIndex)
        {
            // Unrotated, the grid column is the outer loop index.
            if (!isImageRotate90And270)
            {
                return columnIndex;
            }

            // Rotated, columns are counted back from rowMax: with rowMax 5, inner index 1 gives
            // column 4, so the first enum row lands in the rightmost column.
            return rowMax - rowIndex;
        }

        /// <summary>
        /// エリア選択する時のイメージ処理
        /// </summary>
        /// <param name="sender">
        /// The sender.
        /// </param>
        /// <param name="e">
        /// The e.
        /// </param>
        private void border_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            // Toggles the cell between selected and clear. InitBorderSelectedStatus and
            // GraphProcess call it with null event args, which are never read.
            if (sender is CustomBorder)
            {
                CustomBorder border = sender as CustomBorder;
                if (border.IsSelected)
                {
                    // 白に変更
                    border.Background = new SolidColorBrush(Colors.Transparent);
                    border.IsSelected = false;
                }
                else
                {
                    // 黄色に変更
                    border.Background = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#7FFFFFFF"));
                    border.IsSelected = true;
                }
            }
        }

        #endregion

        /// <summary>
        /// GridLinesVisibility
        /// </summary>
        public enum GridLinesVisibilityEnum
        {
            /// <summary>
            /// Row lines, column lines and the outer border.
            /// </summary>
            Both,
            /// <summary>
            /// Column lines and the outer border only.
            /// </summary>
            Vertical,
            /// <summary>
            /// Row lines and the outer border only.
            /// </summary>
            Horizontal,
            /// <summary>
            /// Matches no branch in OnRender, so nothing is drawn, not even the outer border.
            /// </summary>
            None
        }
    }
}
