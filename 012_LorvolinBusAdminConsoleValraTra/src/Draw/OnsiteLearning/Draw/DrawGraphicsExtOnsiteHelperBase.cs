using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Draw
{
    /// <summary>
    ///  繪圖元件擴充處理實現抽像類
    /// </summary>
    public abstract class DrawGraphicsExtOnsiteHelperBase
    {
        /// <summary>
        /// GetDrawModel reads only element 1 of this array, and its value decides whether drawing,
        /// resizing, moving and auto-correction act at all. This class never writes either element,
        /// so its contents come entirely from outside this class.
        /// </summary>
        protected readonly DrawModelEnum[] DrawModelRes = new DrawModelEnum[2];

        /// <summary>
        /// 起始點誤差範圍
        /// </summary>
        protected readonly int Offset = 10;

        /// <summary>
        /// SetGraphicsColor sets this flag and ReDrawRect reads and then clears it. While it is
        /// true, ReDrawRect also redraws the current category instead of skipping it.
        /// </summary>
        private bool IsChangeColor;

        /// <summary>
        /// 是否重設大小
        /// </summary> 
        protected bool ResetProcess = true;

        /// <summary>
        /// 是否有鎖定到選取的區域
        /// </summary>
        protected bool IsLock = false;

        /// <summary>
        /// 是否可以放大縮小
        /// </summary>
        protected bool IsZoom;

        /// <summary>
        /// 是否為放大縮小
        /// </summary>
        protected bool IsZoomLock;

        /// <summary>
        /// 移動圖形的起始點
        /// </summary>
        protected Point MoveStartPos;

        /// <summary>
        ///  目前已選取的計數器
        /// </summary>
        private int SelectedIndex = 0;

        /// <summary>
        /// 目前選取的圖形位置
        /// </summary>
        protected int SelectedGraphicsIndex = -1;

        /// <summary>
        /// 圖形操作選取的外框距離
        /// </summary>
        private int EllipseOffset = 5;

        ////AI 與Simulation圖片邊界

        private int ImageMargin = 30;

        /// <summary>
        /// Height in pixels of every icon Label built here: the AI icon, the simulation icon, the
        /// "New" tag and the delete button. The icon labels sit ImageMargin pixels above the
        /// rectangle's top edge.
        /// </summary>
        private int ImageHeight = 25;

        /// <summary>
        /// 選過的區域
        /// </summary>
        protected bool IsHide;

        /// <summary>
        /// ShowAiGraphics sets this flag. SetRectPoints(dictionary) uses it to decide whether the
        /// AI category is drawn and which path each rectangle takes, and then resets it to false at
        /// the end, so it has to be set again before each load.
        /// </summary>
        protected bool IsShowAI;
        /// <summary>
        /// Icons are drawn for AI rectangles only when both this flag and IsShowAI are true;
        /// EditAiGraphcsData checks the two together.
        /// </summary>
        protected bool IsShowAIIcon;

        /// <summary>
        /// 區域組，有重疊時
        /// </summary>
        private Dictionary<CategoryEnum, List<int>> SelectedAreaByPoint = new Dictionary<CategoryEnum, List<int>>();

        /// <summary>
        /// 捨棄一個點再判斷是否有包含收到的命中點，做半重疊判斷
        /// </summary>
        private int SelectNextIndex = -1;

        /// <summary>
        /// 滑鼠單雙click參數
        /// </summary>
        protected int MouseClick = 0;

        /// <summary>
        /// 畫框list
        /// </summary>
        protected bool IsMouseDown;

        protected bool MouseButtonRelease;

        /// <summary>
        /// 是否正在繪製或拖拉圖形
        /// </summary>
        protected bool IsRec;

        /// <summary>
        /// 繪製圖形的起始點
        /// </summary>
        protected Point PosStart;

        /// <summary>
        /// 繪圖元件摧毀後執行
        /// </summary>
        public virtual void Unloaded() { }

        /// <summary>
        /// 滑鼠鬆開事件
        /// </summary>
        public abstract void MouseUp(object sender, MouseButtonEventArgs e);

        /// <summary>
        /// 滑鼠按下事件
        /// </summary>
        public abstract void MouseDown(object sender, MouseButtonEventArgs e);

        /// <summary>
        /// 滑鼠移動事件
        /// </summary>
        public abstract void MouseMove(object sender, MouseEventArgs e);

        #region properties 屬性

        /// <summary>
        /// Category currently being edited. RectData normally points at
        /// RectDataGroup[CategoryColor], and SetGraphicsColor changes the two together.
        /// SelectedRectDataGraphics can switch it to the category of a clicked rectangle while it
        /// cycles through overlapping hits.
        /// </summary>
        public CategoryEnum CategoryColor { get; protected set; }
        /// <summary>
        /// One array per category, built by SetDataGroup with DrawGraphicsCount entries each. Area
        /// values map to slots by subtracting one, so area 3 lives at index 2; every lookup here
        /// does (int)areaId - 1.
        /// </summary>
        protected Dictionary<CategoryEnum, RectangleInfoData[]> RectDataGroup { get; set; }
        /// <summary>
        /// Holds a reference to one of the RectDataGroup arrays, not a copy, so a write through
        /// RectData[i] changes the group entry directly. Any method that repoints it must point it
        /// back at the CategoryColor array, otherwise later calls index the wrong category.
        /// </summary>
        protected RectangleInfoData[] RectData { get; set; }
        /// <summary>
        /// Length of every category array, and also the cap compared against the count of existing
        /// non-AI rectangles summed over all categories. Once that count reaches this value,
        /// drawing and AI promotion stop.
        /// </summary>
        protected int DrawGraphicsCount { get; set; }
        /// <summary>
        /// Reference mouse position for a resize. RectZoom measures each step from it and then
        /// moves it to the current mouse position, so deltas add up step by step. (0,0) means
        /// unset, and the first drag move fills it in.
        /// </summary>
        protected Point ZoomStartPoint { get; set; }
        /// <summary>
        /// Target for every shape added or removed. Its CanvasWidth and CanvasHeight define canvas
        /// space for all conversions, clamping and auto-correction.
        /// </summary>
        public OnsiteCanvas OnsiteCanvas { get; set; }
        /// <summary>
        /// When this flag is false, DrawRect copies the drawn positions into BaseStartPoint and
        /// BaseEndPoint. When it is true, the stored base points are left as they are.
        /// </summary>
        protected bool IsResetsize { get; set; }
        /// <summary>
        /// Supplies EnlargeWindow for the DPI queries in IsPointOffset and MoveGraphicsByRect, and
        /// FontSize14px for the numbered icon labels. The DPI paths read it without a null check.
        /// </summary>
        public EnlargeThumbnailViewModel ViewModel { get; set; }
        /// <summary>
        /// 目前繪圖操作模式
        /// </summary>
        protected DrawModelEnum SelectedMode { get; set; }

        /// <summary>
        /// 影像IO
        /// </summary>
        public string ImageId { get; set; }

        /// <summary>
        /// 模式切換
        /// </summary>
        protected OnsiteSimulationData SimulationData { get; set; }

        /// <summary>
        /// 圖像大小
        /// </summary>
        public Point ImageBaseSize { get; set; }

        /// <summary>
        /// 圖片是否有反向
        /// </summary>
        public bool ImageRotateHorizontalDirection { get; set; } = false;

        /// <summary>
        /// 自動校正
        /// </summary>
        public bool AutoCorrection { get; set; } = false;
        #endregion

        #region event 事件
        /// <summary>
        /// Raised with a SelectedGraphicsData object as the sender and an empty EventArgs. Area
        /// NOTHING means that nothing is selected.
        /// </summary>
        public event EventHandler<EventArgs> SelectedEvent;
        /// <summary>
        /// The sender is a boxed int. It is the slot index after a draw or drag ends, -1 when the
        /// selection is cleared, and the area number when an AI box is promoted.
        /// </summary>
        public event EventHandler<EventArgs> DrawOverEvent; 
        #endregion

        /// <summary>
        ///     圖像大小轉換到Ｃanvas大小 轉換
        /// </summary>
        /// <returns></returns>
        public Point ConversionPointToCanvas(Point point, bool refresh = false, OnsiteCanvas canvas = null)
        {
            // Canvas space is derived from a fixed 1920×1080 camera frame. For example, on a
            // 960×540 canvas the camera point (1920, 1080) maps to (960, 540).
            double imageWidth = 1920;
            double imageHeight = 1080;
            double x = 0;
            double y = 0;
            double top = 0;
            double canvasWidth;
            double canvasHeight;
            // An explicit canvas overrides OnsiteCanvas. The canvas size is read before the
            // refresh check, so OnsiteCanvas must be non-null even for a pass-through call when no
            // canvas is given.
            if (canvas != null)
            {
                canvasWidth = canvas.CanvasWidth;
                canvasHeight = canvas.CanvasHeight;
            }
            else
            {
                canvasWidth = OnsiteCanvas.CanvasWidth;
                canvasHeight = OnsiteCanvas.CanvasHeight;
            }

            // When refresh is false, the point is taken to be in canvas units already and is
            // returned unchanged.
            if (!refresh)
            {
                return point;
            }

            // An exception is swallowed and the partial result is returned. If the ratio lookup
            // throws after x has been computed, the result is (x, 0).
            try
            {
                x = (canvasWidth / imageWidth) * point.X;

                // With top fixed at 0, both branches scale Y the same way: a Y of 540 on a
                // 540-high canvas becomes 270.
                if (ImageRatioT.Ratio4_3.Equals(ImageModeInfoMgrBase.Instance.GetCurrentImageModeRatio(null)))//圖框為4:3的情況 
                {
                    y = (canvasHeight / imageHeight) * point.Y;
                }
                else
                {
                    y = (canvasHeight / imageHeight) * point.Y - top * (canvasHeight / imageHeight);
                }
            }
            catch (Exception) { }

            return new Point(x, y);
        }

        /// <summary>
        /// 繪圖元件大小轉換到ＣIP畫面座標
        /// </summary>
        /// <returns></returns>
        public Point ConversionPointToCamera(Point point)
        {
            // This is the inverse of ConversionPointToCanvas. On a 960×540 canvas, the canvas
            // point (480, 270) becomes (960, 540) in camera space.
            double imageWidth = 1920;
            double imageHeight = 1080;
            var x = (imageWidth / OnsiteCanvas.CanvasWidth) * point.X;
            var y = (imageHeight / OnsiteCanvas.CanvasHeight) * point.Y;
            // A point exactly on the right or bottom edge is pulled back by one, so a canvas X of
            // 960 gives 1919 instead of 1920. Values beyond the edge are not clamped.
            if (y == imageHeight) { y--; }
            if (x == imageWidth) { x--; }
            return new Point(x, y);
        }

        /// <summary>
        /// 滑鼠按下事件
        /// </summary>
        public void MouseDownEvent(MouseButtonEventArgs e)
        {
            // Raising IsMouseDown lets IsExists or MouseMoveGraphicsBySelected fire DrawOverEvent
            // once when the gesture ends. In rectangle-drawing mode, the first DrawRect(e) only
            // records PosStart.
            IsMouseDown = true;
            if (SelectedMode != DrawModelEnum.SELECTED)
            {
                // This branch checks SelectedMode, not GetDrawModel, so a press starts a rectangle
                // whenever the mode is DRAW_RECTANGLE.
                if (SelectedMode == DrawModelEnum.DRAW_RECTANGLE)
                {
                    DrawRect(e);
                }
            }
        }

        /// <summary>
        /// 重設繪圖元件大小
        /// </summary>
        public void ResetSize(bool isReDraw = true, bool resetProcess = true)
        {
            // InitBaseData is a hook that subclasses can override. It runs first here and in the
            // other entry points, before any data is read.
            InitBaseData();

            // IsResetsize is raised for the duration of the call, and every exit path below lowers
            // it again.
            IsResetsize = true;
            ResetProcess = resetProcess;
            if (null == OnsiteCanvas)
            {
                IsResetsize = false;
                return;
            }

            // Passing resetProcess false stores the flag and skips the re-projection entirely.
            if (ResetProcess == false)
            {
                IsResetsize = false;
                return;
            }

            // SetRectPoints, called inside this step, clears IsResetsize again before each
            // rectangle is drawn.
            ResetSizeByRect(isReDraw);

            IsResetsize = false;
        }

        /// <summary>
        /// Re-projects and redraws every existing rectangle in every category, including AI.
        /// Rectangles not yet marked IsResetSize are converted once from canvas to camera space and
        /// then drawn with isRefresh, which maps them back to canvas space; on a 960×540 canvas,
        /// (480, 270) goes to (960, 540) and back to (480, 270).
        /// </summary>
        public void ResetSizeByRect(bool isReDraw)
        {
            foreach (var item in RectDataGroup)
            {
                var rects = item.Value;
                for (int graphicsIndex = 0; graphicsIndex < rects.Length; graphicsIndex++)
                {
                    var isRefresh = false;
                    if (rects[graphicsIndex] != null && rects[graphicsIndex].IsExists)
                    {
                        // IsResetSize makes the canvas-to-camera conversion happen only once per
                        // rectangle. Rectangles already converted are passed on with isRefresh
                        // false, so their stored points are used as they are.
                        if (!rects[graphicsIndex].IsResetSize)
                        {
                            rects[graphicsIndex].BaseStartPoint = ConversionPointToCamera(rects[graphicsIndex].BaseStartPoint);
                            rects[graphicsIndex].BaseEndPoint = ConversionPointToCamera(rects[graphicsIndex].BaseEndPoint);
                            rects[graphicsIndex].StartPoint = ConversionPointToCamera(rects[graphicsIndex].StartPoint);
                            rects[graphicsIndex].EndPoint = ConversionPointToCamera(rects[graphicsIndex].EndPoint);
                            rects[graphicsIndex].IsResetSize = true;
                            isRefresh = true;
                            // Base points that are both at the origin were never recorded, so the
                            // converted current points take their place.
                            if (rects[graphicsIndex].BaseStartPoint == new Point(0, 0) && rects[graphicsIndex].BaseEndPoint == new Point(0, 0))
                            {
                                rects[graphicsIndex].BaseEndPoint = rects[graphicsIndex].EndPoint;
                                rects[graphicsIndex].BaseStartPoint = rects[graphicsIndex].StartPoint;
                            }
                        }
                        // The area enum is rebuilt from the slot, so slot 0 is redrawn as area
                        // value 1.
                        if (isReDraw)
                        {
                            SetRectPoints(item.Key, (DetectorDrawAreaEnum)(graphicsIndex + 1), rects[graphicsIndex].BaseStartPoint,
                                  rects[graphicsIndex].BaseEndPoint, isRefresh, rects[graphicsIndex].IsValidByCamera, true);
                        }
                    }
                }
            }

            // SetPointsByRect repointed RectData to each category it drew, so RectData is pointed
            // back at the active category here.
            if (RectDataGroup.ContainsKey(CategoryColor))
            {
                RectData = RectDataGroup[CategoryColor];
            }
        }

        /// <summary>
        /// 設定座標(依區域)畫到Ｃanvas
        /// </summary>
        public void SetRectPoints(CategoryEnum categoryEnum, DetectorDrawAreaEnum areaId, Point startPoint, Point endPoint, bool isRefresh, bool isValidByCamera = true, bool resetProcess = true)
        {
            // Per-area entry point. Clearing IsResetsize makes DrawRect record the drawn positions
            // as the new base points.
            InitBaseData();

            ResetProcess = resetProcess;

            // ResetProcess is stored for later readers but does not affect the drawing below.
            IsResetsize = false;
            SetPointsByRect(categoryEnum, areaId, startPoint, endPoint, isRefresh, isValidByCamera);
        }

        /// <summary>
        /// Copies GraphicsType and ShowScore from the incoming list into the AI slots by list
        /// position, not by Area, and tags each slot as AI. This runs before RemoveRectGraphics for
        /// the AI category, which keeps exactly these fields when it resets slots.
        /// </summary>
        private void EditAiRectData(KeyValuePair<CategoryEnum, List<RectInfoData>> rectData)
        {
            //初始化圖形
            RectangleInfoData[] rect = RectDataGroup[rectData.Key];


            // The category lookup above runs first, so the key must exist even when the list is
            // null. A list longer than the array raises IndexOutOfRangeException.
            if (rectData.Value == null) { return; }
            int nowGraphics = 0;
            foreach (var infoData in rectData.Value)
            {
                // Entry n always lands in slot n; the entry's own Area is not consulted.
                rect[nowGraphics].Category = CategoryEnum.AI;
                rect[nowGraphics].GraphicsType = infoData.GraphicsType;
                rect[nowGraphics].ShowScore = infoData.ShowScore;
                nowGraphics++;
            }
            RectDataGroup[rectData.Key] = rect;
        }

        /// <summary>
        /// Simulation path: the target is RectData, not a category chosen by key, and points are
        /// always converted from camera to canvas space. The caller stores the resulting array
        /// under the Blue category.
        /// </summary>
        private void SetRectPointsBySimulation(RectInfoData rectInfo)
        {
            InitBaseData();
            ResetProcess = true;
            // IsResetsize is set to true so that DrawRect keeps the base points set below. It is
            // not cleared here and stays true until another entry point resets it.
            IsResetsize = true;
            var graphicsIndex = (int)rectInfo.Area - 1;
            var startPos = ConversionPointToCanvas(rectInfo.StartPoint, true);
            var endPos = ConversionPointToCanvas(rectInfo.EndPoint, true);

            var rectangle = RectData[graphicsIndex];
            // Geometry is stored only when at least one point is away from the origin and the slot
            // is still free. An occupied slot keeps its stored base points, but it is still
            // redrawn at the new positions.
            if (!PointIsInit(rectInfo.StartPoint) || !PointIsInit(rectInfo.EndPoint))
            {
                if (rectangle.IsExists == false)
                {
                    rectangle.StartPoint = startPos;
                    rectangle.EndPoint = endPos;
                    rectangle.BaseStartPoint = startPos;
                    rectangle.BaseEndPoint = endPos;
                    rectangle.IsExists = true;
                }
            }
            // The display flags are copied every time, even when no geometry was stored;
            // EditSimulationData reads them during drawing.
            rectangle.GraphicsType = rectInfo.GraphicsType;
            rectangle.ShowScore = rectInfo.ShowScore;
            rectangle.IsShow = rectInfo.IsShow;
            rectangle.AddNewLabel = rectInfo.AddNewLabel;
            rectangle.ShowMultipleImage = rectInfo.ShowMultipleImage;
            rectangle.IsOnlyShowNumber = rectInfo.IsOnlyShowNumber;
            rectangle.LabelSwitchType = rectInfo.LabelSwitchType;
            RectData[graphicsIndex] = rectangle;
            // Only existing slots are drawn. An all-zero pair on a free slot leaves it invisible.
            if (RectData.Length > graphicsIndex && rectangle.IsExists)
            {
                DrawRect(startPos, endPos, graphicsIndex);
            }
        }

        /// <summary>
        /// 設定座標畫到Ｃanvas
        /// </summary>
        public void SetRectPoints(Dictionary<CategoryEnum, List<RectInfoData>> points)
        {
            // A null dictionary clears every category except AI, because RemoveRectGraphics skips
            // AI when no category is given.
            if (points == null)
            {
                RemoveRectGraphics(DetectorDrawAreaEnum.ALL, null);
                return;
            }

            // Categories are processed in descending CategoryEnum value, so lower-valued
            // categories are drawn last and end up later in the canvas child list.
            foreach (var rectData in points.OrderByDescending(pair => pair.Key))
            {
                // AI data is ignored unless ShowAiGraphics(true) was called before this load.
                if ((IsShowAI == false && rectData.Key == CategoryEnum.AI))
                {
                    continue;
                }
                else if (IsShowAI == true && rectData.Key == CategoryEnum.AI)
                {
                    // The AI fields are copied before the removal below, because
                    // RemoveRectGraphicsProcess keeps Category, ShowScore and GraphicsType only
                    // for AI slots.
                    EditAiRectData(rectData);
                }
                var rects = rectData.Value;
                // The category is cleared first, so the incoming list fully replaces what was
                // shown.
                RemoveRectGraphics(DetectorDrawAreaEnum.ALL, rectData.Key);
                foreach (var rect in rects)
                {
                    // Items take the normal path when AI display is on or the type is Unknow.
                    // Items with any other type take the simulation path, which writes into
                    // RectData whatever the dictionary key is.
                    if (IsShowAI == true || rect.GraphicsType == GraphicsTypeEnum.Unknow)
                    {
                        SetRectPoints(rectData.Key, rect.Area, rect.StartPoint, rect.EndPoint, true, true, true);
                    }
                    else
                    {
                        // If RectData has not been set up yet, it is created with one empty slot
                        // per incoming item.
                        if (RectData == null || RectData.Length == 0)
                        {
                            RectData = new RectangleInfoData[rects.Count];
                            for (var i = 0; i < rects.Count; i++)
                            {
                                RectData[i] = new RectangleInfoData();
                            }
                        }
                        // After each simulated rectangle, the whole RectData array is stored under
                        // the Blue key.
                        SetRectPointsBySimulation(rect);
                        RectDataGroup[CategoryEnum.Blue] = RectData;
                    }
                }
            }
            // AI display has to be requested again before the next load.
            IsShowAI = false;
        }

        /// <summary>
        /// 取得座標(依區域)
        /// </summary>
        public Dictionary<CategoryEnum, List<RectInfoData>> GetRectPoints(DetectorDrawAreaEnum areaId, CategoryEnum? categoryEnum)
        {
            // Returns rectangles in camera space, measured from the live shapes. With a null
            // category, every CategoryEnum value must be a key of RectDataGroup, otherwise the
            // indexer throws.
            InitBaseData();
            var response = new Dictionary<CategoryEnum, List<RectInfoData>>();
            if (categoryEnum == null)
            {
                // Each enum value gets a list in the response, possibly empty, so callers can
                // index any category.
                foreach (CategoryEnum cy in System.Enum.GetValues(typeof(CategoryEnum)))
                {

                    var rectData = RectDataGroup[cy];

                    var resultList = new List<RectInfoData>();

                    if (areaId == DetectorDrawAreaEnum.ALL)
                    {
                        // Areas 1 to 100 are probed in ascending order. GetPointsByRect returns a
                        // blank record for areas past the array end, so the result is ordered by
                        // area number.
                        for (int category = 1; category <= 100; category++)
                        {
                            var area = (DetectorDrawAreaEnum)category;

                            var categoryRectData = GetPointsByRect(area, rectData);

                            if (categoryRectData != null && categoryRectData.IsExists)
                            {
                                resultList.Add(categoryRectData);
                            }
                        }
                    }
                    else
                    {
                        // A single area yields at most one entry; a free slot adds nothing.
                        var categoryRectData = GetPointsByRect(areaId, rectData);
                        if (categoryRectData != null && categoryRectData.IsExists)
                        {
                            resultList.Add(categoryRectData);
                        }
                    }
                    response.Add(cy, resultList);
                }
            }
            else
            {
                // With a category given, the response holds exactly that one key.
                var rectData = RectDataGroup[categoryEnum.Value];

                var resultList = new List<RectInfoData>();

                if (areaId == DetectorDrawAreaEnum.ALL)
                {
                    for (int category = 1; category <= 100; category++)
                    {
                        var area = (DetectorDrawAreaEnum)category;

                        var categoryRectData = GetPointsByRect(area, rectData);

                        if (categoryRectData != null && categoryRectData.IsExists)
                        {
                            resultList.Add(categoryRectData);
                        }
                    }
                    response.Add(categoryEnum.Value, resultList);
                }
                else
                {
                    var categoryRectData = GetPointsByRect(areaId, rectData);
                    if (categoryRectData != null && categoryRectData.IsExists)
                    {
                        resultList.Add(categoryRectData);
                    }
                    response.Add(categoryEnum.Value, resultList);
                }
            }

            // The response dictionary is copied, but the lists inside are shared with the copy.
            return new Dictionary<CategoryEnum, List<RectInfoData>>(response);
        }

        public DrawModelEnum GetNowDrawMode()
        {
            return SelectedMode;
        }

        /// <summary>
        /// Only sets the flag; it takes effect at the next DrawRect, which then removes non-AI
        /// visuals without redrawing them.
        /// </summary>
        public void ShowOrHideDrawGraphics(bool isShow = true)
        {
            IsHide = !isShow;
        }

        /// <summary>
        /// Must be called before each SetRectPoints(dictionary) load, because that method resets
        /// IsShowAI afterwards.
        /// </summary>
        public void ShowAiGraphics(bool isShowAI, bool isShowAIIcon = false)
        {
            IsShowAI = isShowAI;
            IsShowAIIcon = isShowAIIcon;
        }

        /// <summary>
        /// 刪除圖形
        /// </summary>
        public void RemoveRectGraphics(DetectorDrawAreaEnum areaId, CategoryEnum? categoryEnum = null)
        {
            // ALL with no category clears every category except AI, for every area value. ALL with
            // a category also clears AI. A single area needs an explicit category, otherwise
            // nothing happens.
            if (areaId == DetectorDrawAreaEnum.ALL)
            {
                if (categoryEnum == null)
                {
                    // The enum loop includes ALL and NOTHING; RemoveRectGraphicsProcess returns
                    // early for both.
                    foreach (CategoryEnum cy in System.Enum.GetValues(typeof(CategoryEnum)))
                    {
                        if (cy != CategoryEnum.AI)
                        {
                            foreach (DetectorDrawAreaEnum dde in System.Enum.GetValues(typeof(DetectorDrawAreaEnum)))
                            {
                                RemoveRectGraphicsProcess(cy, dde);
                            }
                        }

                    }
                }
                else
                {
                    // Unlike the branch above, this branch also clears the AI category when it is
                    // named.
                    foreach (DetectorDrawAreaEnum dde in System.Enum.GetValues(typeof(DetectorDrawAreaEnum)))
                    {
                        RemoveRectGraphicsProcess(categoryEnum.Value, dde);
                    }
                }
            }
            else
            {
                // A single area with a null category falls through and removes nothing.
                if (categoryEnum != null)
                {
                    RemoveRectGraphicsProcess(categoryEnum.Value, areaId);
                }
            }
        }

        /// <summary>
        /// Takes every visual of one slot off the canvas and replaces the slot with a fresh
        /// RectangleInfoData. As a side effect, RectData is left pointing at this category, so
        /// callers that loop must restore it.
        /// </summary>
        private void RemoveRectGraphicsProcess(CategoryEnum categoryEnum, DetectorDrawAreaEnum areaId)
        {
            // ALL and NOTHING are not real slots; letting them through would produce an
            // out-of-range index.
            if (areaId == DetectorDrawAreaEnum.ALL || areaId == DetectorDrawAreaEnum.NOTHING) { return; }
            int graphicsIndex = (int)areaId - 1;
            if (!this.RectDataGroup.ContainsKey(categoryEnum)) { return; }
            var rects = RectDataGroup[categoryEnum];
            if (rects[graphicsIndex] != null)
            {
                if (rects[graphicsIndex].IsExists)
                {
                    // Visuals come off the canvas only for existing slots. A free slot is still
                    // replaced by a fresh object below.
                    OnsiteCanvas.Children.Remove(rects[graphicsIndex].Rectangle);
                    OnsiteCanvas.Children.Remove(rects[graphicsIndex].Text);
                    OnsiteCanvas.Children.Remove(rects[graphicsIndex].ImageLabel);
                    OnsiteCanvas.Children.Remove(rects[graphicsIndex].NewImageLabel);
                    if (rects[graphicsIndex].Ellipse != null)
                    {
                        foreach (System.Windows.Shapes.Ellipse ellipse in rects[graphicsIndex].Ellipse)
                        {
                            OnsiteCanvas.Children.Remove(ellipse);
                        }
                    }

                    // The line collections are enumerated without a null check, so they must be
                    // non-null for existing slots.
                    foreach (var item in rects[graphicsIndex].HorizontalLine)
                    {
                        OnsiteCanvas.Children.Remove(item);
                    }

                    foreach (var item in rects[graphicsIndex].VerticalLine)
                    {
                        OnsiteCanvas.Children.Remove(item);
                    }

                }
                // For AI slots the old object is kept so that its classification can be copied
                // onto the replacement.
                RectangleInfoData tempData = new RectangleInfoData();
                if (categoryEnum == CategoryEnum.AI)
                {
                    tempData = rects[graphicsIndex];
                }

                // The replacement carries only its category. For AI, Category, ShowScore and
                // GraphicsType survive, so a later AI redraw keeps its type and score.
                rects[graphicsIndex] = new RectangleInfoData(categoryEnum);
                if (categoryEnum == CategoryEnum.AI)
                {
                    rects[graphicsIndex].Category = tempData.Category;
                    rects[graphicsIndex].ShowScore = tempData.ShowScore;
                    rects[graphicsIndex].GraphicsType = tempData.GraphicsType;
                }
            }
            // Removal repoints RectData to the category it just edited.
            RectData = rects;

            RectDataGroup[categoryEnum] = RectData;

            // The slot is dropped from the overlap list so that click-cycling no longer lands on
            // it.
            if (SelectedAreaByPoint.ContainsKey(categoryEnum) && SelectedAreaByPoint[categoryEnum].Contains(graphicsIndex))
            {
                SelectedAreaByPoint[categoryEnum].Remove(graphicsIndex);
            }
        }

        /// <summary>
        /// The origin doubles as the "unset" value, so a real point at (0,0) is also treated as
        /// unset. Only an exact match on both coordinates counts.
        /// </summary>
        private bool PointIsInit(Point point)
        {
            if (point.X == 0 && point.Y == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Places or redraws one area of one category. Points are converted to canvas space only
        /// when isRefresh is true, and RectData is repointed to this category.
        /// </summary>
        private void SetPointsByRect(CategoryEnum categoryEnum, DetectorDrawAreaEnum areaId, Point startPoint, Point endPoint, bool isRefresh, bool isValidByCamera = true)
        {
            InitBaseData();
            var graphicsIndex = (int)areaId - 1;

            // With isRefresh false, the incoming points are used unchanged as canvas coordinates.
            var startPos = ConversionPointToCanvas(startPoint, isRefresh);
            var endPos = ConversionPointToCanvas(endPoint, isRefresh);
            // A null category array triggers InitRectDataGroup with no argument, which builds the
            // six default categories only when the whole group is null.
            if (RectDataGroup[categoryEnum] == null)
            {
                //圖形元件預設為1，開始繪圖後再增加
                InitRectDataGroup();
            }
            // RectangleInfoData is a reference type, so changes to rectangle below go straight
            // into the array slot.
            var rectangle = RectDataGroup[categoryEnum][graphicsIndex];
            RectData = RectDataGroup[categoryEnum];
            // Geometry is written only when at least one point is away from the origin and the
            // slot is free. An existing slot keeps its stored points but is redrawn at the new
            // positions.
            if (!PointIsInit(startPoint) || !PointIsInit(endPoint))
            {
                if (rectangle.IsExists == false)
                {
                    rectangle.StartPoint = startPos;
                    rectangle.EndPoint = endPos;
                    rectangle.BaseStartPoint = startPos;
                    rectangle.BaseEndPoint = endPos;
                    rectangle.IsExists = true;
                    rectangle.IsValidByCamera = isValidByCamera;
                }
            }
            // The length check keeps a slot past the array end from being drawn.
            if (RectDataGroup[categoryEnum].Length > graphicsIndex && rectangle.IsExists)
            {
                DrawRect(startPos, endPos, graphicsIndex);
            }
        }

        /// <summary>
        /// Resizes or creates an array to DrawGraphicsCount entries. Existing entries keep their
        /// positions, missing ones are filled with fresh objects of the given category, and extras
        /// are dropped; length 3 with a count of 5 keeps slots 0 to 2 and adds 3 and 4.
        /// </summary>
        private RectangleInfoData[] SetDataGroup(RectangleInfoData[] infoData, CategoryEnum categoryEnum)
        {
            if (infoData == null)
            {
                // A null input yields a fully populated array, so no slot is ever null after this
                // step.
                infoData = new RectangleInfoData[DrawGraphicsCount];
                for (int i = 0; i < DrawGraphicsCount; i++)
                {
                    infoData[i] = new RectangleInfoData(categoryEnum);
                }
            }
            else
            {
                // A new array is always built, so the input array itself is never modified.
                var newInfoData = new RectangleInfoData[DrawGraphicsCount];
                for (int i = 0; i < DrawGraphicsCount; i++)
                {
                    if (infoData.Length > i)
                    {
                        newInfoData[i] = infoData[i];
                    }
                    else
                    {
                        newInfoData[i] = new RectangleInfoData(categoryEnum);
                    }
                }
                infoData = newInfoData;
            }
            return infoData;
        }



        /// <summary>
        /// 繪圖到Canvas
        /// </summary>
        private void DrawRectToCanvas(Point startPos, Point endPos, int nowGraphics = -1)
        {
            // Live-preview drawing while the mouse drags. It does not apply IsHide, the simulation
            // styling or the AI icons, it tags the slot with CategoryColor, and of the new visuals
            // only the rectangle is added to the canvas.
            if (null == OnsiteCanvas)
            {
                return;
            }

            // With no index given, the target is the first free slot. If there is none, the
            // current selection is used, and if nothing is selected the drag draws nothing.
            if (nowGraphics < 0)
            {
                nowGraphics = GetNowRectData();
                if (nowGraphics < 0)
                {
                    // 取得現有GRAPHICS，如果也為-1，就看SELECT GRAPHICS
                    nowGraphics = SelectedGraphicsIndex;
                }


                if (nowGraphics < 0)
                {
                    return;
                }
            }

            // The previous preview shape and text are removed first, so every mouse move replaces
            // the shape instead of stacking new ones.
            var rectData = RectData[nowGraphics];
            OnsiteCanvas.Children.Remove(rectData.Rectangle);
            OnsiteCanvas.Children.Remove(rectData.Text);

            // Width and height are absolute values, so a drag in any direction gives a positive
            // size.
            var rectWidth = Math.Abs(startPos.X - endPos.X);
            var rectHeight = Math.Abs(startPos.Y - endPos.Y);

            rectData.Rectangle = new System.Windows.Shapes.Rectangle
            {
                Stroke = rectData.RectStrokeColor,
                StrokeThickness = rectData.StrokeThickness,
                Fill = new SolidColorBrush(DrawGraphicsConsts.TRANSPARENT_COLOR),
                Width = rectWidth,
                Height = rectHeight,
            };

            // The flag turns false if either axis runs backwards, and then both points are swapped
            // as a pair. Dragging from (100,200) to (50,250) places the shape at left 50, top 200
            // and stores StartPoint (50,250) and EndPoint (100,200); EditPoint later reorders Y.
            bool isLeftRIght = true;

            if (startPos.X < endPos.X)
            {
                System.Windows.Controls.Canvas.SetLeft(rectData.Rectangle, startPos.X);
            }
            else
            {
                System.Windows.Controls.Canvas.SetLeft(rectData.Rectangle, endPos.X);
                isLeftRIght = false;
            }
            if (startPos.Y < endPos.Y)
            {
                System.Windows.Controls.Canvas.SetTop(rectData.Rectangle, startPos.Y);
            }
            else
            {
                System.Windows.Controls.Canvas.SetTop(rectData.Rectangle, endPos.Y);
                isLeftRIght = false;
            }

            if (!isLeftRIght)
            {
                //當初始點不在左上時，作結束點與起始點置換
                var tt = startPos;
                startPos = endPos;
                endPos = tt;
            }

            rectData.StartPoint = startPos;
            rectData.EndPoint = endPos;

            // Base points follow the preview unless a resize pass is active.
            if (!IsResetsize)
            {
                rectData.BaseStartPoint = startPos;
                rectData.BaseEndPoint = endPos;
            }

            // A slot that already has an Index above -1 keeps it. Otherwise it gets one more than
            // the top of the lowest run of used numbers, as computed by GetMaxGraphicsNumber.
            int index = GetMaxGraphicsNumber() + 1;//目前元件最大值
            if (rectData.Index > -1)
            {
                index = rectData.Index;
            }
            else
            {
                rectData.Index = index;
            }
            rectData.Text = new System.Windows.Controls.Label
            {
                Content = index,
                Foreground = rectData.RectStrokeColor,
                FontSize = DrawGraphicsConsts.LabelFontSize,
                Margin = new Thickness(startPos.X, startPos.Y, 0, 0)
            };

            // The slot takes the active category during the drag, whichever array it belongs to.
            rectData.Category = CategoryColor;
            OnsiteCanvas.Children.Add(rectData.Rectangle);
        }

        /// <summary>
        /// Collects the Index of existing rectangles across all categories and returns the last
        /// number of the first consecutive run. Indexes 1, 2 and 4 give 2, so the next number is 3
        /// and fills the gap; no rectangles give 0.
        /// </summary>
        private int GetMaxGraphicsNumber()
        {
            int maxGraphicsNumber = 0;

            List<int> numList = new List<int>();
            int graphicsCount = 0;
            foreach (var item in RectDataGroup)
            {
                foreach (var rect in item.Value)
                {
                    // maxGraphicsNumber is still 0 during collection, so only indexes above 0 are
                    // collected.
                    if (rect.IsExists && rect.Index > maxGraphicsNumber)
                    {
                        numList.Add(rect.Index);
                        graphicsCount++;
                    }
                }
            }

            // Sorting puts duplicates side by side; a difference of 0 does not end the run, so 1,
            // 1, 2 still give 2.
            numList.Sort();
            for (int i = 0; i < numList.Count; i++)
            {
                if ((i == numList.Count - 1) || ((numList[i + 1] - numList[i]) > 1))
                {
                    maxGraphicsNumber = numList[i];
                    break;
                }
                else
                {
                    maxGraphicsNumber = numList[i];
                }
            }
            return maxGraphicsNumber;
        }

        /// <summary>
        /// Counts existing rectangles in every category except AI. It is compared against
        /// DrawGraphicsCount as a limit over all categories together, not per category.
        /// </summary>
        private int GetGraphicsNumber()
        {
            int graphicsNumber = 0;
            foreach (var item in RectDataGroup)
            {
                if (item.Key != CategoryEnum.AI)
                {
                    graphicsNumber += item.Value.Where(x => x.IsExists).Count();
                }
            }

            return graphicsNumber;
        }

        /// <summary>
        /// 取得目前圖形元件位置
        /// </summary>
        /// <returns></returns>
        private int GetNowRectData()
        {
            // Returns the first free slot in RectData, or -1. In rectangle-drawing mode the cap
            // applies across categories, so with DrawGraphicsCount 4 and two Blue plus two White
            // rectangles it returns -1 even if Blue has free slots.
            int index = -1;
            if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE && GetGraphicsNumber() >= DrawGraphicsCount)
            {
                return index;
            }
            foreach (var data in RectData)
            {
                index++;
                if (!data.IsExists)
                {
                    return index;
                }
            }

            // Every slot is occupied, so no new rectangle can start in this category.
            index = -1;
            return index;
        }

        /// <summary>
        /// 取得座標
        /// </summary>
        /// <returns></returns>
        private RectInfoData GetPointsByRect(DetectorDrawAreaEnum areaId, RectangleInfoData[] infoData)
        {
            // Measures the live shape, using Canvas.Left/Top plus Width/Height rather than the
            // stored fields, writes the canvas points back into the slot, and returns camera-space
            // values.
            int graphicsIndex = (int)areaId - 1;

            // An area past the array end gives a blank record instead of throwing; GetRectPoints
            // probes up to 100 areas and relies on this.
            if (infoData.Length <= graphicsIndex)
            {
                return new RectInfoData();
            }

            var rect = infoData[graphicsIndex];

            if (rect == null || !rect.IsExists)
            {
                return new RectInfoData { Area = areaId, IsExists = rect.IsExists };
            }

            var startX = System.Windows.Controls.Canvas.GetLeft(rect.Rectangle);
            var startY = System.Windows.Controls.Canvas.GetTop(rect.Rectangle);
            // Despite their names, width and height hold the right and bottom edges. On a 960×540
            // canvas, left 100, top 50, size 200×100 gives the canvas end point (300,150) and the
            // camera rectangle (200,100) to (600,300), 400 wide and 200 high.
            var width = Math.Abs(startX + rect.Rectangle.Width);
            var height = Math.Abs(startY + rect.Rectangle.Height);
            rect.StartPoint = new Point(startX, startY);
            rect.EndPoint = new Point(width, height);

            // Conversion happens after the canvas points are written back, so the slot keeps
            // canvas units and only the result is in camera units.
            var tempStartResult = ConversionPointToCamera(rect.StartPoint);
            var tempEndResult = ConversionPointToCamera(rect.EndPoint);
            var resultWidth = Math.Abs(tempStartResult.X - tempEndResult.X);
            var resultHeight = Math.Abs(tempStartResult.Y - tempEndResult.Y);

            // When the slot's Category is null, CategoryColor is used instead.
            return new RectInfoData
            {
                Area = areaId,
                StartPoint = tempStartResult,
                EndPoint = tempEndResult,
                X = tempStartResult.X,
                Y = tempStartResult.Y,
                Height = resultHeight,
                Width = resultWidth,
                IsExists = rect.IsExists,
                IsValidByCamera = rect.IsValidByCamera,
                CategoryEnum = rect.Category ?? this.CategoryColor,
                GraphicsType = rect.GraphicsType
            };
        }

        /// <summary>
        /// 取得選取到的範圍 回傳起始點和結束點
        /// </summary>
        /// <returns></returns>
        private Point[] GetSelectedRectPoint(int index)
        {
            // Returns the top-left and bottom-right corners from the live shape. If Canvas.Left or
            // Canvas.Top was never set, WPF returns NaN, which MouseMoveGraphicsBySelected checks
            // for.
            var startX = System.Windows.Controls.Canvas.GetLeft(RectData[index].Rectangle);
            var startY = System.Windows.Controls.Canvas.GetTop(RectData[index].Rectangle);
            var width = Math.Abs(startX + RectData[index].Rectangle.Width);
            var height = Math.Abs(startY + RectData[index].Rectangle.Height);
            var start = new Point(startX, startY);
            var end = new Point(width, height);
            return new Point[] { start, end };
        }

        /// <summary>
        /// 範圍計算
        /// 1.獲取起始位移和框選結束位移的差異範圍
        ///   並做加和減
        /// </summary>
        /// <returns></returns>
        private AngleEnum GetAngle(MouseEventArgs e)
        {
            // Classifies the pointer against the selected rectangle as center, one of four edges,
            // one of four corners, or nothing, using a tolerance of Offset (10) pixels.
            // SelectedGraphicsIndex must point to an existing slot.
            var endPoint2 = e.GetPosition(OnsiteCanvas);
            var points = GetSelectedRectPoint(SelectedGraphicsIndex);
            //左上角
            var startX = points[0].X;
            var startY = points[0].Y;

            //右下角
            var endX = points[1].X;
            var endY = points[1].Y;

            //移動時候的鼠標位置
            var mX = endPoint2.X;
            var mY = endPoint2.Y;

            AngleEnum result;
            bool inRect = false;
            // A pointer over the shape itself counts as CENTER. The fill is a transparent brush,
            // which still takes hits, so the edge tests below see only points just outside the
            // shape.
            if (RectData[SelectedGraphicsIndex].Rectangle.InputHitTest(e.GetPosition(RectData[SelectedGraphicsIndex].Rectangle)) != null)
            {
                return AngleEnum.CENTER;
            }
            // Quick filter: the pointer must lie within Offset of some corner coordinate on X or
            // on Y, otherwise the result is NOTHING.
            foreach (var t in points)
            {
                //移動時候的鼠標位置-起始點-框選結束
                var xInterval = Math.Abs(mX - t.X);
                var yInterval = Math.Abs(mY - t.Y);
                if (xInterval >= 0 && xInterval < Offset)
                {
                    inRect = true;
                    break;
                }
                else if (yInterval >= 0 && yInterval < Offset)
                {
                    inRect = true;
                    break;
                }
                else
                {
                    inRect = false;
                }
            }

            if (!inRect)
            {
                return AngleEnum.NOTHING;
            }

            // The order of these tests decides ties. For the rectangle (100,100)-(300,200), the
            // pointer (95,205) is LEFT_DOWN, (305,150) is RIGHT and (305,205) is RIGHT_DOWN,
            // because the right corners are tested before the right edge.
            if (Math.Abs(startX - mX) < Offset && Math.Abs(endY - mY) < Offset)
            {
                result = AngleEnum.LEFT_DOWN;
            }
            else if (Math.Abs(startX - mX) < Offset && Math.Abs(mY - startY) < Offset)
            {
                result = AngleEnum.LEFT_UP;
            }
            else if (Math.Abs(startX - mX) < Offset && startY <= mY && mY <= endY)
            {
                result = AngleEnum.LEFT;
            }
            else if (startX <= mX && mX <= endX && Math.Abs(startY - mY) < Offset)
            {
                result = AngleEnum.UP;
            }
            else if (startX <= mX && mX <= endX && Math.Abs(endY - mY) < Offset)
            {
                result = AngleEnum.DOWN;
            }
            else if (startX <= mX && Math.Abs(endY - mY) < Offset)
            {
                result = AngleEnum.RIGHT_DOWN;
            }
            else if (Math.Abs(endX - mX) < Offset && startY <= mY && mY <= endY)
            {
                result = AngleEnum.RIGHT;
            }
            else if (startX <= mX && Math.Abs(startY - mY) < Offset)
            {
                result = AngleEnum.RIGHT_UP;
            }
            else
            {
                result = AngleEnum.NOTHING;
            }

            return result;
        }

        /// <summary>
        /// 判斷滑鼠是否移動到文字框邊界
        /// </summary>
        /// <param name="e"></param>
        private void IsGraphicsBorder(MouseEventArgs e)
        {
            // Updates the hover angle, the cursor and IsZoom only in the DRAW_RECTANGLE and
            // LEARNING modes. IsZoom then makes a drag resize instead of move.
            if (GetDrawModel() != DrawModelEnum.DRAW_RECTANGLE && GetDrawModel() != DrawModelEnum.LEARNING)
            {
                return;
            }

            // The angle is stored on the slot. RectZoom reads it to choose the branch, and
            // SelectedRectDataGraphics reads it to keep an existing selection while resizing.
            RectData[SelectedGraphicsIndex].Angle = GetAngle(e);

            if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.LEFT || RectData[SelectedGraphicsIndex].Angle == AngleEnum.RIGHT)
            {
                OnsiteCanvas.Cursor = System.Windows.Input.Cursors.SizeWE;
                IsZoom = true;
            }
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.UP || RectData[SelectedGraphicsIndex].Angle == AngleEnum.DOWN)
            {
                OnsiteCanvas.Cursor = System.Windows.Input.Cursors.SizeNS;
                IsZoom = true;
            }
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.LEFT_DOWN || RectData[SelectedGraphicsIndex].Angle == AngleEnum.RIGHT_UP)
            {
                OnsiteCanvas.Cursor = System.Windows.Input.Cursors.SizeNESW;
                IsZoom = true;
            }
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.LEFT_UP || RectData[SelectedGraphicsIndex].Angle == AngleEnum.RIGHT_DOWN)
            {
                OnsiteCanvas.Cursor = System.Windows.Input.Cursors.SizeNWSE;
                IsZoom = true;
            }
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.CENTER)
            {
                OnsiteCanvas.Cursor = System.Windows.Input.Cursors.Cross;
                IsZoom = false;
            }
            else
            {
                OnsiteCanvas.Cursor = System.Windows.Input.Cursors.Arrow;
                IsZoom = false;
            }
        }

        /// <summary>
        /// 放大縮小
        /// </summary>
        /// <param name="e"></param>
        private void RectZoom(MouseEventArgs e)
        {
            // Moves the edge or corner named by the slot's Angle by the mouse delta since
            // ZoomStartPoint. A change is applied only if it leaves more than 5 pixels of width or
            // height. Most branches return on a rejected step without moving ZoomStartPoint, so
            // the delta keeps adding up until the step fits.
            RectangleInfoData c = RectData[SelectedGraphicsIndex];

            ////eventPos在螢幕上的位置，現在這行還是滑鼠左鍵按下時的位置
            var eventPos = e.GetPosition(OnsiteCanvas);

            // The end point is captured before any branch changes it; the right-side branches
            // build the new X from it.
            var old = c.EndPoint;

            Point oldStartPoint;
            Point oldEndPoint;
            Point calcPoint;

            //限制方框大小
            int graphicsSize = 5;

            //回去縮小或放大後的終端角點
            Point lastModifyPoint;

            // Example for LEFT: start X 100, end X 300, ZoomStartPoint X 110, mouse X 90 gives a
            // new start X of 80 and a width of 220.
            if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.LEFT)
            {
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                oldEndPoint = RectData[SelectedGraphicsIndex].EndPoint;
                calcPoint = new Point(oldStartPoint.X - (ZoomStartPoint.X - eventPos.X), oldStartPoint.Y); // x軸移動距離
                if (oldEndPoint.X - calcPoint.X > graphicsSize)
                {
                    RectData[SelectedGraphicsIndex].StartPoint = calcPoint;
                    RectData[SelectedGraphicsIndex].Rectangle.Width = (RectData[SelectedGraphicsIndex].EndPoint.X - RectData[SelectedGraphicsIndex].StartPoint.X);
                }
                else { return; }
            }
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.RIGHT)
            {
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                // Example for RIGHT: old end X 300, ZoomStartPoint X 290, mouse X 320 gives a new
                // end X of 330. Math.Abs keeps the value positive.
                lastModifyPoint = new Point(Math.Abs(old.X - (ZoomStartPoint.X - eventPos.X)), RectData[SelectedGraphicsIndex].EndPoint.Y);
                if ((lastModifyPoint.X - oldStartPoint.X > graphicsSize))
                {
                    RectData[SelectedGraphicsIndex].EndPoint = lastModifyPoint;
                    RectData[SelectedGraphicsIndex].Rectangle.Width = RectData[SelectedGraphicsIndex].EndPoint.X - RectData[SelectedGraphicsIndex].StartPoint.X;
                }
                else { return; }
            }
            //UP
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.UP)
            {
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                oldEndPoint = RectData[SelectedGraphicsIndex].EndPoint;
                // UP moves only the top edge, by the vertical mouse delta; the bottom edge stays
                // where it is.
                calcPoint = new Point(oldStartPoint.X, oldStartPoint.Y + (eventPos.Y - ZoomStartPoint.Y));

                if (oldEndPoint.Y - calcPoint.Y > graphicsSize)
                {
                    RectData[SelectedGraphicsIndex].StartPoint = new Point(oldStartPoint.X, oldStartPoint.Y + (eventPos.Y - ZoomStartPoint.Y));
                    RectData[SelectedGraphicsIndex].Rectangle.Height = RectData[SelectedGraphicsIndex].EndPoint.Y - RectData[SelectedGraphicsIndex].StartPoint.Y;
                }
                else { return; }
            }
            //DOWN
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.DOWN)
            {
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                oldEndPoint = RectData[SelectedGraphicsIndex].EndPoint;
                // DOWN moves the bottom edge; the check compares it against the unchanged top.
                calcPoint = new Point(oldEndPoint.X, oldEndPoint.Y + (eventPos.Y - ZoomStartPoint.Y));

                if (calcPoint.Y - oldStartPoint.Y > graphicsSize)
                {
                    RectData[SelectedGraphicsIndex].EndPoint = calcPoint;
                    RectData[SelectedGraphicsIndex].Rectangle.Height = RectData[SelectedGraphicsIndex].EndPoint.Y - RectData[SelectedGraphicsIndex].StartPoint.Y;
                }
                else { return; }
            }
            //LEFT_UP
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.LEFT_UP)
            {
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                calcPoint = new Point(oldStartPoint.X - (ZoomStartPoint.X - eventPos.X), oldStartPoint.Y + (eventPos.Y - ZoomStartPoint.Y));

                // w records that the width check passed. StartPoint moves only when both checks
                // pass, and this branch does not return on failure, so ZoomStartPoint still
                // advances.
                bool w = false;
                if (RectData[SelectedGraphicsIndex].EndPoint.X - calcPoint.X > graphicsSize)
                {
                    w = true;
                    RectData[SelectedGraphicsIndex].Rectangle.Width = RectData[SelectedGraphicsIndex].EndPoint.X - calcPoint.X;
                }
                if (RectData[SelectedGraphicsIndex].EndPoint.Y - calcPoint.Y > graphicsSize & w)
                {
                    w = true;
                    RectData[SelectedGraphicsIndex].Rectangle.Height = RectData[SelectedGraphicsIndex].EndPoint.Y - calcPoint.Y;
                }
                else
                {
                    w = false;
                }
                if (w)
                {
                    RectData[SelectedGraphicsIndex].StartPoint = calcPoint;
                }
            }
            //LEFT_DOWN
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.LEFT_DOWN)
            {
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                oldEndPoint = RectData[SelectedGraphicsIndex].EndPoint;
                // LEFT_DOWN first moves the left edge, then the bottom edge. A failure in either
                // step ends the call before ZoomStartPoint is updated.
                calcPoint = new Point(oldStartPoint.X - (ZoomStartPoint.X - eventPos.X), oldStartPoint.Y);
                if (oldEndPoint.X - calcPoint.X > graphicsSize)
                {
                    RectData[SelectedGraphicsIndex].StartPoint = calcPoint;
                    RectData[SelectedGraphicsIndex].Rectangle.Width = RectData[SelectedGraphicsIndex].EndPoint.X - RectData[SelectedGraphicsIndex].StartPoint.X;
                }
                else { return; }
                calcPoint = new Point(oldEndPoint.X, oldEndPoint.Y + (eventPos.Y - ZoomStartPoint.Y));
                if (calcPoint.Y - oldStartPoint.Y > graphicsSize)
                {
                    RectData[SelectedGraphicsIndex].EndPoint = calcPoint;
                    RectData[SelectedGraphicsIndex].Rectangle.Height = RectData[SelectedGraphicsIndex].EndPoint.Y - RectData[SelectedGraphicsIndex].StartPoint.Y;
                }
                else { return; }
            }
            //RIGHT_UP
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.RIGHT_UP)
            {
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                lastModifyPoint = new Point(Math.Abs(old.X - (ZoomStartPoint.X - eventPos.X)), RectData[SelectedGraphicsIndex].EndPoint.Y);
                if ((lastModifyPoint.X - oldStartPoint.X > graphicsSize))
                {
                    RectData[SelectedGraphicsIndex].EndPoint = lastModifyPoint;
                    RectData[SelectedGraphicsIndex].Rectangle.Width = RectData[SelectedGraphicsIndex].EndPoint.X - RectData[SelectedGraphicsIndex].StartPoint.X;
                }
                else { return; }

                // After the right edge is applied, the points are read again so the top-edge step
                // works from the updated rectangle.
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                oldEndPoint = RectData[SelectedGraphicsIndex].EndPoint;
                calcPoint = new Point(oldStartPoint.X, oldStartPoint.Y + (eventPos.Y - ZoomStartPoint.Y));
                if (oldEndPoint.Y - calcPoint.Y > graphicsSize)
                {
                    RectData[SelectedGraphicsIndex].StartPoint = new Point(oldStartPoint.X, oldStartPoint.Y + (eventPos.Y - ZoomStartPoint.Y));
                    RectData[SelectedGraphicsIndex].Rectangle.Height = RectData[SelectedGraphicsIndex].EndPoint.Y - RectData[SelectedGraphicsIndex].StartPoint.Y;
                }
                else { return; }
            }
            //RightDown
            else if (RectData[SelectedGraphicsIndex].Angle == AngleEnum.RIGHT_DOWN)
            {
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                lastModifyPoint = new Point(Math.Abs(old.X - (ZoomStartPoint.X - eventPos.X)), RectData[SelectedGraphicsIndex].EndPoint.Y);
                if ((lastModifyPoint.X - oldStartPoint.X > graphicsSize))
                {
                    RectData[SelectedGraphicsIndex].EndPoint = lastModifyPoint;
                    RectData[SelectedGraphicsIndex].Rectangle.Width = RectData[SelectedGraphicsIndex].EndPoint.X - RectData[SelectedGraphicsIndex].StartPoint.X;
                }
                else { return; }
                oldStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
                // The second step starts from lastModifyPoint, so the new right edge from the
                // first step is kept in the final end point.
                calcPoint = new Point(lastModifyPoint.X, lastModifyPoint.Y + (eventPos.Y - ZoomStartPoint.Y));
                if (calcPoint.Y - oldStartPoint.Y > graphicsSize)
                {
                    RectData[SelectedGraphicsIndex].EndPoint = calcPoint;
                    RectData[SelectedGraphicsIndex].Rectangle.Height = RectData[SelectedGraphicsIndex].EndPoint.Y - RectData[SelectedGraphicsIndex].StartPoint.Y;
                }
                else { return; }
            }
            // ZoomStartPoint advances here, so the next mouse move measures its delta from this
            // position.
            ZoomStartPoint = eventPos;
            var startPoint = RectData[SelectedGraphicsIndex].StartPoint;
            // Base points follow every applied resize, so a later ResetSize re-projects the
            // resized geometry.
            RectData[SelectedGraphicsIndex].BaseStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
            RectData[SelectedGraphicsIndex].BaseEndPoint = RectData[SelectedGraphicsIndex].EndPoint;
            System.Windows.Controls.Canvas.SetLeft(RectData[SelectedGraphicsIndex].Rectangle, startPoint.X);
            System.Windows.Controls.Canvas.SetTop(RectData[SelectedGraphicsIndex].Rectangle, startPoint.Y);
            RectData[SelectedGraphicsIndex].Text.Margin = new Thickness(RectData[SelectedGraphicsIndex].StartPoint.X, RectData[SelectedGraphicsIndex].StartPoint.Y, 0, 0);
            // Handles and the delete button are rebuilt at the new corners.
            RectSelectStyle(SelectedGraphicsIndex);
        }

        /// <summary>
        /// 圖形縮放
        /// </summary>
        /// <param name="e"></param>
        private void GraphicsZoom(MouseEventArgs e)
        {
            // Resizing only happens in DRAW_RECTANGLE mode; in other modes a drag with IsZoom set
            // changes nothing.
            if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE)
            {
                RectZoom(e);
            }
        }

        /// <summary>
        /// Moving is limited to DRAW_RECTANGLE mode, the same as resizing.
        /// </summary>
        private void MoveGraphics(MouseEventArgs e)
        {
            if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE)
            {
                MoveGraphicsByRect(e);
            }
        }

        /// <summary>
        /// Checks whether a point, and optionally a bottom-right point, lies inside the canvas
        /// after DPI scaling. Passing -1 for right or bottom skips the second check.
        /// </summary>
        private bool IsPointOffset(double x, double y, double right = -1, double bottom = -1)
        {
            double canvasWidth = OnsiteCanvas.CanvasWidth;
            double canvasHeight = OnsiteCanvas.CanvasHeight;

            double mainDpi = DrawGraphicsUtils.GetMainDpi(this.ViewModel.EnlargeWindow);
            double visualDpi = System.Windows.Media.VisualTreeHelper.GetDpi(this.ViewModel.EnlargeWindow).PixelsPerDip;
            var tupleDpi = DrawGraphicsUtils.GetDpixRatio(this.ViewModel.EnlargeWindow);

            // The limits are scaled up by the visual DPI when the ratio from DrawGraphicsUtils is
            // above 1. A 960-wide canvas at 1.25 gives a limit of 1200.
            if (tupleDpi.Item1 > 1)
            {
                canvasWidth *= visualDpi;
                canvasHeight *= visualDpi;
                
            }

            // The limits are divided back down when the main DPI exceeds the visual one, so both
            // adjustments can apply and cancel out.
            if (mainDpi - visualDpi > 0)
            {
                canvasWidth /= visualDpi;
                canvasHeight /= visualDpi;
            }

            // The right and bottom check runs only when both values are given; either one out of
            // bounds rejects the move.
            if (right != -1 && bottom != -1)
            {
                if (right < 0 || right > canvasWidth || bottom < 0 || bottom > canvasHeight)
                {
                    return false;
                }
            }

            // The bounds are inclusive, so a point exactly on the canvas edge is accepted.
            if (x < 0 || x > canvasWidth || y < 0 || y > canvasHeight)
            {

                return false;
            }
            return true;
        }
        /// <summary>
        /// 移動圖像
        /// </summary>
        /// <param name="e"></param>
        private void MoveGraphicsByRect(MouseEventArgs e)
        {
            // Drags the selected rectangle by the mouse delta since MoveStartPos. A move is
            // rejected if any corner would leave the canvas, and MoveStartPos then stays put, so
            // the delta adds up until a position fits.
            if (RectData[SelectedGraphicsIndex] == null || !RectData[SelectedGraphicsIndex].IsExists)
            {
                return;
            }

            // The current Canvas.Left plus the mouse delta gives the new left edge. With left 100,
            // MoveStartPos X 200 and mouse X 215, the new left is 115.
            var left = (double)RectData[SelectedGraphicsIndex].Rectangle.GetValue(System.Windows.Controls.Canvas.LeftProperty) + (e.GetPosition(OnsiteCanvas).X - MoveStartPos.X);
            var top = (double)RectData[SelectedGraphicsIndex].Rectangle.GetValue(System.Windows.Controls.Canvas.TopProperty) + (e.GetPosition(OnsiteCanvas).Y - MoveStartPos.Y);
            // width and height hold the new right and bottom edges, taken from ActualWidth and
            // ActualHeight.
            var width = Math.Abs(left + RectData[SelectedGraphicsIndex].Rectangle.ActualWidth);
            var height = Math.Abs(top + RectData[SelectedGraphicsIndex].Rectangle.ActualHeight);

            var tupleDpix=   DrawGraphicsUtils.GetDpixRatio(this.ViewModel.EnlargeWindow);

            double nowdpix = tupleDpix.Item1;
            double actualWidth = width;
            double actualHeight = height;
            // The right and bottom edges are divided or multiplied by the DPI ratio, depending on
            // the second tuple item, before the bounds check.
            if (nowdpix > 1)
            {
                if (tupleDpix.Item2)
                {
                    actualWidth = width / nowdpix;
                    actualHeight = height / nowdpix;
                }
                else
                {
                    actualWidth = width * nowdpix;
                    actualHeight = height * nowdpix;
                }
            }

            if( !IsPointOffset(left, top, actualWidth, actualHeight)  ) { return; }


            RectData[SelectedGraphicsIndex].Rectangle.SetValue(System.Windows.Controls.Canvas.LeftProperty, left);
            RectData[SelectedGraphicsIndex].Rectangle.SetValue(System.Windows.Controls.Canvas.TopProperty, top);

            RectData[SelectedGraphicsIndex].Text.Margin = new Thickness(left, top, 0, 0);
            // Stored and base points follow the move, so a later GetRectPoints or ResetSize sees
            // the new position.
            RectData[SelectedGraphicsIndex].StartPoint = new Point(left, top);
            RectData[SelectedGraphicsIndex].EndPoint = new Point(width, height);
            RectData[SelectedGraphicsIndex].BaseStartPoint = RectData[SelectedGraphicsIndex].StartPoint;
            RectData[SelectedGraphicsIndex].BaseEndPoint = RectData[SelectedGraphicsIndex].EndPoint;
            RectSelectStyle(SelectedGraphicsIndex);

            // MoveStartPos advances only after an accepted move.
            MoveStartPos = e.GetPosition(OnsiteCanvas);
        }

        // 創建 Ellipse 對象為了判斷四個邊的調整區域
        private void RectSelectStyle(int index)
        {
            // Rebuilds the four corner handles from the stored StartPoint and EndPoint, not from
            // the shape's position. Each 8-pixel ellipse is shifted by EllipseOffset (5), so its
            // centre lands 1 pixel up and left of the corner.
            if (index < 0) { return; }
            // Old handles are removed first so that repeated moves do not leave stray handles
            // behind.
            if (RectData[index].Ellipse != null)
            {
                foreach (var ellipse in RectData[index].Ellipse)
                {
                    OnsiteCanvas.Children.Remove(ellipse);
                }
            }
            RectData[index].Ellipse = new List<System.Windows.Shapes.Ellipse>();
            // Corner order is top-left, top-right, bottom-left, bottom-right, assuming StartPoint
            // is the top-left corner.
            List<Point> Points = new List<Point>() {
                RectData[index].StartPoint,
                new Point(RectData[index].EndPoint.X,RectData[index].StartPoint.Y),
                new Point(RectData[index].StartPoint.X,RectData[index].EndPoint.Y),
                RectData[index].EndPoint,
            };
            foreach (var point in Points)
            {
                System.Windows.Shapes.Ellipse ellipse = new System.Windows.Shapes.Ellipse
                {
                    Stroke = RectData[index].RectStrokeColor,
                    Fill = RectData[index].RectStrokeColor,
                    Width = 8,
                    Height = 8
                };

                System.Windows.Controls.Canvas.SetLeft(ellipse, point.X - EllipseOffset);
                System.Windows.Controls.Canvas.SetTop(ellipse, point.Y - EllipseOffset);
                RectData[index].Ellipse.Add(ellipse);
                OnsiteCanvas.Children.Add(ellipse);
            }

            //刪除按鈕
            AddDeleteButtonProcess(RectData[index], index);
        }
        /// <summary>
        /// Clamps a point to the canvas. Only when both x and y are -1 is the mouse position used;
        /// (-20, 600) on a 960×540 canvas becomes (0, 540).
        /// </summary>
        private Point RectBorderProcess(MouseEventArgs e, double x = -1, double y = -1)
        {
            Point movePoint = new Point(x, y);
            if (x == -1 && y == -1)
            {
                movePoint = e.GetPosition(OnsiteCanvas);
            }
            if (movePoint.X < 0)
            {
                movePoint.X = 0;
            }
            if (movePoint.X > OnsiteCanvas.CanvasWidth)
            {
                movePoint.X = OnsiteCanvas.CanvasWidth;
            }
            if (movePoint.Y < 0)
            {
                movePoint.Y = 0;
            }
            if (movePoint.Y > OnsiteCanvas.CanvasHeight)
            {
                movePoint.Y = OnsiteCanvas.CanvasHeight;
            }

            return movePoint;
        }

        /// <summary>
        /// 是否存在
        /// </summary>
        /// <param name="exists"></param>
        private void IsExists(bool exists)
        {
            // Finishes a newly drawn rectangle in the first free slot. It is kept only when wider
            // than Offset (10 pixels); height is not checked, so 200×2 stays and 8×200 is
            // discarded.
            int dataIndex = GetNowRectData();
            double width = Math.Abs(RectData[GetNowRectData()].EndPoint.X - RectData[GetNowRectData()].StartPoint.X);
            if (dataIndex > -1 && width > Offset)
            {

                RectData[GetNowRectData()].IsExists = exists;
                // DrawOverEvent fires only if a mouse press started this gesture, and IsMouseDown
                // is cleared so it fires once.
                if ((DrawOverEvent != null) && (IsMouseDown == true))
                {
                    DrawOverEvent(dataIndex, new EventArgs());
                    IsMouseDown = false;
                }
                // ResetSize converts the new rectangle to camera space once, through its
                // IsResetSize flag, and redraws every category.
                ResetSize(true);// 避免有遺漏的範圍需要等比率判斷資料
            }
            else
            {

                // A rejected rectangle loses its shape and points, and the slot stays free for the
                // next drag.
                OnsiteCanvas.Children.Remove(RectData[GetNowRectData()].Rectangle);

                RectData[GetNowRectData()].StartPoint = new Point();
                RectData[GetNowRectData()].EndPoint = new Point();
                RectData[GetNowRectData()].Rectangle = new System.Windows.Shapes.Rectangle();

                RectData[GetNowRectData()].IsExists = false;
            }
        }
        /// <summary>
        ///  起始點和結束點校正
        /// </summary>
        private void EditPoint()
        {
            // Normalises the rectangle being drawn in the first free slot. Its points end up taken
            // from the live shape, so they are always top-left and bottom-right:
            // (50,250)-(100,200) becomes (50,200)-(100,250).
            int index = GetNowRectData();
            var data = RectData[index];
            if (data.EndPoint.Y < data.StartPoint.Y)
            {
                var temp = data.StartPoint;
                data.StartPoint = new Point(data.StartPoint.X, data.EndPoint.Y);
                data.EndPoint = new Point(data.EndPoint.X, temp.Y);
                data.BaseStartPoint = data.StartPoint;
                data.BaseEndPoint = data.EndPoint;
            }

            // The shape's position is authoritative; this overwrites whatever the swap above
            // produced.
            Point[] points = GetSelectedRectPoint(index);
            RectData[index].StartPoint = points[0];
            RectData[index].EndPoint = points[1];
            RectData[index].BaseStartPoint = points[0];
            RectData[index].BaseEndPoint = points[1];
        }

        /// <summary>
        /// 自動校正
        /// </summary>
        private void AutoCorrectionProcess(bool coerciveProcess = false, int nowGraphics = -1)
        {
            // Resizes a rectangle toward a default of 100×50 camera pixels, limited to half the
            // canvas on each axis, and keeps it centred and on the canvas. It runs when
            // AutoCorrection is on or the caller forces it.
            if (!AutoCorrection && !coerciveProcess)
            {
                return;
            }

            ///修正為寬要高兩倍，高為1/2，設定時判斷else 時判斷大於1/2幀方塊變成直的
            var defaultWidth = 100 / (1920 / OnsiteCanvas.CanvasWidth);
            var defaultHeight = 50 / (1080 / OnsiteCanvas.CanvasHeight);
            // aa keeps the caller's index, which is used only when no free slot and no selection
            // give a target.
            var aa = nowGraphics;
            if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE)
            {
                // Target choice: the first free slot, or the one before it when forced; a current
                // selection overrides both.
                nowGraphics = GetNowRectData();
                if (coerciveProcess && nowGraphics > 0)
                {
                    nowGraphics--;
                }
                if (SelectedGraphicsIndex > -1)
                {
                    nowGraphics = SelectedGraphicsIndex;
                }
                if (nowGraphics == -1 && aa == -1)
                {
                    return;
                }
                else if (nowGraphics < 0)
                {
                    nowGraphics = aa;
                }

                var data = RectData[nowGraphics];
                var canvasHeight = OnsiteCanvas.CanvasHeight;
                var canvasWidth = OnsiteCanvas.CanvasWidth;
                var measureHeight = data.Rectangle.Height;
                var measureWidth = data.Rectangle.Width;
                ////上下限給值
                if (measureHeight > (canvasHeight / 2))
                {
                    var maxHeight = (canvasHeight / 2);
                    var middle = Math.Abs(measureHeight - maxHeight) / 2;
                    data.StartPoint = new Point(data.StartPoint.X, data.StartPoint.Y + middle);
                    data.EndPoint = new Point(data.EndPoint.X, data.EndPoint.Y - middle);
                    data.BaseStartPoint = data.StartPoint;
                    data.BaseEndPoint = data.EndPoint;
                    data.Rectangle.Height = Math.Abs(data.EndPoint.Y - data.StartPoint.Y);
                    // Clearing IsResetSize makes the next ResetSize convert this rectangle to
                    // camera space again.
                    data.IsResetSize = false;
                }
                if (measureWidth > (canvasWidth / 2))
                {
                    var maxWidth = (canvasWidth / 2);
                    var middle = Math.Abs(measureWidth - maxWidth) / 2;
                    data.StartPoint = new Point(data.StartPoint.X + middle, data.StartPoint.Y);
                    data.EndPoint = new Point(data.EndPoint.X - middle, data.EndPoint.Y);
                    data.BaseStartPoint = data.StartPoint;
                    data.BaseEndPoint = data.EndPoint;
                    data.Rectangle.Width = Math.Abs(data.StartPoint.X - data.EndPoint.X);
                }
                measureWidth = data.Rectangle.Width;
                measureHeight = data.Rectangle.Height;

                // A rectangle taller than it is wide swaps the defaults, so the target becomes 25
                // wide and 50 high on a 960×540 canvas.
                if (measureWidth < measureHeight)
                {
                    double temp = defaultWidth;
                    defaultWidth = defaultHeight;
                    defaultHeight = temp;
                }

                // A narrow rectangle grows equally on both sides and is then shifted back inside
                // the canvas. Width 30 at X 100 on a 50 default becomes 90 to 140.
                if (measureWidth < defaultWidth)
                {
                    var gap = (defaultWidth - measureWidth) / 2;

                    data.StartPoint = new Point(data.StartPoint.X - gap, data.StartPoint.Y);
                    data.EndPoint = new Point(data.EndPoint.X + gap, data.EndPoint.Y);

                    var X = data.EndPoint.X;
                    if (X > canvasWidth)
                    {
                        gap = X - canvasWidth;
                        data.StartPoint = new Point(data.StartPoint.X - gap, data.StartPoint.Y);
                        data.EndPoint = new Point(data.EndPoint.X - gap, data.EndPoint.Y);
                    }

                    X = data.StartPoint.X;
                    if (X < 0)
                    {
                        gap = Math.Abs(X);
                        data.StartPoint = new Point(data.StartPoint.X + gap, data.StartPoint.Y);
                        data.EndPoint = new Point(data.EndPoint.X + gap, data.EndPoint.Y);
                    }

                    data.BaseStartPoint = data.StartPoint;
                    data.BaseEndPoint = data.EndPoint;
                    data.Rectangle.Width = Math.Abs(data.StartPoint.X - data.EndPoint.X);

                    data.IsResetSize = false;
                }
                // Height grows by half the gap upward and half downward. If the bottom would pass
                // the canvas, the overflow is taken off the downward growth and added to the
                // upward shift.
                if (measureHeight < defaultHeight)
                {
                    double gapSum = defaultHeight - measureHeight;

                    double gap = gapSum / 2;

                    data.StartPoint = new Point(data.StartPoint.X, data.StartPoint.Y - gap);
                    var Y = data.EndPoint.Y + gap;
                    if (Y > canvasHeight)
                    {
                        gapSum = canvasHeight - Y;
                        gap += gapSum;
                        data.StartPoint = new Point(data.StartPoint.X, data.StartPoint.Y - Math.Abs(gapSum));
                    }
                    data.EndPoint = new Point(data.EndPoint.X, data.EndPoint.Y + gap);

                    Y = data.StartPoint.Y;
                    if (Y < 0)
                    {
                        gap = Math.Abs(Y);
                        data.StartPoint = new Point(data.StartPoint.X, data.StartPoint.Y + gap);
                        data.EndPoint = new Point(data.EndPoint.X, data.EndPoint.Y + gap);
                    }

                    data.BaseStartPoint = data.StartPoint;
                    data.BaseEndPoint = data.EndPoint;
                    data.Rectangle.Height = Math.Abs(data.EndPoint.Y - data.StartPoint.Y);
                    data.IsResetSize = false;
                }
                // Only the rectangle shape is moved here; handles and labels follow when the
                // caller redraws.
                System.Windows.Controls.Canvas.SetLeft(data.Rectangle, data.StartPoint.X);
                System.Windows.Controls.Canvas.SetTop(data.Rectangle, data.StartPoint.Y);
                RectData[nowGraphics] = data;
            }
        }

        /// <summary>
        /// 初始化繪圖元件大小
        /// </summary>
        protected void InitRectDataGroup(CategoryEnum? categoryEnum = null)
        {
            // Builds the six known categories with DrawGraphicsCount fresh slots each when the
            // group is missing. Otherwise it resets just the named category, and with no category
            // given on an existing group it does nothing.
            if (RectDataGroup == null)
            {
                RectDataGroup = new Dictionary<CategoryEnum, RectangleInfoData[]>
                {
                        { CategoryEnum.AI, SetDataGroup(null,CategoryEnum.AI) },
                        { CategoryEnum.White, SetDataGroup(null,CategoryEnum.White) },
                        { CategoryEnum.Blue, SetDataGroup(null,CategoryEnum.Blue) },
                        { CategoryEnum.Green, SetDataGroup(null,CategoryEnum.Green) },
                        { CategoryEnum.Orange, SetDataGroup(null,CategoryEnum.Orange) },
                        { CategoryEnum.Yellow, SetDataGroup(null,CategoryEnum.Yellow) }
                };
            }
            else
            {
                if (categoryEnum != null)
                {
                    if (RectDataGroup.ContainsKey(categoryEnum.Value))
                    {
                        // Resetting a category replaces its array and its visuals are not removed
                        // from the canvas here, so call RemoveRectGraphics first if they are still
                        // shown.
                        RectDataGroup[categoryEnum.Value] = SetDataGroup(null, categoryEnum.Value);
                    }
                    else
                    {
                        RectDataGroup.Add(categoryEnum.Value, SetDataGroup(null, categoryEnum.Value));
                    }
                }
            }
        }

        private void PreviewMouseLeftButtonDownEventHandler(object sender, MouseButtonEventArgs e)
        {
        }

        /// <summary>
        /// AI檢視模式
        /// </summary>
        /// <param name="startPos"></param>
        /// <param name="rectangleInfo"></param>
        private void EditAiGraphcsData(Point startPos, ref RectangleInfoData rectangleInfo)
        {
            //AI檢視模式
            if (!IsShowAI || !IsShowAIIcon || rectangleInfo.GraphicsType == GraphicsTypeEnum.Unknow || rectangleInfo.Category == null || rectangleInfo.Category != CategoryEnum.AI)
            {
                // Only AI rectangles with a known type get an icon, and only while both AI display
                // and AI icons are on.
                return;
            }
            // Old icon and tag labels are removed before a new icon label is built ImageMargin
            // pixels above the rectangle.
            OnsiteCanvas.Children.Remove(rectangleInfo.ImageLabel);
            OnsiteCanvas.Children.Remove(rectangleInfo.NewImageLabel);
            rectangleInfo.ImageLabel = new System.Windows.Controls.Label
            {
                Height = ImageHeight,
                Background = new SolidColorBrush(System.Windows.Media.Colors.White),
                Margin = new Thickness(startPos.X, startPos.Y - ImageMargin, 0, 0)
            };
            if (rectangleInfo.GraphicsType == GraphicsTypeEnum.Body || rectangleInfo.GraphicsType == GraphicsTypeEnum.Upshot)
            {
                var person = Application.Current.FindResource(DrawGraphicsConsts.STYLE_PERSON) as Viewbox;
                rectangleInfo.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, person);
            }
            else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.Car)
            {
                var Car = Application.Current.FindResource(DrawGraphicsConsts.STYLE_CAR) as Viewbox;
                rectangleInfo.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, Car);
            }
            else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.Motorcycles)
            {
                var TwoWheeler = Application.Current.FindResource(DrawGraphicsConsts.STYLE_TWO_WHEELER) as Viewbox;
                rectangleInfo.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, TwoWheeler);
            }
            else
            {
                // Types other than person, car and two-wheeler show a bold digit from 1 to 5
                // instead of an icon.
                if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel1)
                {
                    rectangleInfo.ImageLabel.Content = "1";
                }
                else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel2)
                {
                    rectangleInfo.ImageLabel.Content = "2";
                }
                else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel3)
                {
                    rectangleInfo.ImageLabel.Content = "3";
                }
                else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel4)
                {
                    rectangleInfo.ImageLabel.Content = "4";
                }
                else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel5)
                {
                    rectangleInfo.ImageLabel.Content = "5";
                }
                rectangleInfo.ImageLabel.FontWeight = FontWeights.Bold;
                //fontsize
                if (this.ViewModel != null)
                {
                    rectangleInfo.ImageLabel.FontSize = this.ViewModel.FontSize14px;
                }
            }
            // The tag stores the slot Index. The click handler reads it back to find the AI
            // rectangle to copy.
            rectangleInfo.ImageLabel.SetValue(System.Windows.FrameworkElement.TagProperty, rectangleInfo.Index.ToString());
            rectangleInfo.ImageLabel.SetValue(System.Windows.FrameworkElement.CursorProperty, System.Windows.Input.Cursors.Hand);
            // Unsubscribing before subscribing keeps repeated redraws from attaching the handler
            // twice.
            rectangleInfo.ImageLabel.MouseLeftButtonDown -= ImageLabel_MouseLeftButtonDown;
            rectangleInfo.ImageLabel.MouseLeftButtonDown += ImageLabel_MouseLeftButtonDown;
            OnsiteCanvas.Children.Add(rectangleInfo.ImageLabel);
        }

        /// <summary>
        /// Clicking an AI icon copies that AI box into the active category at its lowest free area,
        /// auto-corrects its size, and reports the area through DrawOverEvent. Nothing happens once
        /// the rectangle count reaches DrawGraphicsCount.
        /// </summary>
        protected void ImageLabel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            var labelData = sender as Label;
            if (labelData != null)
            {

                if (GetGraphicsNumber() >= DrawGraphicsCount)
                {
                    return;
                }
                int labelIndex;
                // The tag is the AI slot index, and a value that fails to parse reads slot 0.
                int.TryParse(labelData.Tag.ToString(), out labelIndex);
                var aiInfo = RectDataGroup[CategoryEnum.AI][labelIndex];
                var allRect = GetRectPoints(DetectorDrawAreaEnum.ALL, CategoryColor);
                if (allRect.ContainsKey(CategoryColor))
                {
                    bool isUse = false;
                    DetectorDrawAreaEnum tempIndex = DetectorDrawAreaEnum.AreaId1;
                    // Existing areas come back in ascending order, so the first mismatch with a
                    // counter started at AreaId1 is the lowest gap. With the first, second and
                    // fourth areas used, the third is chosen; with no gap, the next value after
                    // the last is used.
                    foreach (var item in allRect[CategoryColor])
                    {
                        if (tempIndex != item.Area)
                        {
                            isUse = true;
                            labelIndex = (int)tempIndex;
                            break;
                        }
                        tempIndex += 1;
                    }
                    if (!isUse)
                    {
                        labelIndex = (int)tempIndex;
                    }
                }
                else
                {
                    labelIndex = 0;
                }

                // AI points are in canvas units, so they are converted to camera space here and
                // SetRectPoints maps them back with isRefresh true.
                SetRectPoints(CategoryColor, (DetectorDrawAreaEnum)labelIndex, ConversionPointToCamera(aiInfo.StartPoint),
                    ConversionPointToCamera(aiInfo.EndPoint), true);

                AutoCorrectionProcess(true, labelIndex - 1);
                DrawOverEvent?.Invoke(labelIndex, new EventArgs());
            }
        }

        /// <summary>
        /// 模式切換
        /// </summary>
        /// <param name="startPos"></param>
        /// <param name="rectangleInfo"></param>
        /// <returns></returns>
        private bool EditSimulationData(Point startPos, ref RectangleInfoData rectangleInfo)
        {
            //模式切換
            if (null == SimulationData)
            {
                // Without simulation data, drawing continues with the standard styling.
                return true;
            }

            // Unknow types keep the standard styling and always continue drawing.
            if (rectangleInfo.GraphicsType != GraphicsTypeEnum.Unknow)
            {

                OnsiteCanvas.Children.Remove(rectangleInfo.ImageLabel);
                OnsiteCanvas.Children.Remove(rectangleInfo.NewImageLabel);
                // With false positives hidden, onsite-switch rectangles whose type is NewLabel1 to
                // NewLabel5 are not drawn at all.
                if (SimulationData.IsShowFalsePositive == false && rectangleInfo.LabelSwitchType == LabelSwitchType.Onsite_switch)
                {
                    if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel1
                     || rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel2
                     || rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel3
                     || rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel4
                     || rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel5)
                    {
                        return false;
                    }
                }
                // A false return makes DrawRect stop before adding the shape, so the rectangle
                // disappears while its data stays.
                if (rectangleInfo.IsShow == false)
                {
                    return false;
                }
                // Simulation rectangles use the simulator blue stroke; numbered types are switched
                // to the standard blue below.
                rectangleInfo.Rectangle.Stroke = new SolidColorBrush(DrawGraphicsConsts.DRAW_SIMULATOR_BLUE);
                rectangleInfo.ImageLabel = new System.Windows.Controls.Label
                {
                    Height = ImageHeight,
                    Background = new SolidColorBrush(System.Windows.Media.Colors.White),
                    Margin = new Thickness(startPos.X, startPos.Y - ImageMargin, 0, 0)
                };
                rectangleInfo.Text.Content = rectangleInfo.ShowScore.ToString();
                if (rectangleInfo.GraphicsType == GraphicsTypeEnum.Body || rectangleInfo.GraphicsType == GraphicsTypeEnum.Upshot)
                {
                    var person = Application.Current.FindResource(DrawGraphicsConsts.STYLE_PERSON) as Viewbox;
                    rectangleInfo.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, person);
                    // Icon labels are built for every recognised type but added to the canvas only
                    // when IsShowIcon is set.
                    if (SimulationData != null && SimulationData.IsShowIcon)
                    {
                        OnsiteCanvas.Children.Add(rectangleInfo.ImageLabel);
                    }
                }
                else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.Car)
                {
                    var Car = Application.Current.FindResource(DrawGraphicsConsts.STYLE_CAR) as Viewbox;
                    rectangleInfo.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, Car);
                    if (SimulationData != null && SimulationData.IsShowIcon)
                    {
                        OnsiteCanvas.Children.Add(rectangleInfo.ImageLabel);
                    }
                }
                else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.Motorcycles)
                {
                    var TwoWheeler = Application.Current.FindResource(DrawGraphicsConsts.STYLE_TWO_WHEELER) as Viewbox;
                    rectangleInfo.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, TwoWheeler);
                    if (SimulationData != null && SimulationData.IsShowIcon)
                    {
                        OnsiteCanvas.Children.Add(rectangleInfo.ImageLabel);
                    }
                }
                else
                {
                    rectangleInfo.Rectangle.Stroke = new SolidColorBrush(DrawGraphicsConsts.DRAW_BLUE);
                    // Numbered labels appear only for the onsite or add-target switches, or when
                    // only numbers are requested.
                    if (rectangleInfo.LabelSwitchType == LabelSwitchType.Onsite_switch ||
                        rectangleInfo.LabelSwitchType == LabelSwitchType.Addtarget_switch ||
                        rectangleInfo.IsOnlyShowNumber)
                    {
                        if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel1)
                        {
                            rectangleInfo.ImageLabel.Content = "1";
                        }
                        else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel2)
                        {
                            rectangleInfo.ImageLabel.Content = "2";
                        }
                        else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel3)
                        {
                            rectangleInfo.ImageLabel.Content = "3";
                        }
                        else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel4)
                        {
                            rectangleInfo.ImageLabel.Content = "4";
                        }
                        else if (rectangleInfo.GraphicsType == GraphicsTypeEnum.NewLabel5)
                        {
                            rectangleInfo.ImageLabel.Content = "5";
                        }
                        rectangleInfo.ImageLabel.FontWeight = FontWeights.Bold;
                        //fontsize
                        if (this.ViewModel != null)
                        {
                            rectangleInfo.ImageLabel.FontSize = this.ViewModel.FontSize14px;
                        }
                        if (SimulationData != null && SimulationData.IsShowIcon)
                        {
                            OnsiteCanvas.Children.Add(rectangleInfo.ImageLabel);
                        }
                    }
                }
                // Lost-report rectangles with AddNewLabel get an icon chosen by LabelTarget, where
                // 1 is a person, 2 a car and anything else a two-wheeler, plus a "New" tag shifted
                // right by 20, 30 or 35 pixels to clear that icon.
                if (SimulationData != null && SimulationData.IsShowIcon && rectangleInfo.AddNewLabel && rectangleInfo.LabelSwitchType == LabelSwitchType.Lostreport_switch)
                {
                    var gap = 0;
                    OnsiteCanvas.Children.Remove(rectangleInfo.ImageLabel);
                    if (SimulationData.LabelTarget == 1)
                    {
                        var person = Application.Current.FindResource(DrawGraphicsConsts.STYLE_PERSON) as Viewbox;
                        rectangleInfo.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, person);
                        gap = 20;
                    }
                    else if (SimulationData.LabelTarget == 2)
                    {
                        var Car = Application.Current.FindResource(DrawGraphicsConsts.STYLE_CAR) as Viewbox;
                        rectangleInfo.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, Car);
                        gap = 30;
                    }
                    else
                    {
                        var TwoWheeler = Application.Current.FindResource(DrawGraphicsConsts.STYLE_TWO_WHEELER) as Viewbox;
                        rectangleInfo.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, TwoWheeler);
                        gap = 35;
                    }

                    OnsiteCanvas.Children.Add(rectangleInfo.ImageLabel);

                    // The "New" label is stored on the slot but is not added to the canvas in this
                    // method.
                    rectangleInfo.NewImageLabel = new System.Windows.Controls.Label
                    {
                        Height = ImageHeight,
                        FontWeight = FontWeights.Bold,
                        Background = new SolidColorBrush(System.Windows.Media.Colors.White),
                        Margin = new Thickness(startPos.X + gap, startPos.Y - ImageMargin, 0, 0),
                        Content = "New",
                    };
                }
            }
            return true;
        }

        /// <summary>
        /// 繪圖
        /// </summary>
        protected void DrawRect(Point startPos, Point endPos, int nowGraphics = -1)
        {
            // Main redraw of one slot in RectData. It removes the slot's old visuals, rebuilds the
            // rectangle and number label, applies simulation and AI styling, and adds the shape.
            // The target slot is chosen as in DrawRectToCanvas.
            if (null == OnsiteCanvas)
            {
                return;
            }


            if (nowGraphics < 0)
            {
                nowGraphics = GetNowRectData();
                if (nowGraphics < 0)
                {
                    //取得現有GRAPHICS，如果也為-1，就看SELECT GRAPHICS
                    nowGraphics = SelectedGraphicsIndex;
                }


                if (nowGraphics < 0)
                {
                    return;
                }
            }

            var rectData = RectData[nowGraphics];
            OnsiteCanvas.Children.Remove(rectData.Rectangle);
            OnsiteCanvas.Children.Remove(rectData.Text);
            // The icon label is left on the canvas for slots whose RectangCategory is AI.
            if (rectData.RectangCategory != CategoryEnum.AI)
            {
                OnsiteCanvas.Children.Remove(rectData.ImageLabel);
            }

            if (RectData[nowGraphics].Ellipse != null)
            {
                foreach (var ellipse in RectData[nowGraphics].Ellipse)
                {
                    OnsiteCanvas.Children.Remove(ellipse);
                }
            }
            // Hiding works by redrawing: old visuals are already removed, so a hidden non-AI
            // rectangle simply is not added back.
            if (IsHide == true && rectData.Category != CategoryEnum.AI)
            {
                return;
            }
            var rectWidth = Math.Abs(startPos.X - endPos.X);
            var rectHeight = Math.Abs(startPos.Y - endPos.Y);

            rectData.Rectangle = new System.Windows.Shapes.Rectangle
            {
                Stroke = rectData.RectStrokeColor,
                StrokeThickness = rectData.StrokeThickness,
                Fill = new SolidColorBrush(DrawGraphicsConsts.TRANSPARENT_COLOR),
                Width = rectWidth,
                Height = rectHeight,
            };
            // Setting Index to the slot makes the number label below show the slot position (0 for
            // the first slot), replacing the GetMaxGraphicsNumber value.
            rectData.Index = nowGraphics;
            // Simulation rules can cancel drawing; the slot's old visuals are already gone, so the
            // rectangle vanishes from the canvas.
            if (!EditSimulationData(startPos, ref rectData))
            {
                return;
            }
            EditAiGraphcsData(startPos, ref rectData);
            // The same corner ordering as in DrawRectToCanvas applies: the points are swapped as a
            // pair when either axis runs backwards.
            bool isLeftRIght = true;
            if (startPos.X < endPos.X)
            {
                System.Windows.Controls.Canvas.SetLeft(rectData.Rectangle, startPos.X);
            }
            else
            {
                System.Windows.Controls.Canvas.SetLeft(rectData.Rectangle, endPos.X);
                isLeftRIght = false;
            }
            if (startPos.Y < endPos.Y)
            {
                System.Windows.Controls.Canvas.SetTop(rectData.Rectangle, startPos.Y);
            }
            else
            {
                System.Windows.Controls.Canvas.SetTop(rectData.Rectangle, endPos.Y);
                isLeftRIght = false;
            }

            if (!isLeftRIght)
            {
                //當初始點不在左上時，作結束點與起始點置換
                var tt = startPos;
                startPos = endPos;
                endPos = tt;
            }

            rectData.StartPoint = startPos;
            rectData.EndPoint = endPos;

            // Base points are refreshed unless a resize pass has frozen them through IsResetsize.
            if (!IsResetsize)
            {
                rectData.BaseStartPoint = startPos;
                rectData.BaseEndPoint = endPos;
            }

            int index = GetMaxGraphicsNumber() + 1;//目前元件最大值
            if (rectData.Index > -1)
            {
                index = rectData.Index;
            }
            else
            {
                rectData.Index = index;
            }
            rectData.Text = new System.Windows.Controls.Label
            {
                Content = index,
                Foreground = rectData.RectStrokeColor,
                FontSize = DrawGraphicsConsts.LabelFontSize,
                Margin = new Thickness(startPos.X, startPos.Y, 0, 0)
            };

            //模擬器模式
            if (SimulationData != null && rectData.GraphicsType != GraphicsTypeEnum.Unknow)
            {
                rectData.Rectangle.Stroke = new SolidColorBrush(DrawGraphicsConsts.DRAW_SIMULATOR_BLUE);
                rectData.Text.Foreground = new SolidColorBrush(DrawGraphicsConsts.DRAW_SIMULATOR_BLUE);
                // For onsite-switch types NewLabel1 to NewLabel5, the matching entries 0 to 4 of
                // the switch arrays pick light blue when false positives are on and add-target is
                // off.
                if (rectData.LabelSwitchType == LabelSwitchType.Onsite_switch)
                {
                    bool isfalsepositive = false;
                    //設定邊框是否為淺藍色
                    if (rectData.GraphicsType == GraphicsTypeEnum.NewLabel1)
                    {
                        if (SimulationData.FalsepositiveSwitch[0] == true && SimulationData.AddtargetSwitch[0] == false)
                        {
                            isfalsepositive = true;
                        }
                    }
                    else if (rectData.GraphicsType == GraphicsTypeEnum.NewLabel2)
                    {
                        if (SimulationData.FalsepositiveSwitch[1] == true && SimulationData.AddtargetSwitch[1] == false)
                        {
                            isfalsepositive = true;
                        }
                    }
                    else if (rectData.GraphicsType == GraphicsTypeEnum.NewLabel3)
                    {
                        if (SimulationData.FalsepositiveSwitch[2] == true && SimulationData.AddtargetSwitch[2] == false)
                        {
                            isfalsepositive = true;
                        }
                    }
                    else if (rectData.GraphicsType == GraphicsTypeEnum.NewLabel4)
                    {
                        if (SimulationData.FalsepositiveSwitch[3] == true && SimulationData.AddtargetSwitch[3] == false)
                        {
                            isfalsepositive = true;
                        }
                    }
                    else if (rectData.GraphicsType == GraphicsTypeEnum.NewLabel5)
                    {
                        if (SimulationData.FalsepositiveSwitch[4] == true && SimulationData.AddtargetSwitch[4] == false)
                        {
                            isfalsepositive = true;
                        }
                    }
                    if (isfalsepositive)
                    {
                        rectData.Rectangle.Stroke = new SolidColorBrush(DrawGraphicsConsts.LIGHT_BLUE);
                        rectData.Text.Foreground = new SolidColorBrush(DrawGraphicsConsts.LIGHT_BLUE);
                    }
                }
                rectData.Text.Content = rectData.ShowScore.ToString();
                OnsiteCanvas.Children.Add(rectData.Text);
            }
            // Outside SELECTED mode the shape ignores hits, so clicks reach the canvas and start
            // new drawings. ImageToTop applies the same rule to every rectangle.
            if (SelectedMode != DrawModelEnum.SELECTED)
            {
                rectData.Rectangle.IsHitTestVisible = false;
            }
            OnsiteCanvas.Children.Add(rectData.Rectangle);
        }



        private void btDel_Click(object sender, RoutedEventArgs e)
        {
        }

        /// <summary>
        /// Only element 1 of DrawModelRes sets the drawing mode.
        /// </summary>
        protected DrawModelEnum GetDrawModel()
        {
            return DrawModelRes[1];
        }

        /// <summary>
        /// Hook called first by ResetSize, both SetRectPoints overloads, SetPointsByRect,
        /// SetRectPointsBySimulation and GetRectPoints; it does nothing here.
        /// </summary>
        protected virtual void InitBaseData()
        {
          
        }

        /// <summary>
        /// 是否有已存在選取區域
        /// </summary>
        /// <returns></returns>
        protected bool SelectedDataExists()
        {
            // Only in rectangle mode can something count as selected; the check covers RectData,
            // meaning the active category only.
            if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE)
            {
                return RectData.Where(x => x.IsSelected).Count() > 0;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Handles a drag that draws a new rectangle. It acts only when nothing is selected, a free
        /// slot exists and no selection lock is set. Returning true tells the caller the event was
        /// used for drawing.
        /// </summary>
        protected bool MouseMoveGraphicsByDraw(MouseEventArgs e)
        {
            //增加當有點擊一個元件時(沒放開滑鼠)，即使滑鼠游標不在元件上，但仍可重畫框。
            if (SelectedDataExists() == false && GetNowRectData() >= 0 && IsLock == false)
            {
                if (e.LeftButton == MouseButtonState.Pressed)
                {
                    // While the button is held, DrawRect(e) records the start point on the first
                    // move and redraws the preview on later ones.
                    if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE)
                    {
                        IsMouseDown = true;
                        DrawRect(e);
                        return true;
                    }
                }
                else if (e.LeftButton == MouseButtonState.Released)
                {
                    // Releasing after a drag finalises the rectangle in order: normalise the
                    // corners, auto-correct, then keep or discard it by width.
                    if (IsRec == true)
                    {
                        EditPoint();

                        AutoCorrectionProcess(false);
                        IsExists(true);
                        PosStart = default(Point);
                        IsRec = false;
                        return true;
                    }

                }
            }
            // Any call that does not draw clears the lock, so the lock set by a selection blocks
            // drawing for one move at most.
            IsLock = false;

            return false;
        }

        /// <summary>
        /// 選取繪圖元件(單once click)
        /// </summary>
        /// <param name="e"></param>
        protected void SelectedGraphics(MouseButtonEventArgs e)
        {
            // Single-click selection. A second click within the 10 ms timer window, or any click
            // outside SELECTED mode, resets the counter and is ignored.
            MouseClick++;

            // Each click starts its own timer, whose tick stops it and clears the click counter.
            var timer = new System.Windows.Threading.DispatcherTimer();
            timer.Interval = new TimeSpan(0, 0, 0, 0, 10);
            timer.Tick += (sender1, e1) =>
            {
                timer.IsEnabled = false;
                MouseClick = 0;
            };
            timer.IsEnabled = true;

            if (MouseClick > 1 || SelectedMode != DrawModelEnum.SELECTED)
            {
                MouseClick = 0;
                return;
            }

            if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE)
            {
                SelectedRectDataGraphics(e);
            }
            // A click that ends with nothing selected reports -1, so listeners can reset their
            // state.
            if (SelectedGraphicsIndex == -1)
            {
                //使用者點空白處代表未選任何座標畫面元素，做重設動作
                if (DrawOverEvent != null)
                {
                    DrawOverEvent(SelectedGraphicsIndex, new EventArgs());
                }
            }

        }

        /// <summary>
        /// The category must already be a key of RectDataGroup, otherwise the indexer throws. The
        /// flag makes the next ReDrawRect include this category.
        /// </summary>
        public void SetGraphicsColor(CategoryEnum categoryColor)
        {
            IsChangeColor = true;
            CategoryColor = categoryColor;
            RectData = RectDataGroup[categoryColor];
        }

        /// <summary>
        /// Moves one rectangle from one category to another, into the first free slot of the
        /// target, recolours it, redraws everything and shows it as the selected rectangle in the
        /// target category.
        /// </summary>
        public void ReplaceColor(DetectorDrawAreaEnum areaEnum, CategoryEnum srcColor, CategoryEnum toColor)
        {
            if (areaEnum == DetectorDrawAreaEnum.NOTHING || areaEnum == DetectorDrawAreaEnum.ALL)
            {
                return;
            }

            var srcData = RectDataGroup[srcColor];
            var toData = RectDataGroup[toColor];

            var rectData = srcData[(int)areaEnum - 1];

            if (rectData.IsExists == false)
            {
                return;
            }

            int index = 0;
            for (var i = 0; i < toData.Length; i++)
            {
                if (toData[i].IsExists == false)
                {
                    index = i;
                    break;
                }
            }

            // The object itself moves, so its shapes and points go with it; the source slot gets a
            // fresh empty object.
            rectData.ResetRectStrokeColor(toColor);
            rectData.Index = index;

            RectDataGroup[toColor][index] = rectData;

            srcData[(int)areaEnum - 1] = new RectangleInfoData(srcColor);

            RectDataGroup[srcColor] = srcData;

            // The redraw runs before the selection styling, so the styling below is not drawn
            // over.
            ReDrawRect();

            RectData = RectDataGroup[toColor];
            SelectedGraphicsIndex = index;
            var item = RectData[index];

            // Listeners receive the new slot as an area value (index + 1), with IsValidByCamera
            // false, the same as a click selection.
            SelectedEvent?.Invoke(new SelectedGraphicsData
            {
                Area = (DetectorDrawAreaEnum)(SelectedGraphicsIndex + 1),
                IsValidByCamera = false,
                RectInfoData = item,
                CategoryColor = CategoryColor
            }, new EventArgs());

            RectData = RectDataGroup[toColor];

            //更新繪圖為淺色
            OnsiteCanvas.Children.Remove(item.Rectangle);
            OnsiteCanvas.Children.Remove(item.Text);
            OnsiteCanvas.Children.Remove(item.ImageLabel);

            AddDeleteButtonProcess(item, index);

            RectSelectStyle(index);

            // The selected look is a dashed stroke 3 pixels wide, and IsSelected marks the slot
            // for SelectedDataExists.
            item.Rectangle.StrokeThickness = 3;
            item.Rectangle.Fill = new SolidColorBrush(DrawGraphicsConsts.TRANSPARENT_COLOR);
            item.Rectangle.StrokeDashArray = new DoubleCollection() { 3 };
            item.IsSelected = true;

            OnsiteCanvas.Children.Add(item.Rectangle);

            // Changing the colour at the end sets IsChangeColor, so the next ReDrawRect also
            // redraws this category.
            SetGraphicsColor(toColor);
        }
        /// <summary>
        /// 重繪圖
        /// </summary>
        public void ReDrawRect()
        {
            // Redraws every existing non-AI rectangle at its stored canvas points. The active
            // category is skipped unless IsChangeColor is set, which keeps its selection styling
            // intact.
            foreach (var item in RectDataGroup)
            {
                int index = 0;
                // DrawRect always draws from RectData, so RectData is pointed at each category
                // before its slots are drawn.
                RectData = item.Value;
                if (item.Key != CategoryEnum.AI)
                {
                    foreach (var value in item.Value)
                    {
                        if (IsChangeColor == false)
                        {
                            if (item.Key != CategoryColor)
                            {
                                if (value.IsExists)
                                {
                                    DrawRect(value.StartPoint, value.EndPoint, index);
                                }
                            }
                        }
                        else
                        {
                            if (value.IsExists)
                            {
                                DrawRect(value.StartPoint, value.EndPoint, index);
                            }
                        }
                        index++;
                    }
                    // RectData is pointed back at the active category after each category has been
                    // drawn.
                    RectData = RectDataGroup[CategoryColor];
                }

            }
            IsChangeColor = false;
        }

        /// <summary>
        /// Tries selection in each category in enum order, stopping at the first hit. If nothing is
        /// hit, the previous category is restored, although IsChangeColor stays set by the
        /// SetGraphicsColor calls.
        /// </summary>
        private void SlectedAllRectDataAndSetCategoryColor(MouseButtonEventArgs e)
        {
            var tempE = e;
            var tempColor = CategoryColor;
            foreach (CategoryEnum category in System.Enum.GetValues(typeof(CategoryEnum)))
            {
                SetGraphicsColor(category);
                SelectedRectDataGraphics(tempE);
                if (SelectedGraphicsIndex > -1)
                {
                    break;
                }
            }
            if (SelectedGraphicsIndex == -1)
            {
                CategoryColor = tempColor;
                RectData = RectDataGroup[tempColor];
            }
        }

        //刪除元件X號邏輯
        private void AddDeleteButtonProcess(RectangleInfoData selectedRect,int selectIndex)
        {
            // Places the delete "X" at the rectangle's top-right corner. If fewer than 25 pixels
            // remain to the canvas edge, it goes 25 pixels left of the rectangle instead: right
            // edge 950 on a 960 canvas puts it at left minus 25.
            if (!selectedRect.IsExists) { return; }
            // The delete button takes over the ImageLabel slot, so any AI or simulation icon on
            // this rectangle is removed.
            OnsiteCanvas.Children.Remove(selectedRect.ImageLabel);
            double remX = System.Windows.Controls.Canvas.GetLeft(selectedRect.Rectangle);
            double remY = System.Windows.Controls.Canvas.GetTop(selectedRect.Rectangle);
            double remWidth = Math.Abs(remX + selectedRect.Rectangle.Width);
            var image = Application.Current.FindResource(DrawGraphicsConsts.STYLE_REMOVE) as Viewbox;
            double left = remWidth;
            if ((OnsiteCanvas.CanvasWidth - remWidth) < 25)
            {
                left = remX - 25;
            }
            selectedRect.ImageLabel = new System.Windows.Controls.Label
            {
                Height = ImageHeight,
                Background = new SolidColorBrush(System.Windows.Media.Colors.White),
                Margin = new Thickness(left, remY, 0, 0)
            };
            // The tag is the area number (slot + 1), which the delete handler passes straight to
            // RemoveRectGraphics.
            selectedRect.ImageLabel.SetValue(System.Windows.FrameworkElement.TagProperty, (selectIndex + 1).ToString());
            selectedRect.ImageLabel.SetValue(System.Windows.Controls.ContentControl.ContentProperty, image);
            selectedRect.ImageLabel.SetValue(System.Windows.FrameworkElement.CursorProperty, System.Windows.Input.Cursors.Hand);
            selectedRect.ImageLabel.MouseLeftButtonDown -= DeleteImageLabel_MouseLeftButtonDown;
            selectedRect.ImageLabel.MouseLeftButtonDown += DeleteImageLabel_MouseLeftButtonDown;
            OnsiteCanvas.Children.Add(selectedRect.ImageLabel);
        }

        /// <summary>
        /// X刪除ImageLabel左滑鼠按鍵
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected void DeleteImageLabel_MouseLeftButtonDown(object sender, MouseButtonEventArgs e)
        {
            
            // Deletes the area named in the clicked label's tag from the active category at the
            // time of the click.
            var labelData = sender as Label;
            if (labelData != null)
            {
                if (labelData.Tag == null) { return; }
                int labelIndex;
                int.TryParse(labelData.Tag.ToString(), out labelIndex);
                RemoveRectGraphics((DetectorDrawAreaEnum)labelIndex,CategoryColor);
            }
        }

        /// <summary>
        /// 選擇繪圖元件個數
        /// </summary>
        /// <returns></returns>
        protected void SelectedRectDataGraphics(MouseButtonEventArgs e, int rectDataIndex = -1, bool isValidByCamera = true)
        {
            // Selects a rectangle from a click, or a given slot when rectDataIndex is set. It
            // hit-tests all non-AI rectangles, cycles through overlapping hits on repeated clicks,
            // then restyles the chosen one as selected and the rest as plain, and raises
            // SelectedEvent.
            bool isMove = false; // 用來判斷是否改變元件位置
            int dataIndex = -1;// 所點中的元件index
            double minArea = 0;// 所點中的元件Area
            IInputElement minPara = null;// 所點中的元件物件InputHitTest回傳值
            // A fresh hit map is built on every click: each category lists the slots under the
            // pointer.
            if (rectDataIndex == -1)
            {
                //檢測點擊區域是否有與滑鼠移動點吻合的區域
                SelectedAreaByPoint = new Dictionary<CategoryEnum, List<int>>();
                foreach (var item in RectDataGroup)
                {
                    if (item.Key != CategoryEnum.AI)
                    {
                        var categoryEnum = item.Key;
                        RectData = RectDataGroup[categoryEnum];
                        for (int index = 0; index < RectData.Length; index++)
                        {
                            if (RectData[index].IsExists || rectDataIndex != -1)
                            {
                                var para = RectData[index].Rectangle.InputHitTest(e.GetPosition(RectData[index].Rectangle));
                                if (para != null)
                                {
                                    if (!SelectedAreaByPoint.ContainsKey(categoryEnum))
                                    {
                                        SelectedAreaByPoint.Add(categoryEnum, new List<int> { index });
                                    }
                                    else
                                    {
                                        if (SelectedAreaByPoint.ContainsKey(categoryEnum) && !SelectedAreaByPoint[categoryEnum].Contains(index))
                                        {
                                            SelectedAreaByPoint[categoryEnum].Add(index);
                                        }
                                    }
                                    minPara = para;

                                    var rects = minPara as System.Windows.Shapes.Rectangle;
                                    // The smallest rendered area under the pointer wins, so
                                    // clicking inside a 50×50 box nested in a 200×100 one picks
                                    // the inner box (2500 against 20000).
                                    var area = rects.RenderedGeometry.Bounds.Width * rects.RenderedGeometry.Bounds.Height;
                                    if (minArea == 0 || minArea > area)
                                    {
                                        dataIndex = index;
                                        minArea = area;

                                    }
                                }
                                else if (SelectedAreaByPoint.ContainsKey(categoryEnum) && SelectedAreaByPoint[categoryEnum].Contains(index))
                                {
                                    SelectedAreaByPoint[categoryEnum].Remove(index);
                                }
                            }
                        }
                    }
                }
                RectData = RectDataGroup[CategoryColor];
            }
            else
            {
                dataIndex = rectDataIndex;
            }

            // While not resizing, SelectNextIndex steps through all hits across categories on
            // successive clicks. With Blue [2] and White [0], clicks give Blue 2, then White 0,
            // then wrap back to Blue 2. Each stop takes the first slot of that category.
            if (!IsZoom)
            {
                int total = 0;

                foreach (var item in SelectedAreaByPoint.Values)
                {
                    total += item.Count;
                }

                int nowindex = 0;
                bool isContinue = false;
                foreach (var item in SelectedAreaByPoint)
                {
                    if (isContinue)
                    {
                        break;
                    }
                    CategoryColor = item.Key;
                    foreach (var value in item.Value)
                    {
                        if (SelectNextIndex == total - 1)
                        {
                            SelectNextIndex = -1;
                            nowindex = 0;
                        }


                        if (nowindex > SelectNextIndex)
                        {
                            SelectNextIndex = nowindex;
                            // 依序點選重疊區域
                            dataIndex = item.Value[0];
                            isContinue = true;
                            nowindex++;
                            RectData = RectDataGroup[CategoryColor];
                            break;
                        }
                        nowindex++;
                    }
                }
            }
            // When the selected rectangle's edge or corner is under the pointer, the current
            // selection is kept and the cycling state is cleared, so a resize does not become a
            // reselect.
            if (SelectedGraphicsIndex != -1 &&
                RectData[SelectedGraphicsIndex].Angle != AngleEnum.NOTHING && RectData[SelectedGraphicsIndex].Angle != AngleEnum.CENTER)
            {
                dataIndex = SelectedGraphicsIndex;// 判斷如果已經被選中則按照舊
                SelectedAreaByPoint = new Dictionary<CategoryEnum, List<int>>();
                SelectedIndex = 0;
            }
            else if (SelectedAreaByPoint.ContainsKey(CategoryColor))
            {
                // Within the active category, SelectedIndex walks the hit list and wraps to 0 at
                // the end; this can override the choice made above.
                if (SelectedIndex >= SelectedAreaByPoint[CategoryColor].Count)
                {
                    SelectedIndex = 0;
                }
                if (SelectedAreaByPoint[CategoryColor].Count > 0)
                {
                    dataIndex = SelectedAreaByPoint[CategoryColor][SelectedIndex++];
                }
            }

            //重繪圖形
            IInputElement tempMinPara = minPara;
            minPara = null;
            // Restyles every slot of the active category. With no hit, the first existing slot
            // becomes dataIndex, but it is selected only if it has an active Angle.
            for (int index = 0; index < RectData.Length; index++)
            {
                if (RectData[index].IsExists || rectDataIndex != -1)
                {
                    if (rectDataIndex == -1)
                    {
                        if (dataIndex == -1)
                        {
                            dataIndex = index;
                        }
                        else if (index == dataIndex)
                        {
                            minPara = tempMinPara;
                        }
                    }
                    else
                    {
                        index = rectDataIndex;
                    }



                    // The select branch runs at most once per call, which isMove guards. It needs
                    // a valid slot that is either under the pointer or has an active edge angle,
                    // or an explicit index with isValidByCamera false.
                    if ((rectDataIndex > -1 && !isValidByCamera) ||
                        (!isMove && RectData[dataIndex].IsValidByCamera && (minPara != null || RectData[dataIndex].Angle != AngleEnum.NOTHING) && index == dataIndex))
                    {
                        //在此確認是否有RESET所有元件
                        foreach (var item in RectDataGroup)
                        {
                            int tempIndex = 0;
                            RectData = item.Value;
                            if (item.Key != CategoryEnum.AI)
                            {
                                foreach (var value in item.Value)
                                {
                                    if (value.IsExists)
                                    {
                                        if (item.Key != CategoryColor)
                                        {
                                            DrawRect(value.StartPoint, value.EndPoint, tempIndex);
                                        }
                                        else if (item.Key == CategoryColor && dataIndex != tempIndex)
                                        {
                                            DrawRect(value.StartPoint, value.EndPoint, tempIndex);
                                        }
                                    }
                                    tempIndex++;
                                }
                                RectData = RectDataGroup[CategoryColor];
                            }

                        }

                        minPara = null;
                        //左鍵按下時的滑鼠游標位置
                        if (rectDataIndex == -1)
                        {
                            // Recording the press position here gives MoveGraphicsByRect its first
                            // delta.
                            MoveStartPos = e.GetPosition(OnsiteCanvas);
                        }
                        isMove = true;
                        SelectedGraphicsIndex = dataIndex;
                        var selectedItem = RectData[dataIndex];

                        SelectedEvent?.Invoke(new SelectedGraphicsData
                        {
                            Area = (DetectorDrawAreaEnum)(SelectedGraphicsIndex + 1),
                            IsValidByCamera = false,
                            RectInfoData = selectedItem,
                            CategoryColor = CategoryColor
                        }, new EventArgs());

                        {
                            //更新繪圖為淺色
                            OnsiteCanvas.Children.Remove(selectedItem.Rectangle);
                            OnsiteCanvas.Children.Remove(selectedItem.Text);
                            OnsiteCanvas.Children.Remove(selectedItem.ImageLabel);

                            AddDeleteButtonProcess(selectedItem, dataIndex);

                            RectSelectStyle(dataIndex);

                            //顏色改變
                            selectedItem.Rectangle.StrokeThickness = 3;
                            selectedItem.Rectangle.Fill = new SolidColorBrush(DrawGraphicsConsts.TRANSPARENT_COLOR);
                            selectedItem.Rectangle.StrokeDashArray = new DoubleCollection() { 3 };
                            selectedItem.IsSelected = true;

                            OnsiteCanvas.Children.Add(selectedItem.Rectangle);
                        }
                    }
                    else if ((rectDataIndex > -1 && isValidByCamera == true) ||
                        ((minPara == null && RectData[index].IsValidByCamera) || (minPara != null && RectData[index].IsValidByCamera == false)))
                    {
                        RectData[index].IsValidByCamera = true; //UI模式以外，細部資料都為真

                        RectData[index].Angle = AngleEnum.NOTHING;

                        DrawRect(RectData[index].StartPoint, RectData[index].EndPoint, index);

                        RectData[index].IsSelected = false;

                        if (SelectedEvent != null)
                        {
                            if (minPara != null)
                            {
                                SelectedEvent(new SelectedGraphicsData
                                {
                                    Area = (DetectorDrawAreaEnum)(index + 1),
                                    IsValidByCamera = true,
                                    RectInfoData = RectData[index],
                                    CategoryColor = CategoryColor
                                }, new EventArgs());
                            }
                        }
                    }

                    // A live selection sets IsLock so that MouseMoveGraphicsByDraw does not start
                    // a new rectangle. Otherwise all drag and zoom state is cleared.
                    if (SelectedDataExists())
                    {
                        IsLock = true;//判斷是否有選到繪圖元件
                    }
                    else
                    {
                        SelectedGraphicsIndex = -1;
                        IsRec = false;
                        OnsiteCanvas.Cursor = System.Windows.Input.Cursors.Arrow;
                        IsZoom = false;//判斷是否可縮放
                        IsZoomLock = false;
                    }
                    if (IsZoom)
                    {
                        IsZoomLock = true;
                    }
                    // An explicit slot is handled once and the loop ends.
                    if (rectDataIndex > -1)
                    {
                        break;
                    }
                    ImageToTop();
                }
            }
            // No selection at all is reported as Area NOTHING.
            if (SelectedGraphicsIndex == -1)
            {
                SelectedEvent?.Invoke(new SelectedGraphicsData
                {
                    Area = (DetectorDrawAreaEnum.NOTHING),
                    IsValidByCamera = true,
                    CategoryColor = CategoryColor
                },
                new EventArgs());
            }
            isMove = false;
        }


        /// <summary>
        /// 將元件圖片移至最上方
        /// </summary>
        public void ImageToTop()
        {
            // Sets whether rectangles take hits (only in SELECTED mode) and moves every Label to
            // the end of the child list, so labels draw on top and catch clicks first.
            if (SelectedMode == DrawModelEnum.SELECTED)
            {
                var collection = OnsiteCanvas.Children;

                if (collection != null)
                {
                    // 創建一個數組來存儲集合的副本
                    var elements = new UIElement[collection.Count];
                    // The children are copied into an array so that removing and re-adding labels
                    // does not change the collection being looped over.
                    collection.CopyTo(elements, 0);
                    for (var i = 0; i < elements.Length; i++)
                    {
                        UIElement element = elements[i];
                        // 遍歷副本數組
                        if (element != null)
                        {
                            if (element is System.Windows.Shapes.Rectangle)
                            {
                                element.IsHitTestVisible = true;
                            }
                            else if (element is System.Windows.Controls.Label)
                            {
                                OnsiteCanvas.Children.Remove(element);
                                element.SetValue(System.Windows.FrameworkElement.CursorProperty, System.Windows.Input.Cursors.Hand);
                                element.IsHitTestVisible = true;
                                OnsiteCanvas.Children.Add(element);
                            }
                        }

                    }
                }
            }
            else
            {
                var collection1 = OnsiteCanvas.Children;
                if (collection1 != null)
                {
                    // 創建一個數組來存儲集合的副本
                    var elements1 = new UIElement[collection1.Count];
                    collection1.CopyTo(elements1, 0);
                    for (var i = 0; i < elements1.Length; i++)
                    {
                        UIElement element = elements1[i];
                        // 遍歷副本數組
                        if (element != null)
                        {
                            if (element is System.Windows.Shapes.Rectangle)
                            {
                                element.IsHitTestVisible = false;
                            }
                            else if (element is System.Windows.Controls.Label)
                            {
                                OnsiteCanvas.Children.Remove(element);
                                element.SetValue(System.Windows.FrameworkElement.CursorProperty, System.Windows.Input.Cursors.Hand);
                                element.IsHitTestVisible = true;
                                OnsiteCanvas.Children.Add(element);
                            }
                        }

                    }
                }
            }
        }

        /// <summary>
        /// 還原(元件會正常處理完後並會初始化做redraw)
        /// </summary>
        protected void MouseMoveGraphicsBySelected(MouseEventArgs e)
        {
            // Drives hover, drag and release for the selected rectangle. Hover updates the angle
            // and cursor, which needs a valid SelectedGraphicsIndex. A drag resizes when IsZoom is
            // set and moves otherwise. Release commits the geometry and clears the selection.
            if (e.LeftButton == MouseButtonState.Released)
            {
                IsGraphicsBorder(e);
            }

            //滑鼠拖拉事件
            if (e.LeftButton == MouseButtonState.Pressed)
            {
                IsRec = true;
                if (IsZoom)
                {
                    // The first drag move sets the zoom reference, because ZoomStartPoint is (0,0)
                    // after every release.
                    if (PointIsInit(ZoomStartPoint))
                        ZoomStartPoint = e.GetPosition(OnsiteCanvas);
                    GraphicsZoom(e);
                }
                else
                {
                    MoveGraphics(e);
                }
            }

            if (e.LeftButton == MouseButtonState.Released && IsRec == true)
            {
                // Auto-correction runs before the geometry is read back, so the committed points
                // include its changes.
                AutoCorrectionProcess(false);

                Point[] result = GetSelectedRectPoint(SelectedGraphicsIndex);

                if (result != null)
                {
                    foreach (var item in result)
                    {
                        // A NaN position means the shape was never placed. The handler then
                        // returns before resetting any drag state.
                        if (item.X.GetIsNan() || item.Y.GetIsNan())
                        {
                            return;
                        }
                    }
                }


                // The live shape is authoritative; stored and base points are overwritten from it
                // before the redraw.
                RectData[SelectedGraphicsIndex].StartPoint = result[0];
                RectData[SelectedGraphicsIndex].EndPoint = result[1];

                RectData[SelectedGraphicsIndex].BaseStartPoint = result[0];
                RectData[SelectedGraphicsIndex].BaseEndPoint = result[1];
                DrawRect(RectData[SelectedGraphicsIndex].StartPoint,
                    RectData[SelectedGraphicsIndex].EndPoint,
                    SelectedGraphicsIndex);


                OnsiteCanvas.Cursor = System.Windows.Input.Cursors.Arrow;
                IsZoom = false;//判斷是否可縮放
                IsZoomLock = false;

                IsRec = false;
                ZoomStartPoint = default(Point);

                if (GetDrawModel() == DrawModelEnum.DRAW_RECTANGLE)
                {
                    RectData[SelectedGraphicsIndex].Angle = AngleEnum.NOTHING;
                }

                // DrawOverEvent reports the index once if the gesture began with a mouse press. A
                // second report with -1 follows after the selection is cleared.
                if ((DrawOverEvent != null) && (IsMouseDown == true))
                {
                    DrawOverEvent(SelectedGraphicsIndex, new EventArgs());
                    IsMouseDown = false;
                }
                // The finished slot leaves the overlap list, and cycling starts from the beginning
                // again.
                if (SelectedAreaByPoint.ContainsKey(CategoryColor) &&
                     SelectedAreaByPoint[CategoryColor].Contains(SelectedGraphicsIndex))
                {
                    SelectedIndex = 0;
                    SelectedAreaByPoint[CategoryColor].Remove(SelectedGraphicsIndex);
                }
                SelectedGraphicsIndex = -1;
                ResetNotExistsData();
                DrawOverEvent?.Invoke(SelectedGraphicsIndex, new EventArgs());
            }
            return;
        }

        /// <summary>
        /// Rebuilds every category array at the same length. Free slots are replaced with fresh
        /// objects, and existing ones are kept with IsSelected cleared. The dictionary is new, so
        /// RectData must be pointed at it again.
        /// </summary>
        private void ResetNotExistsData()
        {
            var newDataGroup = new Dictionary<CategoryEnum, RectangleInfoData[]>();
            foreach (var item in RectDataGroup)
            {
                var newData = new List<RectangleInfoData>();
                //重置選中
                foreach (var value in item.Value)
                {
                    if (value.IsExists == false)
                    {
                        newData.Add(new RectangleInfoData(item.Key));
                    }
                    else if (value.IsSelected)
                    {
                        value.IsSelected = false;
                        newData.Add(value);
                    }
                    else
                    {
                        newData.Add(value);
                    }

                }
                newDataGroup.Add(item.Key, newData.ToArray());
            }
            this.RectDataGroup = new Dictionary<CategoryEnum, RectangleInfoData[]>(newDataGroup);
            RectData = RectDataGroup[CategoryColor];
        }

        /// <summary>
        /// 座標校正
        /// </summary>
        protected void DrawRect(MouseEventArgs e)
        {
            // The first call of a drag records the start point and sets IsRec. Later calls draw a
            // preview from that point to the mouse position clamped to the canvas. IsRec stays set
            // until the release path clears it.
            Point eventPos = e.GetPosition(OnsiteCanvas);

            if (IsRec == false)
            {
                PosStart = eventPos;
                IsRec = true;
            }
            else
            {
                DrawRectToCanvas(PosStart, RectBorderProcess(e), -1);
            }
        }
    }
}
