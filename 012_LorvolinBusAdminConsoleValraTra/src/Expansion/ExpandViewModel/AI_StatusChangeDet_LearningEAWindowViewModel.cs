/*
 * Backs the window where the user draws up to four rectangular learning areas for status change
 * detection over the enlarged camera image, and sends them to the device. When the window loads,
 * the code keeps the window, runs the base Loaded handling, creates the drawing helper, subscribes
 * to its events and sizes the window from the image size. The helper's load events fill in the
 * detection polygons and the learning rectangles of the current learn model from stored CGI
 * values. The setting action checks and posts the rectangles to adam.cgi on a worker task, asking
 * for confirmation on the UI thread. Cancel restores the stored rectangles and closes. The delete
 * list selection (key 1 meaning every area), SelectedAreaId and DeleteBtnIsEnabled are state
 * shared by these handlers, and the helper exists only after the window has loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using System.Windows.Threading;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public class AI_StatusChangeDet_LearningEAWindowViewModel : AI_StatusChangeDetBaseViewModel
    {
        #region 成員變數

        /// <summary>
        /// 標題頭副標題文字內容
        /// </summary>
        private string learningEaSubTitleText;

        /// <summary>
        /// 顯示全區域按鈕
        /// </summary>
        private string showAllAreaBtnContent;

        /// <summary>
        /// 設置按鈕
        /// </summary>
        private string settingBtnContent;

        /// <summary>
        /// 取消按鈕
        /// </summary>
        private string cancelBtnContent;

        /// <summary>
        /// 繪圖物件輔助類
        /// </summary>
        private DrawGraphicsExtHelper drawGraphicsExtHelper;

        /// <summary>
        /// 檢測器高度
        /// </summary>
        private double detectorHeight;

        /// <summary>
        /// 檢測器寬度
        /// </summary>
        private double detectorWidth;

        /// <summary>
        /// 檢測器列表控件索引
        /// </summary>
        private int detControlIndex;

        /// <summary>
        /// 檢測器列表控件子項
        /// </summary>
        private ListBoxItem detControlItem;

        /// <summary>
        /// 刪除列表學習區域選中項
        /// </summary>
        private KeyValuePair<int, string>? deleteListLearnAreaSelectedItem;
        #endregion

        #region 屬性

        /// <summary>
        /// 標題頭副標題文字內容
        /// </summary>
        public string LearningEaSubTitleText
        {
            get
            {
                return learningEaSubTitleText;
            }
            set
            {
                learningEaSubTitleText = value;
                OnPropertyChanged("LearningEaSubTitleText");
            }
        }

        /// <summary>
        /// 顯示全區域按鈕
        /// </summary>
        public string ShowAllAreaBtnContent
        {
            get
            {
                return showAllAreaBtnContent;
            }
            set
            {
                showAllAreaBtnContent = value;
                OnPropertyChanged("ShowAllAreaBtnContent");
            }
        }

        /// <summary>
        /// 設置按鈕
        /// </summary>
        public string SettingBtnContent
        {
            get
            {
                return settingBtnContent;
            }
            set
            {
                settingBtnContent = value;
                OnPropertyChanged("SettingBtnContent");
            }
        }

        /// <summary>
        /// 取消按鈕
        /// </summary>
        public string CancelBtnContent
        {
            get
            {
                return cancelBtnContent;
            }
            set
            {
                cancelBtnContent = value;
                OnPropertyChanged("CancelBtnContent");
            }
        }


        /// <summary>
        /// 繪圖物件輔助類
        /// </summary>
        public DrawGraphicsExtHelper DrawGraphicsExtHelper
        {
            get
            {
                return drawGraphicsExtHelper;
            }
            set
            {
                drawGraphicsExtHelper = value;
                OnPropertyChanged("DrawGraphicsExtHelper");
            }
        }

        /// <summary>
        /// 檢測器高度
        /// </summary>
        public double DetectorHeight
        {
            get
            {
                return detectorHeight;
            }
            set
            {
                detectorHeight = value;
                OnPropertyChanged("DetectorHeight");
            }
        }

        /// <summary>
        /// 檢測器寬度
        /// </summary>
        public double DetectorWidth
        {
            get
            {
                return detectorWidth;
            }
            set
            {
                detectorWidth = value;
                OnPropertyChanged("DetectorWidth");
            }
        }

        /// <summary>
        /// 檢測器列表控件索引
        /// </summary>
        public int DetControlIndex
        {
            get
            {
                return detControlIndex;
            }
            set
            {
                detControlIndex = value;
                OnPropertyChanged("DetControlIndex");
            }
        }

        /// <summary>
        /// 檢測器列表控件子項
        /// </summary>
        public ListBoxItem DetControlItem
        {
            get
            {
                return detControlItem;
            }
            set
            {
                // A new, non-null item that is selected and holds a Button runs that button's
                // command with the button as parameter, so picking a list entry acts like clicking
                // its button.
                if (value != detControlItem && value != null)
                {
                    if (value.IsSelected && value.Content is Button)
                    {
                        Button button = (Button)value.Content;
                        if (button.Command != null && button.Command.CanExecute(button))
                        {
                            button.Command.Execute(button);
                        }
                    }
                }

                // When the selection is cleared, the previous item's Tag is read as an index and
                // written back later, and the method returns without storing null, so
                // detControlItem keeps pointing at the last real item.
                if (value == null && detControlItem.Tag != null)
                {
                    //A-2-18-1
                    Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                    {
                        // Background priority queues this after the dispatcher's pending
                        // higher-priority work, such as the update that cleared the selection, so
                        // the list is moved back onto the previous entry.
                        DetControlIndex = detControlItem.Tag.ToString().ToTypeDef<int>();
                    }), DispatcherPriority.Background);
                    return;
                }

                detControlItem = value;
                OnPropertyChanged("DetControlItem");
            }
        }

        /// <summary>
        /// 刪除列表學習區域選中項
        /// </summary>
        public KeyValuePair<int, string>? DeleteListLearnAreaSelectedItem
        {
            get
            {
                return deleteListLearnAreaSelectedItem;
            }
            set
            {
                deleteListLearnAreaSelectedItem = value;
                // Key 1 is the "all areas" delete entry: delete is allowed whenever any graphic
                // exists; any other choice enables delete only when a single area is selected.
                if (value.HasValue && value.Value.Key == 1)
                {
                    DeleteBtnIsEnabled = DrawGraphicsExtHelper.GraphicsIsExists();
                }
                else
                {
                    DeleteBtnIsEnabled = IsSelected;
                }
                OnPropertyChanged("DeleteListLearnAreaSelectedItem");
            }
        }

        /// <summary>
        /// AI_StatusChangeDet_LearningEAWindow窗口
        /// </summary>
        private AI_StatusChangeDet_LearningEAWindow AI_StatusChangeDet_LearningEAWindow { get; set; }

        /// <summary>
        /// 設置按鈕-命令
        /// </summary>
        public DelegateCommand SettingBtnCommand { get; set; }

        /// <summary>
        /// 顯示全部區域按鈕-命令
        /// </summary>
        public DelegateCommand ShowAllAreaCommand { get; set; }

        /// <summary>
        /// 取消按鈕-命令
        /// </summary>
        public DelegateCommand CancelBtnCommand { get; set; }

        /// <summary>
        /// 圖形取消-命令
        /// </summary>
        public DelegateCommand GraphicsCancelCommand { get; set; }

        #endregion

        /// <summary>
        /// 构造方法：初始化語言
        /// </summary>
        /// <param name="enlargeThumbnailViewModel"></param>
        /// <param name="setUpdateInfo"></param>
        public AI_StatusChangeDet_LearningEAWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo) => InitLanguageByPage();

        /// <summary>
        /// 初始化相關數據
        /// </summary>
        private void InitData()
        {
            // The helper draws on the enlarged thumbnail view, and its four events connect the
            // loading, selection and drawing steps to the handlers of this view model.
            DrawGraphicsExtHelper = new DrawGraphicsExtHelper(GetEnlargeThumbnailViewMode());
            DrawGraphicsExtHelper.DetAreaLoadedEvent += DrawGraphicsExtHelper_LoadedEvent;
            DrawGraphicsExtHelper.SelectedEvent += DrawGraphicsExtHelper_SelectedLearnEvent;
            DrawGraphicsExtHelper.LearningAreaLoadedEvent += DrawGraphicsExtHelper_LearningAreaLoadedEvent;
            DrawGraphicsExtHelper.DrawOverEvent += DrawGraphicsExtHelper_LearningAreaDrawOverEvent;
        }

        /// <summary>
        /// 监听_DrawGraphicsHelper选择事件
        /// </summary>
        private void DrawGraphicsExtHelper_SelectedLearnEvent(object sender, EventArgs e)
        {
            // The helper passes the selection data as the sender, so the cast relies on that; a
            // selection of NOTHING disables delete, and any real area enables it and becomes the
            // target of a single-area delete.
            SelectedGraphicsData data = (SelectedGraphicsData)sender;
            SelectedAreaId = data.Area;
            if (SelectedAreaId != DetectorDrawAreaEnum.NOTHING)
            {
                DeleteBtnIsEnabled = true;
            }
            else
            {
                DeleteBtnIsEnabled = false;
            }
        }

        /// <summary>
        /// 初始化命令
        /// </summary>
        public override void InitCommandByPage()
        {
            // Points the commands declared on the base view model at this window's own handlers,
            // next to the commands that only this window has.
            LoadedEventCommand = new DelegateCommand(LearningEALoadedEvent);
            DetectionAreaClearCommand = new DelegateCommand(DeleteGraphicsProcess);
            DrawGraphicsCommand = new DelegateCommand(DrawGraphicsProcess);
            SelectDrawGraphicsCommand = new DelegateCommand(SelectDrawGraphicsProcess);
            SettingBtnCommand = new DelegateCommand(SettingBtnCommandProcess);
            ShowAllAreaCommand = new DelegateCommand(ShowAllAreaCommandProcess);
            CancelBtnCommand = new DelegateCommand(CancelBtnCommandProcess);
            GraphicsCancelCommand = new DelegateCommand(GraphicsCancelCommandProcess);
        }

        /// <summary>
        ///  執行圖形取消響應過程。
        /// </summary>
        /// <param name="obj"></param>
        private void GraphicsCancelCommandProcess(object obj)
        {
            DrawGraphicsExtHelper?.CancelProcess();
        }

        /// <summary>
        /// 卸載處理
        /// </summary>
        /// <param name="obj"></param>
        public override void UnLoadedProcessByPage(object obj)
        {
        }

        /// <summary>
        /// 初始化語言
        /// </summary>
        /// <returns></returns>
        public override void InitLanguageByPage()
        {
            // The numbers are language resource ids; the delete area list is built from the
            // DeleteAreaT enum, and its entries supply the keys that
            // DeleteListLearnAreaSelectedItem checks.
            base.InitLanguageByPage();
            LearningEaSubTitleText = CommonFunc.GetLanguageStr(86201);
            ShowAllAreaBtnContent = CommonFunc.GetLanguageStr(86203);
            SettingBtnContent = CommonFunc.GetLanguageStr(60904);
            CancelBtnContent = CommonFunc.GetLanguageStr(60528);
            DeleteAreaListSource = CommonResource.GetListDataByType<Common.EnumAttribute>(typeof(ValraTra.Enums.DeleteAreaT));
        }

        /// <summary>
        /// 圖形載入完成事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DrawGraphicsExtHelper_LoadedEvent(object sender, EventArgs e)
        {
            // Walks AreaId1 through AreaId16 by incrementing the enum, so those values must be
            // contiguous and DicCgiReqInfo must hold a request for every one; areas with no stored
            // points draw nothing.
            List<Point> points = new List<Point>();
            for (DetectorDrawAreaEnum areaId = DetectorDrawAreaEnum.AreaId1; areaId <= DetectorDrawAreaEnum.AreaId16; areaId++)
            {
                CgiReqT cgiReq = DicCgiReqInfo[areaId];
                points = GetDetFigAdminValue(cgiReq);
                if (points.Count > 0)
                {
                    DrawGraphicsExtHelper.SetPolgonPoints(areaId, points, true);
                }
            }
        }

        /// <summary>
        /// 學習區域繪制完成事件
        /// </summary>
        /// <param name="sender">觸發事件的物件</param>
        /// <param name="e">事件參數</param>
        private void DrawGraphicsExtHelper_LearningAreaLoadedEvent(object sender, EventArgs e)
        {
            List<Point> points = new List<Point>();
            //設置ALL_AREA區域 
            var learnModel = int.Parse(CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model, true));
            bool isAllAreaLearn = false;

            //要先判斷全區域
            Point imagePoint = DrawGraphicsUtils.GetAllAreaPoint(GetEnlargeThumbnailViewMode());
            // After this loop, isAllAreaLearn is true only when the last area with points is area
            // 1 and its third point equals the full-image corner. For example, area 1 matching
            // with areas 2 to 4 empty gives true, while any stored point in area 3 resets it to
            // false.
            for (DetectorDrawAreaEnum areaId = DetectorDrawAreaEnum.AreaId1; areaId <= DetectorDrawAreaEnum.AreaId4; areaId++)
            {
                CgiReqT cgiReq = LearnFigDic[areaId][learnModel - 1];
                points = GetDetFigAdminValue(cgiReq);
                if (points.Count > 0)
                {
                    if (areaId == DetectorDrawAreaEnum.AreaId1)
                    {
                        // points[0] and points[2] are taken as opposite corners of the stored
                        // rectangle, as in the SetRectPoints calls below.
                        if (points[2].Equals(imagePoint))
                        {
                            isAllAreaLearn = true;
                        }
                    }
                    else
                    {
                        isAllAreaLearn = false;
                    }
                }
            }
            // A stored full-image area is not drawn as a learning rectangle, and this return also
            // skips the ResetSize call at the end.
            if (isAllAreaLearn)
            {
                // 不需要顯示圖形區域學習區域，避免區域位置衝突
                return;
            }

            for (DetectorDrawAreaEnum areaId = DetectorDrawAreaEnum.AreaId1; areaId <= DetectorDrawAreaEnum.AreaId4; areaId++)
            {
                CgiReqT cgiReq = LearnFigDic[areaId][learnModel - 1];
                points = GetDetFigAdminValue(cgiReq);
                if (points.Count > 0)
                {
                    // Each stored area is drawn from its first to its third point, and an empty
                    // area is removed, so the canvas matches the stored values for the current
                    // model.
                    DrawGraphicsExtHelper.SetRectPoints(areaId, points[0], points[2], true, true);
                }
                else
                {
                    DrawGraphicsExtHelper.RemoveRectGraphics(areaId);
                }
            }

            ResetSize(false);
        }

        /// <summary>
        /// 學習區域繪制結束事件
        /// </summary>
        /// <param name="sender">觸發事件的物件</param>
        /// <param name="e">事件參數</param>
        private void DrawGraphicsExtHelper_LearningAreaDrawOverEvent(object sender, EventArgs e)
        {
            // Only the "all areas" mode enables delete after a rectangle has been drawn;
            // single-area mode waits for a selection event to pick a target.
            if (DeleteListLearnAreaSelectedItem.HasValue)
            {
                if (DeleteListLearnAreaSelectedItem.Value.Key == 1)
                {
                    DeleteBtnIsEnabled = true;
                }
            }
        }

        /// <summary>
        /// 視窗 Loaded 處理 - 設置視窗大小與位置
        /// </summary>
        /// <param name="obj"></param>
        private void LearningEALoadedEvent(object obj)
        {
            // The Loaded event's original source is taken to be this window; the base handling
            // runs before InitData, so the helper does not exist until this point.
            AI_StatusChangeDet_LearningEAWindow = (AI_StatusChangeDet_LearningEAWindow)((RoutedEventArgs)obj).OriginalSource;
            AiStatusChangeDetLoadedEvent(obj);
            InitData();
            PosOffsetModel model = GetEnlargeThumbnailViewMode().GetPosOffsetModel();
            // The view model's X and Y offsets pass through GetNewPoint to give the image size on
            // screen, and the rotation decides which of them is the width.
            Point imgRotate = new Point(DrawGraphicsUtils.GetNewPoint(model.X.ToInt()), DrawGraphicsUtils.GetNewPoint(model.Y.ToInt()));
            // Room under the image for one icon row, two button rows and a fixed 75 margin; the
            // image height is added to it further down.
            double bottomSpace = IconHeight32 + ButtonHeight32 * 2 + 75;
            if (GetEnlargeThumbnailViewMode().IsImageRotationHorizontalDirection())
            {
                // For a horizontal image of 640 by 360, the detector is 640 by 360, the window 660
                // wide and bottomSpace plus 360 high; a rotated image swaps X and Y and uses a
                // margin of 100 instead of 20.
                DetectorWidth = imgRotate.X;
                DetectorHeight = imgRotate.Y;
                ViewWidth = imgRotate.X + 20;
                ViewHeight = bottomSpace;
            }
            else
            {
                DetectorWidth = imgRotate.Y;
                DetectorHeight = imgRotate.X;
                ViewWidth = imgRotate.Y + 100;
                ViewHeight = bottomSpace;
            }
            ViewHeight += DetectorHeight;
            AI_StatusChangeDet_LearningEAWindow.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            SetWindowStartupLocation(AI_StatusChangeDet_LearningEAWindow, ViewWidth.ToInt(), ViewHeight.ToInt());
            Title = CommonFunc.GetLanguageStr(86200);
            // Going through -1 before 0 makes index 0 a real change for the list even when it was
            // already 0, so the first entry is selected again.
            DetControlIndex = -1;
            DetControlIndex = 0;
        }

        /// <summary>
        /// 描繪圖形處理 - 學習區域
        /// </summary>
        /// <param name="obj"></param>
        private void DrawGraphicsProcess(object obj)
        {
            if (DrawGraphicsExtHelper == null)
            {
                return;
            }
            // Putting the helper into learning mode starts drawing of a new rectangle; delete
            // stays off until the drawing or a selection enables it again.
            DrawGraphicsExtHelper.SetDrawModel(DrawModelEnum.LEARNING);
            DeleteBtnIsEnabled = false;
        }

        /// <summary>
        /// 選擇圖形
        /// </summary>
        /// <param name="obj"></param>
        private void SelectDrawGraphicsProcess(object obj)
        {
            if (DrawGraphicsExtHelper == null)
            {
                return;
            }
            // Selection mode lets the user click an existing rectangle, which raises the helper's
            // selection event.
            DrawGraphicsExtHelper.SetDrawModel(DrawModelEnum.SELECTED);
        }

        /// <summary>
        /// 刪除圖形
        /// </summary>
        /// <param name="obj"></param>
        private void DeleteGraphicsProcess(object obj)
        {
            //選中刪除區域全部時，刪除所有的圖形
            if (DeleteListLearnAreaSelectedItem.HasValue && DeleteListLearnAreaSelectedItem.Value.Key == 1)
            {
                // Uses the helper directly, so the window must have loaded; single-area mode
                // deletes the area from the last selection event, and the button is then disabled
                // until something is selected or drawn again.
                DrawGraphicsExtHelper.RemoveRectGraphics(DetectorDrawAreaEnum.ALL);
            }
            else
            {
                DrawGraphicsExtHelper.RemoveRectGraphics(SelectedAreaId);
            }
            DeleteBtnIsEnabled = false;
        }

        /// <summary>
        /// 顯示所有處理 - 更新設置內容到檢測器上
        /// </summary>
        /// <param name="obj"></param>
        private void ShowAllAreaCommandProcess(object obj)
        {
            // Clears every rectangle and draws one in area 1 from the origin to the full-image
            // corner for the current aspect ratio. Only 16:9 has a rotated variant; 4:3 and every
            // other ratio use a single corner constant.
            DrawGraphicsExtHelper.RemoveRectGraphics(DetectorDrawAreaEnum.ALL);
            if (ImageRatioT.Ratio16_9.Equals(ImageModeInfoMgrBase.Instance.GetCurrentImageModeRatio()))
            {
                var point = GetEnlargeThumbnailViewMode().IsImageRotationHorizontalDirection() ? DrawGraphicsConsts.ALL_AREA_16_9_E : DrawGraphicsConsts.ALL_AREA_16_9_90_E;
                DrawGraphicsExtHelper.SetRectPoints(DetectorDrawAreaEnum.AreaId1, new Point(0, 0), point, true, false);
            }
            else if (ImageRatioT.Ratio4_3.Equals(ImageModeInfoMgrBase.Instance.GetCurrentImageModeRatio()))
            {
                DrawGraphicsExtHelper.SetRectPoints(DetectorDrawAreaEnum.AreaId1, new Point(0, 0), DrawGraphicsConsts.ALL_AREA_4_3_E, true, false);
            }
            else
            {
                DrawGraphicsExtHelper.SetRectPoints(DetectorDrawAreaEnum.AreaId1, new Point(0, 0), DrawGraphicsConsts.ALL_AREA_1_1_E, true, false);
            }
            // Rescales the drawn shapes after the rectangle has been replaced.
            DrawGraphicsExtHelper.ResetSize(true, true);
        }

        /// <summary>
        /// 取消响应
        /// </summary>
        /// <param name="obj"></param>
        private void CancelBtnCommandProcess(object obj)
        {
            //提示是否确认关闭确认
            if (CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<dynamic> { 86546 }, MessageBoxButton.YesNo, MessageIconT.Info) == MessageBoxResult.Yes)
            {
                // Only runs after the user confirms; No leaves the drawing and the window as they
                // are.
                bool isExistsAllArea = false;
                List<Point> points = new List<Point>();
                //設置ALL_AREA區域 
                var learnModel = int.Parse(CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model, true));
                for (DetectorDrawAreaEnum areaId = DetectorDrawAreaEnum.AreaId1; areaId <= DetectorDrawAreaEnum.AreaId4; areaId++)
                {
                    CgiReqT cgiReq = LearnFigDic[areaId][learnModel - 1];
                    points = GetDetFigAdminValue(cgiReq);
                    // Each area is removed before being redrawn from the stored values, so unsaved
                    // edits are dropped and empty stored areas stay empty.
                    DrawGraphicsExtHelper.RemoveRectGraphics(areaId);
                    if (points.Count > 0)
                    {
                        isExistsAllArea = true;
                        DrawGraphicsExtHelper.SetRectPoints(areaId, points[0], points[2], true, false);
                    }
                }
                DrawGraphicsExtHelper.DrawLearningGrid();
                DrawGraphicsExtHelper.ResetSize(true, true);
                // If any stored area exists and the "all areas" delete mode is selected, delete is
                // enabled again before the window closes.
                if (isExistsAllArea)
                {
                    if (DeleteListLearnAreaSelectedItem.HasValue)
                    {
                        if (DeleteListLearnAreaSelectedItem.Value.Key == 1)
                        {
                            DeleteBtnIsEnabled = true;
                        }
                    }
                }

                AI_StatusChangeDet_LearningEAWindow.Close();
            }
        }

        /// <summary>
        /// 設置響應
        /// </summary>
        /// <param name="obj"></param>
        private async void SettingBtnCommandProcess(object obj)
        {
            // The command runs on the UI thread, so Invoke opens the progress window at once,
            // before any other work starts.
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                Window ownerWin = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, ownerWin, CommonFunc.GetLanguageStr(60560));
            }));
            //1.調用API
            var learnModelStr = CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model, true);
            var learnModel = int.Parse(learnModelStr);

            // reqStr is overwritten only when a post is made, so if the user declines, the check
            // after the task sees this starting value.
            var reqStr = "200";
            var learnError = false;

            await Task.Run(() =>
            {
                var checkRes = new Dictionary<DetectorDrawAreaEnum, bool>();
                var rectInfoData = new Dictionary<DetectorDrawAreaEnum, RectInfoData>();

                // Both helper calls read the drawn graphics, which belong to the UI thread, so the
                // worker blocks on Invoke until they return.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    checkRes = DrawGraphicsExtHelper.CheckLearningArea();
                    rectInfoData = DrawGraphicsExtHelper.GetRectPoints(DetectorDrawAreaEnum.ALL);
                }));
                // A single false result from CheckLearningArea marks the whole set as failing the
                // check.
                foreach (var current in checkRes)
                {
                    if(current.Value == false)
                    {
                        learnError = true;
                        break;
                    }
                }
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    if (learnError)
                    {
                        // Yes clears the failure and the rectangles are still posted; No keeps
                        // learnError set, so nothing is posted and the window stays open.
                        var r = CommonFunc.ShowMessageWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<dynamic> { 86545 }, MessageBoxButton.YesNo, MessageIconT.Info);
                        
                        if (r == MessageBoxResult.Yes)
                        {
                            learnError = false;
                        }
                    }
                }));

                if (!learnError)
                {
                    int invalidRegionCount = 0;
                    Dictionary<string, string> tmpOption = new Dictionary<string, string>();
                    tmpOption.Add("appMethod", "set");
                    // Every area returned by the helper gets a key such as model2_learn_fig3 for
                    // model 2 and an area value of 3: drawn areas send their start and end points,
                    // and missing areas send the default value and are counted.
                    foreach (var item in rectInfoData)
                    {
                        if (item.Value.IsExists)
                        {
                            tmpOption.Add(string.Format("model{0}_learn_fig{1}", learnModel, (int)item.Key), DrawGraphicsExtHelper.PointToString(new List<Point>() { item.Value.StartPoint, item.Value.EndPoint }));
                        }
                        else
                        {
                            invalidRegionCount++;
                            tmpOption.Add(string.Format("model{0}_learn_fig{1}", learnModel, (int)item.Key), DrawGraphicsConsts.LEAR_DEFAULT_AREA_VAL);
                        }
                    }

                    // If every area is missing (4 of 4, or 0 of 0 for an empty result), area 1 is
                    // set to the full image so the model still has one learning area. The 16:9
                    // value follows rotation, and 4:3 or 1:1 replace it.
                    if (invalidRegionCount == rectInfoData.Count)
                    {
                        var allAreaPos = GetEnlargeThumbnailViewMode().IsImageRotationHorizontalDirection() ? DrawGraphicsConsts.ALL_AREA_16_9_E_STR : DrawGraphicsConsts.ALL_AREA_16_9_90_E_STR;
                        if (ImageRatioT.Ratio4_3.Equals(ImageModeInfoMgrBase.Instance.GetCurrentImageModeRatio()))
                        {
                            allAreaPos = DrawGraphicsConsts.ALL_AREA_4_3_E_STR;
                        }
                        else if (ImageRatioT.Ratio1_1.Equals(ImageModeInfoMgrBase.Instance.GetCurrentImageModeRatio()))
                        {
                            allAreaPos = DrawGraphicsConsts.ALL_AREA_1_1_E_STR;
                        }
                        tmpOption[string.Format("model{0}_learn_fig{1}", learnModel, 1)] = allAreaPos;

                    }

                    Dictionary<string, string> postData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(tmpOption);
                    // The first element of the post result is used as the response code.
                    reqStr = HttpHelper.HttpPost("adam.cgi", postData)[0];

                    if (HttpHelper.IsResponseCode(reqStr))
                    {
                        // On success, the status change data is read again, and its result
                        // replaces reqStr, so a failed reload is also shown as an error below.
                        reqStr = GetAiStatusChangeData();
                    }
                }

            });
            // The code after the await runs back on the UI thread, which closes the progress
            // window opened at the start.
            ProgressWindowHelper.CloseProcessWindow();
            bool autoCancelFlag = false;
            if (!HttpHelper.IsResponseCode(reqStr))
            {
                // A failed post or reload shows the mapped error message and keeps the window open
                // for another try.
                CommonFunc.ShowMessageOnlyOKWindow(AI_StatusChangeDet_LearningEAWindow, new List<dynamic> { GetErrorMsg(reqStr, ref autoCancelFlag) }, MessageIconT.Info);
                return;
            }
            if (!learnError)
            {
                // The guidance view redraws the learning areas from the values just saved before
                // this window closes.
                GetEnlargeThumbnailViewMode().AI_StatusChangeDetGuidanceViewModel.ReDrawLearningArea();
                AI_StatusChangeDet_LearningEAWindow.Close();
            }
        }
    }
}
