/*
 * Backs the window that lists images stored on the camera's SD card and lets the user pick images
 * for AI status-change learning. On load, PortrayalListLoadedEvent resets state and then runs
 * PagingProcess. PagingProcess posts to adam.cgi for the full image list and for the files already
 * in the current learning model. It merges both lists into AllDetectorImageControlData, keyed by
 * file name, and builds the sorted FilesList. ImageLoading then shows one 20-item page in
 * DetectorImageControlData and downloads each bitmap on its own thread. Checks persist in the
 * shared dictionary across pages. ValidArea holds four booleans per file, which feed the drawing
 * helpers and the learn request. Learning start, stop and status polling also go through adam.cgi.
 */
#region Using Directives

using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using System.Xml.Linq;
using static System.Environment;
using Brush = System.Windows.Media.Brush;
using Point = System.Windows.Point;

#endregion Using Directives

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// Extends the status-change base view model with paging, image download, multi-select,
    /// deletion and learn start/stop. The constructor only passes its arguments to the base and
    /// loads the localized texts, so the commands are bound separately through InitCommandByPage.
    /// </summary>
    public class AI_StatusChangeDet_ImageListWindowViewModel : AI_StatusChangeDetBaseViewModel
    {
        #region Private Properties

        /// <summary>
        /// Imports the GDI DeleteObject function, which releases a GDI object handle such as the
        /// one Bitmap.GetHbitmap returns.
        /// </summary>
        [DllImport("gdi32")]
        private static extern int DeleteObject(IntPtr o);

        /// <summary>
        /// Raised by LearningCommandProcess after a learn-start post succeeds, just before the
        /// window closes. The sender is the boxed bool result, which is always true at that point.
        /// </summary>
        public event EventHandler<EventArgs> LearnEvent;

        /// <summary>
        /// Taken from the Loaded event's OriginalSource. It serves as the owner of every message
        /// box and progress window opened from here, so it must be set before any of them run.
        /// </summary>
        private AI_StatusChangeDet_ImageListWindow AI_StatusChangeDet_ImageListWindow { get; set; }

        /// <summary>
        /// The full, descending-sorted list of file names for every page. It is the camera's list
        /// plus learned files and kept no-image entries. ImageLoading slices it 20 at a time, and
        /// deletion removes names from it directly.
        /// </summary>
        private List<string> FilesList { get; set; }

        /// <summary>
        /// File names returned by the list-by-model query for the current model. Deletion checks
        /// it: a learned file is kept as a no-image placeholder instead of being dropped.
        /// </summary>
        private List<string> LearningFilesList { get; set; }

        /// <summary>
        /// One entry per file name across all pages. The page collection holds these same objects,
        /// so check marks and flags set here persist when the user changes page. GetCheckData and
        /// the selection combo both read this dictionary rather than the page.
        /// </summary>
        private Dictionary<string, DetectorImageControlData> AllDetectorImageControlData { get; set; }

        /// <summary>
        /// Guard set while a list fetch and page load run. PagingProcess returns at once when it is
        /// set, so a page change during loading is ignored. It is cleared at the end of
        /// ImageLoading, in ErrorProcess and on the empty-list path.
        /// </summary>
        private bool IsLoding;

        private CancellationTokenSource TaskToken { get; set; }

        private bool ThreadSwitch { get; set; }

        /// <summary>
        /// When true, GetImageListData resets each known file's ValidArea to all true, and
        /// GetLearningImageListData reloads the flags from the server. InitData and a plain refresh
        /// set it. A refresh after deletion or after a cancelled learn passes false, which keeps
        /// the user's edits. PagingProcess clears it when finished.
        /// </summary>
        private bool IsGetNewLearnData;

        private bool IsRefresh { get; set; }

        /// <summary>
        /// Page number last loaded. A non-forced PagingProcess returns when PageIndex equals it, so
        /// setting it to 0 makes the next PageIndex assignment reload even the same page.
        /// </summary>
        private int HistoryPageIndex { get; set; }

        /// <summary>
        /// Set after a successful stop request. LearningProcessStatus passes its negation to
        /// RefreshImageCommandProcess, so the refresh that follows a cancelled learn keeps the
        /// local ValidArea values, and then it clears the flag.
        /// </summary>
        private bool IsLearnCancel;

        /// <summary>
        /// Per file, four area validity flags. Index n holds area n+1 (RefreshBySelectedData uses
        /// (int)Area - 1). New files start as all true. The list is handed to each file's
        /// DrawGraphicsExtHelper, and SendLearningProcess encodes it into the learn request.
        /// </summary>
        private Dictionary<string, List<bool>> ValidArea { get; set; }

        /// <summary>
        /// Created by InitLearnStatus for its polling task and cancelled on unload. The polling
        /// loop itself stops when IsInitCheckDataLoop is cleared, which the unload handler does
        /// before cancelling.
        /// </summary>
        private CancellationTokenSource TokenCancel { get; set; }

        /// <summary>
        /// Learning starts only when the number of checked images with a picture lies in 2..200.
        /// For example, 1 or 201 checked images show an error and leave the start button in place.
        /// </summary>
        private readonly int LearnImageMinCount = 2;
        private readonly int LearnImageMaxCount = 200;
        /// <summary>
        /// When false, DelImageCommandProcess deletes without asking. The popup's delete path
        /// clears it, and each confirmed deletion sets it back to true, so the skip applies to one
        /// deletion only.
        /// </summary>
        private bool IsShowDeleteMsg = true;

        /// <summary>
        /// Loop condition for the status polling in InitLearnStatus. The loop clears it on a final
        /// status, and UnLoadedProcessByPage clears it to end polling when the window goes away.
        /// </summary>
        private bool IsInitCheckDataLoop = true;

        #endregion Private Properties


        #region Public Properties

        private ObservableCollection<DetectorImageControlData> detectorImageControlData;

        /// <summary>
        /// Items of the page currently shown, at most 20. ImageLoading refills it, and download
        /// threads replace items in place by file name.
        /// </summary>
        public ObservableCollection<DetectorImageControlData> DetectorImageControlData
        {
            get
            {
                return detectorImageControlData;
            }
            set
            {
                detectorImageControlData = value;
                OnPropertyChanged(nameof(DetectorImageControlData));
            }
        }

        private EnlargeThumbnailViewModel viewModel;

        /// <summary>
        /// Assigned in InitData and passed to every DrawGraphicsExtHelper that ImageLoading
        /// creates, so it must be set before the first page loads.
        /// </summary>
        public EnlargeThumbnailViewModel ViewModel
        {
            get
            {
                return viewModel;
            }
            set
            {
                viewModel = value;
                OnPropertyChanged(nameof(ViewModel));
            }
        }

        private int dataCount;

        /// <summary>
        /// Total number of files in FilesList. It is set to 1 when the list is empty or the fetch
        /// failed, so it never drops to 0.
        /// </summary>
        public int DataCount
        {
            get
            {
                return dataCount;
            }
            set
            {
                dataCount = value;
                OnPropertyChanged(nameof(DataCount));
            }
        }

        private int pageIndex;
        public int PageIndex
        {
            get
            {
                return pageIndex;
            }
            // Each assignment runs a non-forced PagingProcess, which reloads only when the new
            // page is non-zero and differs from HistoryPageIndex. The combo index is reset to 0
            // afterwards.
            set
            {
                pageIndex = value;
                OnPropertyChanged(nameof(PageIndex));
                PagingProcess();
                ImageSelectComboxIndex = 0;
            }
        }

        private int gotoIndex;
        /// <summary>
        /// Reset to 0 after a bulk delete that sends the view back to page 1.
        /// </summary>
        public int GotoIndex
        {
            get
            {
                return gotoIndex;
            }
            set
            {
                gotoIndex = value;
                OnPropertyChanged(nameof(GotoIndex));
            }
        }

        private Visibility startBtnVisibility;

        /// <summary>
        /// StartStopButtonVisiblity always sets this and StopBtnVisibility as a pair.
        /// LearningCommandProcess reads it to decide between starting and stopping a learn.
        /// </summary>
        public Visibility StartBtnVisibility
        {
            get
            {
                return startBtnVisibility;
            }
            set
            {
                startBtnVisibility = value;
                OnPropertyChanged(nameof(StartBtnVisibility));
            }
        }

        private Visibility stopBtnVisibility;

        public Visibility StopBtnVisibility
        {
            get
            {
                return stopBtnVisibility;
            }
            set
            {
                stopBtnVisibility = value;
                OnPropertyChanged(nameof(StopBtnVisibility));
            }
        }

        private string processText;

        /// <summary>
        /// Shows learn progress, a failure notice or the aspect-ratio warning. It is cleared on
        /// refresh and when a learn finishes.
        /// </summary>
        public string ProcessText
        {
            get
            {
                return processText;
            }
            set
            {
                processText = value;
                OnPropertyChanged(nameof(ProcessText));
            }
        }

        private Dictionary<int, string> imageSelectComboxSource;

        /// <summary>
        /// Filled by CreateComboxData with keys 0 to 6. ImageSelectComboxItemProcess acts on the
        /// key, not on the text.
        /// </summary>
        public Dictionary<int, string> ImageSelectComboxSource
        {
            get
            {
                return imageSelectComboxSource;
            }
            set
            {
                imageSelectComboxSource = value;
                OnPropertyChanged(nameof(ImageSelectComboxSource));
            }
        }

        private KeyValuePair<int, string>? imageSelectComboxItem;

        /// <summary>
        /// Each assignment runs ImageSelectComboxItemProcess at once, which applies the chosen bulk
        /// check or uncheck.
        /// </summary>
        public KeyValuePair<int, string>? ImageSelectComboxItem
        {
            get
            {
                return imageSelectComboxItem;
            }
            set
            {
                imageSelectComboxItem = value;
                OnPropertyChanged(nameof(ImageSelectComboxItem));
                ImageSelectComboxItemProcess();
            }
        }

        private int imageSelectComboxIndex;

        /// <summary>
        /// Last applied combo key. ImageSelectComboxItemProcess skips a selection equal to it.
        /// Several actions reset it to 0 so that any non-empty key can be applied again.
        /// </summary>
        public int ImageSelectComboxIndex
        {
            get
            {
                return imageSelectComboxIndex;
            }
            set
            {
                imageSelectComboxIndex = value;
                OnPropertyChanged(nameof(ImageSelectComboxIndex));
            }
        }

        private bool pageEnabled;

        /// <summary>
        /// Setting this copies the value into RefreshBtnEnabled. To give refresh a different state,
        /// set RefreshBtnEnabled after PageEnabled, as ErrorProcess does.
        /// </summary>
        public bool PageEnabled
        {
            get
            {
                return pageEnabled;
            }
            set
            {
                pageEnabled = value;
                OnPropertyChanged(nameof(PageEnabled));
                RefreshBtnEnabled = PageEnabled;
            }
        }

        private bool refreshBtnEnabled;

        public bool RefreshBtnEnabled
        {
            get
            {
                return refreshBtnEnabled;
            }
            set
            {
                refreshBtnEnabled = value;
                OnPropertyChanged(nameof(RefreshBtnEnabled));
            }
        }

        private bool learningBtnEnabled;

        public bool LearningBtnEnabled
        {
            get
            {
                return learningBtnEnabled;
            }
            set
            {
                learningBtnEnabled = value;
                OnPropertyChanged(nameof(LearningBtnEnabled));
            }
        }

        private double listHeight;
        /// <summary>
        /// Height of the list area, set once on load to 530 or 650.
        /// </summary>
        public double ListHeight
        {
            get { return listHeight; }
            set
            {
                listHeight = value;
                OnPropertyChanged(nameof(ListHeight));
            }
        }

        private string portrayalListSubTitleText;

        public string PortrayalListSubTitleText
        {
            get
            {
                return portrayalListSubTitleText;
            }
            set
            {
                portrayalListSubTitleText = value;
                OnPropertyChanged(nameof(PortrayalListSubTitleText));
            }
        }

        private string startStopButtonToolTipText;

        public string StartStopButtonToolTipText
        {
            get
            {
                return startStopButtonToolTipText;
            }
            set
            {
                startStopButtonToolTipText = value;
                OnPropertyChanged(nameof(StartStopButtonToolTipText));
            }
        }

        private DetectorImageControlData checkedData;

        /// <summary>
        /// Each assignment re-runs the aspect-ratio check over all checked images via
        /// SetCheckedPorcessTest.
        /// </summary>
        public DetectorImageControlData CheckedData
        {
            get
            {
                return checkedData;
            }
            set
            {
                checkedData = value;
                OnPropertyChanged(nameof(CheckedData));
                SetCheckedPorcessTest();
            }
        }

        private Brush processTextColor;

        public Brush ProcessTextColor
        {
            get
            {
                return processTextColor;
            }
            set
            {
                processTextColor = value;
                OnPropertyChanged(nameof(ProcessTextColor));
            }
        }

        private string imageSelectComboxToolTip;

        public string ImageSelectComboxToolTip
        {
            get
            {
                return imageSelectComboxToolTip;
            }
            set
            {
                imageSelectComboxToolTip = value;
                OnPropertyChanged(nameof(ImageSelectComboxToolTip));
            }
        }

        private string fileDeleteButtonToolTip;

        public string FileDeleteButtonToolTip
        {
            get
            {
                return fileDeleteButtonToolTip;
            }
            set
            {
                fileDeleteButtonToolTip = value;
                OnPropertyChanged(nameof(FileDeleteButtonToolTip));
            }
        }

        private string processTextToolTip;

        public string ProcessTextToolTip
        {
            get
            {
                return processTextToolTip;
            }
            set
            {
                processTextToolTip = value;
                OnPropertyChanged(nameof(ProcessTextToolTip));
            }
        }

        private string refreshImageToolTip;

        public string RefreshImageToolTip
        {
            get
            {
                return refreshImageToolTip;
            }
            set
            {
                refreshImageToolTip = value;
                OnPropertyChanged(nameof(RefreshImageToolTip));
            }
        }

        private string startBtnName;

        public string StartBtnName
        {
            get
            {
                return startBtnName;
            }
            set
            {
                startBtnName = value;
                OnPropertyChanged(nameof(StartBtnName));
            }
        }

        private string stopBtnName;

        public string StopBtnName
        {
            get
            {
                return stopBtnName;
            }
            set
            {
                stopBtnName = value;
                OnPropertyChanged(nameof(StopBtnName));
            }
        }

        private string delBtnName;

        public string DelBtnName
        {
            get
            {
                return delBtnName;
            }
            set
            {
                delBtnName = value;
                OnPropertyChanged(nameof(DelBtnName));
            }
        }
        /// <summary>
        /// Opens the popup viewer for a clicked item. It is bound in InitCommandByPage, as are the
        /// three commands below.
        /// </summary>
        public DelegateCommand DetectorSelectedImageEventCommnad
        {
            get;
            set;
        }

        public DelegateCommand LearningCommand
        {
            get;
            set;
        }

        public DelegateCommand DelImageCommand
        {
            get;
            set;
        }

        public DelegateCommand RefreshImageCommand
        {
            get;
            set;
        }

        #endregion Public Properties

        #region Constructor

        public AI_StatusChangeDet_ImageListWindowViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            InitLanguageByPage();
        }

        #endregion Constructor

        #region Command CallBack

        #region Init Process

        /// <summary>
        /// Binds each command to its handler here. The command properties stay null until this
        /// runs.
        /// </summary>
        public override void InitCommandByPage()
        {
            LoadedEventCommand = new DelegateCommand(PortrayalListLoadedEvent);
            DetectorSelectedImageEventCommnad = new DelegateCommand(DetectorSelectedImageEventCommnadProcess);
            LearningCommand = new DelegateCommand(LearningCommandProcess);
            DelImageCommand = new DelegateCommand(DelImageCommandProcess);
            RefreshImageCommand = new DelegateCommand(RefreshImageCommandProcess);
        }

        /// <summary>
        /// Loads the base texts first, then the titles, tooltips and button captions this window
        /// uses.
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            PortrayalListSubTitleText = CommonFunc.GetLanguageStr(LanguageEnum.TS_StatusChangeDetListCountTitle);
            StartStopButtonToolTipText = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnStartButtonToolTip);
            ImageSelectComboxToolTip = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnSelectModeToolTip);
            FileDeleteButtonToolTip = CommonFunc.GetLanguageStr(LanguageEnum.TS_DeleteSelectedImagesToolTip);
            ProcessTextToolTip = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnProcessToolTip);
            RefreshImageToolTip = CommonFunc.GetLanguageStr(LanguageEnum.TS_UpdateImagesToolTip);
            DelBtnName = CommonFunc.GetLanguageStr(LanguageEnum.RecGrid_TBL_NM);
            StartBtnName = CommonFunc.GetLanguageStr(LanguageEnum.DE_LRNMODSTART_BTN_TEXT);
            StopBtnName = CommonFunc.GetLanguageStr(LanguageEnum.DE_LRNMODSTOP_BTN_TEXT);
        }

        /// <summary>
        /// Stops the learn-status polling and clears every collection and flag, so reopening the
        /// window starts from an empty state.
        /// </summary>
        public override void UnLoadedProcessByPage(object obj)
        {
            ThreadSwitch = false;
            IsInitCheckDataLoop = false;
            if (TokenCancel != null)
            {
                TokenCancel.Cancel();
            }
            InitProcess(true);
        }

        //由彈跳檢視事件更新目前畫面
        public void RefreshBySelectedData(SelectedGraphicsData refreshData)
        {
            // Applies an area-validity change made in the popup. Nothing happens when the popup
            // sent no rectangle.
            if (refreshData.RectInfoData == null)
            {
                return;
            }
            // Only searches the current page's collection, so a file that is not on the shown page
            // is left unchanged.
            DetectorImageControlData detectorImageControlData = this.DetectorImageControlData.Where(x => x.FileName == refreshData.ImageData.FileName).FirstOrDefault();
            if (detectorImageControlData != null)
            {
                // Converts the area number to a list index, so area 2 writes ValidArea[file][1].
                // The file must already have a ValidArea entry.
                this.ValidArea[detectorImageControlData.FileName][(int)refreshData.Area - 1] = refreshData.IsValidByCamera;
                detectorImageControlData.DrawGraphicsExtHelper.SetLearningByIsValidByCamera(refreshData.Area, refreshData.IsValidByCamera);
            }
        }

        #endregion Init Process

        #region Custom Event Process

        /// <summary>
        /// 人物鏡頭一覧畫面載入完成處理
        /// </summary>
        /// <param name="obj"></param>
        private void PortrayalListLoadedEvent(object obj)
        {
            //起手式 取得自己和彈跳畫面

            this.AI_StatusChangeDet_ImageListWindow = (AI_StatusChangeDet_ImageListWindow)((RoutedEventArgs)obj).OriginalSource;
            // Lets the base view model run its own load handling before this window sizes itself.
            AiStatusChangeDetLoadedEvent(obj);

            double winW = DrawGraphicsUtils.GetNewPoint(1300);
            double winH = DrawGraphicsUtils.GetNewPoint(800);
            double dpi = VisualTreeHelper.GetDpi(this.GetEnlargeThumbnailViewMode().EnlargeWindow).PixelsPerDip;
            double screenH = SystemParameters.WorkArea.Height;

            // Default list height. It is used unless SetWindowStartupLocation returns a non-null
            // value, in which case the list gets 530.
            double imageListWindowH = 650;
            double IMAGELISTWINDOW_PAGE_CONTROL = 0;   //Windows與內容大小差

            Grid pnlBaseLayer = this.AI_StatusChangeDet_ImageListWindow.pnlBaseLayer;
            for (int i = 0; i < pnlBaseLayer.RowDefinitions.Count; i++)
            {
                IMAGELISTWINDOW_PAGE_CONTROL = IMAGELISTWINDOW_PAGE_CONTROL + pnlBaseLayer.RowDefinitions[i].ActualHeight;
            }

            // Positions the window using the scaled 1300 by 800 size and then picks the list
            // height from the call's result.
            if (SetWindowStartupLocation(this.AI_StatusChangeDet_ImageListWindow, winW.ToInt(), winH.ToInt()) != null)
            {
                this.ListHeight = 530;
            }
            else
            {
                this.ListHeight = imageListWindowH;
            }

            this.Title = CommonFunc.GetLanguageStr(LanguageEnum.TS_StatusChangeDetListTitle);
            // Clears the state synchronously first. The data load is sent through Task.Run and
            // back to the dispatcher, so it runs on the UI thread only after this Loaded handler
            // has returned.
            InitProcess();
            Task.Run(() =>
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    InitData();
                }));
            });
        }

        /// <summary>
        /// Forces a first load with pageInit set, so a learn already running on the camera is
        /// detected and its polling started. IsGetNewLearnData is true so that area flags come from
        /// the server.
        /// </summary>
        private void InitData()
        {
            this.ViewModel = GetEnlargeThumbnailViewMode();
            IsGetNewLearnData = true;
            PagingProcess(false, true, true);
        }

        /// <summary>
        /// Resets to an empty list. HistoryPageIndex is set to 0 so that the next page request is
        /// not skipped as unchanged, and PageEnabled true also re-enables refresh.
        /// </summary>
        private void InitProcess(bool isUnloadInit = false)
        {
            ProcessText = string.Empty;
            AllDetectorImageControlData = new Dictionary<string, DetectorImageControlData>();
            DetectorImageControlData = new ObservableCollection<DetectorImageControlData>();
            DrawGraphicsUtils.SystemMemoryClear();

            ValidArea = new Dictionary<string, List<bool>>();
            IsRefresh = true;
            PageEnabled = true;
            HistoryPageIndex = 0;
            CreateComboxData();
            ImageSelectComboxIndex = 0;
            StartStopButtonVisiblity(true);
            ThreadSwitch = false;
        }

        #endregion Custom Event Process

        #region Button Event Process

        /// <summary>
        /// Disables learning and paging but leaves refresh enabled so the user can retry. An HTTP
        /// 400 on the first load (isRefresh false) shows the no-images message; any other failure
        /// fills showMessage's placeholder with the server text.
        /// </summary>
        private void ErrorProcess(string showMessage, string message, string httpCode, bool isRefresh)
        {
            LearningBtnEnabled = false;
            PageEnabled = false;
            RefreshBtnEnabled = true;
            IsLoding = false;
            if (httpCode == "400" && isRefresh == false)
            {
                List<object> objs = new List<object>() { CommonFunc.GetLanguageStr(LanguageEnum.TS_NoImagesError) };
                CommonFunc.ShowMessageOnlyOKWindow(this.AI_StatusChangeDet_ImageListWindow, objs);
            }
            else
            {
                List<object> objs = new List<object>() { string.Format(showMessage, message) };
                CommonFunc.ShowMessageOnlyOKWindow(this.AI_StatusChangeDet_ImageListWindow, objs);
            }
        }

        /// <summary>
        /// 分頁處理
        /// </summary>
        /// <param name="isRefresh"></param>
        /// <param name="isMandatory"></param>
        private async void PagingProcess(bool isRefresh = true, bool isMandatory = false, bool pageInit = false)
        {
            if ((!isMandatory && (PageIndex == 0 || HistoryPageIndex == PageIndex)) || IsLoding == true)
            {
                IsRefresh = false;
                return;
            }
            // Pauses the enlarge view's drawing for the whole reload. RePlay at the end resumes it
            // on every path that gets past the early return.
            GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.Pause();

            if (PageIndex == 0)
            {
                // A forced load on page 0 moves to page 1. Assigning PageIndex runs the setter's
                // own PagingProcess, which returns at once because HistoryPageIndex already equals
                // 1.
                HistoryPageIndex = 1;
                PageIndex = HistoryPageIndex;
            }
                
            HistoryPageIndex = PageIndex;

            string httpCode = "200";
            string message = string.Empty;
            string showMessage = string.Empty;
            bool isError = false;
            // InitData passes isRefresh false, so the first load reports image-list errors.
            // Refreshes report learning-list errors.
            if (isRefresh == false)
            {
                showMessage = CommonFunc.GetLanguageStr(LanguageEnum.TS_GetImagesListError);
            }
            else
            {
                showMessage = CommonFunc.GetLanguageStr(LanguageEnum.TS_GetLearningImageListError);
            }

            // Set before the progress window opens, so a PageIndex change during loading takes the
            // early return.
            IsLoding = true;
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                Window parentWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, parentWindow, CommonFunc.GetLanguageStr(LanguageEnum.TS_OperateProcess));
            }));

            List<string> tmpFilesList = new List<string>();
            await Task.Run(() =>
            {
                // Starts the status polling only on the window's first load, and only when
                // DrawGraphicsUtils reports a learn in progress.
                if (pageInit == true && DrawGraphicsUtils.CheckLearnStatus() == true)
                {
                    InitLearnStatus();
                }

                tmpFilesList = GetImageListData(ref message, ref httpCode);
                // Entries marked as having no image, which are learned files missing from the SD
                // card, are kept in the list even though the camera no longer returns them.
                foreach (DetectorImageControlData tmpImageData in AllDetectorImageControlData.Where(t => t.Value.IsNoImage == Visibility.Visible).Select(t => t.Value))
                {
                    if (!tmpFilesList.Contains(tmpImageData.FileName))
                    {
                        tmpFilesList.Add(tmpImageData.FileName);
                    }
                }
                // This return leaves only the worker lambda. isError then stops ImageLoading from
                // running after it.
                if (string.IsNullOrEmpty(message) == false)
                {
                    ErrorProcess(showMessage, message, httpCode, isRefresh);
                    isError = true;
                    return;
                }
 
                LearningFilesList = GetLearningImageListData(ref message, ref httpCode);
                if (string.IsNullOrEmpty(message) == false)
                {
                    ErrorProcess(showMessage, message, httpCode, isRefresh);
                    isError = true;
                    return;
                }

                // Both lists are empty. The no-images notice is shown only on the first load. The
                // collections are cleared on the UI thread because bound data must change there.
                if (tmpFilesList.Count <= 0 && message.IsNullOrEmpty() == true && LearningFilesList.Count <= 0)
                {
                    if (isRefresh == false)
                    {
                        HistoryPageIndex = 0;
                        List<object> objs = new List<object>() { CommonFunc.GetLanguageStr(LanguageEnum.TS_NoImagesError) };
                        CommonFunc.ShowMessageOnlyOKWindow(this.AI_StatusChangeDet_ImageListWindow, objs);
                    }

                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        DetectorImageControlData.Clear();
                        AllDetectorImageControlData.Clear();
                        ValidArea.Clear();
                    }));

                    IsLoding = false;
                    isError = true;
                    return;
                }
            });

            
            // Merges the learning list into the dictionary. An unknown learned file gets a
            // placeholder with no image that is marked learned, and it is appended to the list. A
            // known file still on the camera is marked learned. A known file missing from the
            // camera is marked as having no image. For example, camera list {B, A} and learning
            // list {C, A} give A learned, C a placeholder and B unlearned.
            if (LearningFilesList != null && string.IsNullOrEmpty(message))
            {
                LearningBtnEnabled = true;
                PageEnabled = true;
                foreach (string fileName in LearningFilesList) //學習檔案清單
                {
                    if (AllDetectorImageControlData.Count <= 0 || !AllDetectorImageControlData.ContainsKey(fileName))
                    {
                        AllDetectorImageControlData.Add(fileName, new DetectorImageControlData
                        {
                            FileName = fileName,
                            LearningComplete = Visibility.Visible,
                            IsNoImage = Visibility.Visible,
                            IsChecked = false,
                            IsValid = true,
                        });
                        tmpFilesList.Add(fileName);
                    }
                    else if (AllDetectorImageControlData.ContainsKey(fileName))
                    {
                        if (tmpFilesList.Contains(fileName))
                        {
                            AllDetectorImageControlData[fileName].LearningComplete = Visibility.Visible;
                        }
                        else
                        {
                            AllDetectorImageControlData[fileName].LearningComplete = Visibility.Collapsed;
                            AllDetectorImageControlData[fileName].IsNoImage = Visibility.Visible;
                        }
                    }
                }
                // Any file not in the learning model is shown as not learned and with an image,
                // whatever flags it had before.
                foreach (string filename in AllDetectorImageControlData.Keys)
                {
                    if (!LearningFilesList.Contains(filename))
                    {
                        AllDetectorImageControlData[filename].LearningComplete = Visibility.Collapsed;
                        AllDetectorImageControlData[filename].IsNoImage = Visibility.Collapsed;
                    }
                }
                
                // Sorts by file name, newest first for names that start with the yyyyMMddHHmmss
                // stamp that GetFileTitle parses.
                FilesList = tmpFilesList.OrderByDescending(x => x).ToList();
            }

            ProgressWindowHelper.CloseProcessWindow();
            if (!isError)
            {
                ImageLoading();
            }
            else
            {
                // On failure the count is held at 1 and the previous page items are left as they
                // are.
                this.DataCount = 1;
            }
            GetEnlargeThumbnailViewMode().DrawGraphicsExtHelper.RePlay();
            IsGetNewLearnData = false;
        }

        /// <summary>
        /// 鏡頭SD卡影像載入
        /// </summary>
        private void ImageLoading()
        {
            // Returns with nothing to show, or when no page is selected. A negative page is set
            // back to 0, and that setter call does not reload because page 0 is skipped.
            if (FilesList == null || FilesList.Count <= 0 || PageIndex == 0)
            {
                return;
            }
            int tmpPageIndex = PageIndex;
            if (PageIndex < 0)
            {
                PageIndex = 0;
                return;
            }

            DataCount = FilesList.Count == 0 ? 1 : FilesList.Count;
            // Page p covers list indices (p-1)*20 through 20p-1. For example, page 3 covers 40 to
            // 59.
            int startIndex = ((tmpPageIndex - 1) * 20);
            if (DetectorImageControlData == null)
            {
                DetectorImageControlData = new ObservableCollection<DetectorImageControlData>();
            }
            else
            {
                DetectorImageControlData.Clear();
            }

            for (int i = startIndex; i < (20 * tmpPageIndex); i++)
            {
                if (FilesList.Count > i && FilesList[i].IsNotNullOrEmpty())
                {
                    DetectorImageControlData tmpData = AllDetectorImageControlData[FilesList[i]];
                    // Every item starts showing the error image. A download thread hides it only
                    // after a successful fetch for a file that has a picture.
                    tmpData.HttpErrorImage = Visibility.Visible;
                    DetectorImageControlData.Add(tmpData);
                }
            }

            string message = CommonFunc.GetLanguageStr(LanguageEnum.TS_LoadImagesProgress);
            int count = 0;
            int maxCount = 1;
            CancellationTokenSource tokenSource = new CancellationTokenSource();
            List<Thread> threadList = new List<Thread>();
            // The callback passed to the progress message box starts one background thread for
            // each of the page's 20 slots. Slots past the end of FilesList do nothing. The
            // callback then waits until count reaches maxCount.
            CommonFunc.ShowMessageWindowByUpdMsg(this.AI_StatusChangeDet_ImageListWindow, new List<object>() { string.Format(message, 0) }, () => {
                Thread.Sleep(1000);
                for (int i = startIndex; i < (tmpPageIndex * 20); i++)
                {
                    Thread thread = new Thread(new ParameterizedThreadStart((object obj) =>
                    {
                        int threadIndex = int.Parse(obj.ToString());
                        if (FilesList.Count > threadIndex && FilesList[threadIndex].IsNotNullOrEmpty())
                        {
                            // maxCount becomes the number of files on this page. For example, with
                            // 45 files on page 3, 45 - 40 - 20 is negative, so maxCount is 5. Only
                            // threads with a real file increment count, so the wait ends after 5
                            // downloads.
                            maxCount = 20;
                            if (FilesList.Count - (20 * (tmpPageIndex - 1)) - maxCount < 0)
                            {
                                maxCount = FilesList.Count - (20 * (tmpPageIndex - 1));
                            }
                            string httpCode = "200";
                            string fileName = FilesList[threadIndex];
                            Bitmap bitmap = null;
                            // Returns the file's dictionary entry and fills bitmap by HTTP, unless
                            // the entry has no image, in which case no request is made and
                            // httpCode stays "200".
                            DetectorImageControlData data = GetCameraSDCardImage(fileName, threadIndex, ref httpCode, ref bitmap);
                            // Turns an absolute list index into a position on the page. For
                            // example, index 42 on page 3 becomes 2. Page 1 indices are already 0
                            // to 19.
                            if (threadIndex >= 20)
                            {
                                threadIndex = threadIndex - startIndex;
                            }
                            int detectorImageControlDataIndex = 0;
                            // Runs on the UI thread at idle priority. A failed HTTP code keeps the
                            // error image. On success, any previous drawing helper is closed and a
                            // new one is built with the file's ValidArea, and both area-loaded
                            // events are wired so the overlays get drawn.
                            Application.Current.Dispatcher.Invoke(new Action(() =>
                            {
                                data.Index = threadIndex;

                                if (!(httpCode.IsResponseCode()))
                                {
                                    data.HttpErrorImage = Visibility.Visible;
                                }
                                else
                                {
                                    try
                                    {

                                        if (data.IsNoImage == Visibility.Collapsed)
                                        {
                                            data.HttpErrorImage = Visibility.Collapsed;
                                        }
                                        data.ImageInput = bitmap;
                                        data.ImageTitle = GetFileTitle(fileName);
                                        data.FileName = fileName;
                                        data.Owner = this.AI_StatusChangeDet_ImageListWindow;

                                        data.DrawGraphicsExtHelper?.Close();
                                        data.DrawGraphicsExtHelper = new DrawGraphicsExtHelper(ViewModel, ValidArea[fileName]);

                                        data.DrawGraphicsExtHelper.DetAreaLoadedEvent += DrawGraphicsExtHelper_DetAreaLoadedEvent;
                                        data.DrawGraphicsExtHelper.LearningAreaLoadedEvent += DrawGraphicsExtHelper_LearningAreaLoadedEvent;


                                        data.IsStart = false;
                                        data.IsValid = true;
                                        AllDetectorImageControlData[fileName] = data;
                                    }
                                    catch (Exception)
                                    {

                                        data.HttpErrorMsg = string.Empty;
                                        data.HttpErrorImage = Visibility.Visible;
                                    }
                                }
                                // Puts the updated item back at the page position that holds the
                                // same file name, then marks it started.
                                foreach (DetectorImageControlData detectorImageControlDataItem in DetectorImageControlData)
                                {
                                    if (detectorImageControlDataItem.FileName == data.FileName)
                                    {
                                        DetectorImageControlData[detectorImageControlDataIndex] = data;
                                        DetectorImageControlData[detectorImageControlDataIndex].IsStart = true;
                                        break;
                                    }
                                    detectorImageControlDataIndex++;
                                }
                            }), DispatcherPriority.SystemIdle);
                            // Progress percent is completed downloads over maxCount, rounded up.
                            // For example, 2 of 5 gives 40.
                            List<object> objs = new List<object>() { string.Format(message, Math.Round(Math.Ceiling(((double)Interlocked.Increment(ref count) / (double)maxCount) * 100), 0)) };
                            CommonFunc.UpdateMessageBoxInfo(objs);
                        }
                    }));
                    thread.IsBackground = true;
                    thread.Start(i);
                    threadList.Add(thread);
                }
                // Waits in 100 ms steps until every file on the page has reported. Progress is
                // counted with Interlocked because the download threads increment it concurrently.
                while (count < maxCount)
                {
                    Thread.Sleep(100);
                }
                CommonFunc.CloseMessageBox();
                try
                {
                    tokenSource.Cancel();
                }
                catch (Exception)
                {
                }
                IsRefresh = false;
            }, 300, MessageIconT.Info, null, Visibility.Visible, MessageBoxButton.OK, string.Empty);

            // After the progress box returns, it is closed, and the page's threads are aborted on
            // a background task after a one-second pause. Any exception from Abort is ignored.
            if (threadList.Count > 0)
            {
                CommonFunc.CloseMessageBox();
                Thread.Sleep(1000);
                Task.Run(() =>
                {
                    foreach (Thread thread in threadList)
                    {
                        try
                        {
                            thread.Abort();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    threadList.Clear();
                });
            }
            // Clears the loading guard so the next page change or refresh can run.
            IsRefresh = false;
            IsLoding = false;
        }

        /// <summary>
        /// Uses the text before the first underscore as the title. When that text is longer than 14
        /// characters, its first 14 are parsed as yyyyMMddHHmmss and shown as yyyy/MM/dd HH:mm:ss.
        /// A prefix of exactly 14 characters is returned unparsed. If parsing fails, the formatted
        /// DateTime.MinValue is shown.
        /// </summary>
        private string GetFileTitle(string fileName)
        {
            string tmp = string.Empty;
            tmp = fileName.Split('_')[0];
            if (tmp.Length > 14)
            {
                DateTime.TryParseExact(fileName.Split('_')[0].Substring(0, 14), "yyyyMMddHHmmss", CultureInfo.CurrentCulture, DateTimeStyles.None, out DateTime result);
                tmp = Convert.ToDateTime(result).ToString("yyyy/MM/dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            }
            return tmp;
        }

        /// <summary>
        /// Returns the file's existing dictionary entry, not a copy, and passes the HTTP status
        /// back through httpCode.
        /// </summary>
        private DetectorImageControlData GetCameraSDCardImage(string fileName, int index, ref string httpCode, ref Bitmap bitmap)
        {
            DetectorImageControlData tmpData = AllDetectorImageControlData[fileName];
            if (tmpData.ImageTitle.IsNullOrEmpty())
            {
                tmpData.ImageTitle = GetFileTitle(fileName);
            }


            // A file that is learned but no longer on the card is not requested. Its flags are
            // re-asserted on the UI thread and bitmap stays null.
            if (tmpData.IsNoImage == Visibility.Visible)
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    tmpData.LearningComplete = Visibility.Visible;
                    tmpData.IsNoImage = Visibility.Visible;
                    tmpData.IsChecked = false;
                    tmpData.IsValid = true;
                }), DispatcherPriority.Normal);
                return tmpData;
            }
            else
            {
                // Gives an existing drawing helper the file's current ValidArea list before the
                // image is redrawn.
                if (tmpData.IsValid && tmpData.DrawGraphicsExtHelper != null)
                {
                    tmpData.DrawGraphicsExtHelper.ValidArea = this.ValidArea[fileName];
                }
            }

            Dictionary<string, string> sendData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(new Dictionary<string, string>()
            {
                { "appMethod", "img" },
                { "mode", "get" },
                { "file" , fileName},
            });

            object[] obj = HttpHelper.GetCameraSDCardImage("adam.cgi", sendData, ref bitmap);
            // The first element of the helper's result is the HTTP status code, which the page
            // loader checks.
            httpCode = obj[0].ToString();
            return tmpData;
        }

        /// <summary>
        /// Posts img/list and splits the body on the platform newline into file names sorted
        /// descending. On a failed status it sets code and message and returns an empty list,
        /// leaving the dictionary untouched.
        /// </summary>
        private List<string> GetImageListData(ref string message, ref string code)
        {
            List<string> tmp = new List<string>();
            Dictionary<string, string> sendData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(new Dictionary<string, string>()
            {
                { "appMethod", "img" },
                { "mode", "list" }
            });

            string[] obj = HttpHelper.HttpPost("adam.cgi", sendData);
            string httpCode = obj[0];

            if (!(HttpHelper.IsResponseCode(obj[0])))
            {
                code = httpCode;
                message = obj[1];
                return tmp;
            }

            tmp = obj[1].Split(new string[] { NewLine }, StringSplitOptions.RemoveEmptyEntries).OrderByDescending(x => x).ToList();

            if (AllDetectorImageControlData == null)
            {
                AllDetectorImageControlData = new Dictionary<string, DetectorImageControlData>();
            }
            else
            {
                // Releases the image and drawing helper of every loaded entry that is not learned,
                // so a reload downloads and draws them again. Learned entries and entries that
                // never got an image are skipped.
                foreach (string fileName in AllDetectorImageControlData.Keys)
                {
                    if(AllDetectorImageControlData[fileName].LearningComplete == Visibility.Visible || AllDetectorImageControlData[fileName].ImageInput == null)
                    {
                        continue;
                    }
                    //關閉訂閱畫圖
                    if (AllDetectorImageControlData[fileName].DrawGraphicsExtHelper != null)
                    {
                        AllDetectorImageControlData[fileName].DrawGraphicsExtHelper.Close();
                        AllDetectorImageControlData[fileName].DrawGraphicsExtHelper = null;
                    }

                    AllDetectorImageControlData[fileName].ImageInput = null;
                    AllDetectorImageControlData[fileName].ImageInputSource = null;
                    AllDetectorImageControlData[fileName].IsStart = false;
                    AllDetectorImageControlData[fileName].IsReset = true;
                }
            }

            // Files new to the dictionary get an empty entry and, if missing, a ValidArea of four
            // true flags. Known files get their flags reset to all true only when new learn data
            // is requested.
            foreach (string filename in tmp)
            {
                if (!AllDetectorImageControlData.ContainsKey(filename))
                {
                    if (!ValidArea.ContainsKey(filename))
                    {
                        ValidArea.Add(filename, new List<bool> { true, true, true, true });
                    }
                    AllDetectorImageControlData.Add(filename, new DetectorImageControlData
                    {
                        FileName = filename,
                    });
                }
                else
                {
                    if (IsGetNewLearnData && ValidArea.ContainsKey(filename))
                    {
                        ValidArea[filename] = new List<bool> { true, true, true, true };
                    }
                }
            }
            DrawGraphicsUtils.SystemMemoryClear();
            return tmp;
        }

        /// <summary>
        /// Posts list-by-model for the current model number. Each response line is the file name, a
        /// comma and a flag string. The result is the names, sorted descending.
        /// </summary>
        private List<string> GetLearningImageListData(ref string message, ref string httpCode)
        {
            List<string> tmp = new List<string>();

            Dictionary<string, string> sendData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(new Dictionary<string, string>()
            {
                { "appMethod", "img" },
                { "mode", "list-by-model" },
                { "model", CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model) }
            });

            string[] obj = HttpHelper.HttpPost("adam.cgi", sendData);
            string res = obj[0];

            if (!(HttpHelper.IsResponseCode(obj[0])))
            {
                httpCode = res;
                message = obj[1];
                return tmp;
            }

            string[] strs = obj[1].Split(new string[] { NewLine }, StringSplitOptions.RemoveEmptyEntries);
            string[] fileNames = new string[strs.Length];
            for (int i = 0; i < strs.Length; i++)
            {
                fileNames[i] = strs[i].Split(',')[0];
                // Only on a full refresh: characters 0 to 3 of the flag field become areas 1 to 4
                // through ToBool. A file with no ValidArea entry yet gets all true and its flags
                // are not read.
                if (IsGetNewLearnData)
                {
                    if (ValidArea.ContainsKey(fileNames[i]))
                    {
                        ValidArea[fileNames[i]] = new List<bool>
                        {
                            strs[i].Split(',')[1].ToCharArray()[0].ToString().ToBool(),
                            strs[i].Split(',')[1].ToCharArray()[1].ToString().ToBool(),
                            strs[i].Split(',')[1].ToCharArray()[2].ToString().ToBool(),
                            strs[i].Split(',')[1].ToCharArray()[3].ToString().ToBool()
                        };
                    }
                    else
                    {
                        ValidArea[fileNames[i]] = new List<bool> { true, true, true, true };
                    }
                }
                // Pushes the updated list into an existing drawing helper so its overlay follows
                // the new flags.
                if (AllDetectorImageControlData.ContainsKey(fileNames[i]) && AllDetectorImageControlData[fileNames[i]].DrawGraphicsExtHelper != null)
                {
                    AllDetectorImageControlData[fileNames[i]].DrawGraphicsExtHelper.ValidArea = ValidArea[fileNames[i]];
                }
            }

            tmp = fileNames.OrderByDescending(x => x).ToList();
            return tmp;
        }

        private void CreateComboxData()
        {
            // Key 0 is the blank choice that does nothing. Keys 1 to 4 act on every file in the
            // dictionary. Keys 5 and 6 act only on the shown page.
            Dictionary<int, string> comboxSource = new Dictionary<int, string>();
            comboxSource.Add(0, string.Empty);
            comboxSource.Add(1, CommonFunc.GetLanguageStr(LanguageEnum.TS_CancelLearningCheckAll));
            comboxSource.Add(2, CommonFunc.GetLanguageStr(LanguageEnum.TS_CancelLearningUnCheckAll));
            comboxSource.Add(3, CommonFunc.GetLanguageStr(LanguageEnum.TS_CancelLearningCheckNotLearn));
            comboxSource.Add(4, CommonFunc.GetLanguageStr(LanguageEnum.TS_CancelLearningCheckLearned));
            comboxSource.Add(5, CommonFunc.GetLanguageStr(LanguageEnum.TS_CancelLearningCheckAllPage));
            comboxSource.Add(6, CommonFunc.GetLanguageStr(LanguageEnum.TS_CancelLearningUnCheckAllPage));
            ImageSelectComboxSource = comboxSource;
        }

        /// <summary>
        /// 更新影像列表處理
        /// </summary>
        /// <param name="obj"></param>
        private void RefreshImageCommandProcess(object obj)
        {
            // A bool argument chooses whether area flags are reloaded from the server. Any other
            // argument, such as the button's null, reloads them. Deletion passes false to keep
            // local edits.
            if (obj != null && obj is bool)
            {
                IsGetNewLearnData = (bool)obj;
            }
            else
            {
                IsGetNewLearnData = true;
            }
            ProcessText = string.Empty;
            IsRefresh = true;
            // Forces a reload of the current page even though it is unchanged, using the
            // learning-list error text.
            PagingProcess(true, true);
            ImageSelectComboxIndex = 0;
        }

        private void ImageSelectComboxItemProcess()
        {
            if (ImageSelectComboxItem != null && AllDetectorImageControlData != null)
            {
                // Iterates a snapshot of the dictionary. Only the entries' properties change, and
                // the keys stay the same.
                Dictionary<string, DetectorImageControlData> tmpAllDetectorImageControlData = new Dictionary<string, DetectorImageControlData>(AllDetectorImageControlData);
                // Repeating the last applied key does nothing. A key of 0 only records the index.
                if (ImageSelectComboxIndex == ImageSelectComboxItem.Value.Key)
                {
                    return;
                }
                ImageSelectComboxIndex = ImageSelectComboxItem.Value.Key;

                if (ImageSelectComboxItem.Value.Key == 0)
                {
                    return;
                }
                
                foreach (KeyValuePair<string, DetectorImageControlData> data in tmpAllDetectorImageControlData)
                {
                    // Key 1 checks every file that has an image, and key 2 unchecks every file.
                    if (ImageSelectComboxItem.Value.Key == 1)
                    {
                        if (AllDetectorImageControlData[data.Key].IsNoImage == Visibility.Collapsed)
                        {
                            AllDetectorImageControlData[data.Key].IsChecked = true;
                        }
                    }
                    else if (ImageSelectComboxItem.Value.Key == 2)
                    {
                        AllDetectorImageControlData[data.Key].IsChecked = false;
                    }
                    else if (ImageSelectComboxItem.Value.Key == 4)
                    {
                        if (AllDetectorImageControlData[data.Key].LearningComplete == Visibility.Visible && AllDetectorImageControlData[data.Key].IsNoImage == Visibility.Collapsed)
                        {
                            AllDetectorImageControlData[data.Key].IsChecked = true;
                        }
                        else
                        {
                            AllDetectorImageControlData[data.Key].IsChecked = false;
                        }
                    }
                    else if (ImageSelectComboxItem.Value.Key == 3)
                    {
                        if (AllDetectorImageControlData[data.Key].LearningComplete == Visibility.Collapsed)
                        {
                            AllDetectorImageControlData[data.Key].IsChecked = true;
                        }
                        else
                        {
                            AllDetectorImageControlData[data.Key].IsChecked = false;
                        }
                    }
                    else if (ImageSelectComboxItem.Value.Key == 5)
                    {
                        foreach (DetectorImageControlData item in DetectorImageControlData)
                        {
                            if (AllDetectorImageControlData.ContainsKey(item.FileName))
                            {
                                AllDetectorImageControlData[item.FileName].IsChecked = true;
                            }
                        }
                    }
                    else if (ImageSelectComboxItem.Value.Key == 6)
                    {
                        foreach (DetectorImageControlData item in DetectorImageControlData)
                        {
                            if (AllDetectorImageControlData.ContainsKey(item.FileName))
                            {
                                AllDetectorImageControlData[item.FileName].IsChecked = false;
                            }
                        }
                    }
                }
                tmpAllDetectorImageControlData.Clear();
            }
        }

        /// <summary>
        /// Returns a lazy query: checked entries that have an image. Every Count() or loop re-reads
        /// the dictionary's current flags. Before the first load it returns an empty dictionary.
        /// </summary>
        private IEnumerable<KeyValuePair<string, DetectorImageControlData>> GetCheckData()
        {
            if (AllDetectorImageControlData != null)
            {
                return AllDetectorImageControlData.Where(x => x.Value.IsChecked == true && x.Value.IsNoImage == Visibility.Collapsed);
            }
            return new Dictionary<string, DetectorImageControlData>();
        }

        /// <summary>
        /// Shows a red warning when any checked image with a drawing helper has an aspect ratio
        /// different from the one DrawGraphicsUtils reports for the camera. Otherwise the text
        /// stays cleared.
        /// </summary>
        private void SetCheckedPorcessTest()
        {
            var t = GetCheckData();
            ProcessText = string.Empty;
            AiStatusChangeImageRatioT apiData = AiStatusChangeImageRatioT.Ratio16_9;
            foreach (KeyValuePair<string, DetectorImageControlData> item in t)
            {
                apiData = DrawGraphicsUtils.RatioToAiStatusChangeImageRatio();
                if (item.Value.DrawGraphicsExtHelper != null && item.Value.ImageRatio != apiData)
                {
                    ProcessText = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnSetNgMessageText);
                    ProcessTextColor = new SolidColorBrush(Colors.Red);
                    break;
                }
            }
            ImageSelectComboxIndex = 0;
        }

        /// <summary>
        /// 清除影像列表按鈕處理
        /// </summary>
        /// <param name="obj"></param>
        private async void DelImageCommandProcess(object obj)
        {
            MessageBoxResult result = MessageBoxResult.Cancel;
            if (GetCheckData().Count() <= 0 && obj.IsNull() == true)
            {
                return;
            }
            if (IsShowDeleteMsg)
            {
                result = CommonFunc.ShowMessageWindow(this.AI_StatusChangeDet_ImageListWindow, new List<object>() { CommonFunc.GetLanguageStr(LanguageEnum.TS_DeleteSelectedImagesToolTip) }, MessageBoxButton.OKCancel, MessageIconT.Info);
            }
            if (!IsShowDeleteMsg || result == MessageBoxResult.OK)//確認刪除選中的圖檔
            {
                IsShowDeleteMsg = true;
                bool res = await DeleteLearningImageProcess(obj);
                if (res == true)
                {
                    // Number of items on the page before deletion, compared below with the number
                    // of files deleted.
                    int delCount = DetectorImageControlData.Count<DetectorImageControlData>();
                    IEnumerable<KeyValuePair<string, DetectorImageControlData>> visibleTureData = null;
                    if (obj == null)
                    {
                        visibleTureData = new Dictionary<string, DetectorImageControlData>(AllDetectorImageControlData).Where(x => x.Value.IsValid == true && x.Value.IsChecked == true);
                        foreach (KeyValuePair<string, DetectorImageControlData> item in visibleTureData)
                        {
                            if (item.Value.IsValid == true && item.Value.IsChecked == true)
                            {
                                // A learned file stays in the list as a no-image placeholder
                                // because it remains part of the model. Any other file is removed
                                // from the dictionary, the full list and the shown page.
                                if (LearningFilesList.Contains(item.Value.FileName))
                                {
                                    AllDetectorImageControlData[item.Key].IsNoImage = Visibility.Visible;
                                }
                                else
                                {
                                    if (AllDetectorImageControlData.ContainsKey(item.Key))
                                    {
                                        AllDetectorImageControlData.Remove(item.Key);
                                    }
                                    FilesList.Remove(item.Key);
                                    foreach (DetectorImageControlData detectorImageControlDataItem in DetectorImageControlData)
                                    {
                                        if (detectorImageControlDataItem.FileName == item.Value.FileName)
                                        {
                                            DetectorImageControlData.Remove(detectorImageControlDataItem);
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        string objFileName = obj.ToString();
                        if (LearningFilesList.Contains(objFileName))
                        {
                            AllDetectorImageControlData[objFileName].IsNoImage = Visibility.Visible;
                        }
                        else
                        {
                            AllDetectorImageControlData.Remove(objFileName);
                            FilesList.Remove(objFileName);
                        }
                    }
                    //刪除目前檔案數量與庫存檔案數量一致
                    if (visibleTureData != null && visibleTureData.Count() >= delCount)
                    {
                        DataCount = FilesList.Count() == 0 ? 1 : FilesList.Count();
                        HistoryPageIndex = 0;
                        PageIndex = 1;
                        GotoIndex = 0;
                    }
                    else
                    {
                        RefreshImageCommandProcess(false);
                    }
                    ImageSelectComboxIndex = 0;
                }
            }
        }

        /// <summary>
        /// Posts img/del for the given file, or for all checked files with a picture, with the
        /// current model number. It returns false and shows the server text when the status is not
        /// a success. A progress window is shown for the call's duration.
        /// </summary>
        private async Task<bool> DeleteLearningImageProcess(object fileName)
        {
            bool res = true;
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                Window parentWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, parentWindow, CommonFunc.GetLanguageStr(LanguageEnum.TS_OperateProcess));
            }));

            int delCount = 0;
            StringBuilder files = new StringBuilder();
            string[] ret = new string[] { "200" };
            await Task.Run(() =>
            {
                Dictionary<string, string> sendData = new Dictionary<string, string>();
                sendData.Add("appMethod", "img");
                sendData.Add("mode", "del");

                var visibleTureData = GetCheckData();
                if (fileName.IsNull() == true)
                {
                    // Joins the checked file names with commas and drops the trailing comma. Two
                    // files A and B give "A,B".
                    using(var data = visibleTureData.GetEnumerator())
                    {
                        while (data.MoveNext())
                        {
                            files.Append(data.Current.Value.FileName);
                            files.Append(',');
                            if (DetectorImageControlData.Where(x => x.FileName == data.Current.Value.FileName).Count() > 0)
                            {
                                delCount++;
                            }
                        }
                    }
                    if (files.Length > 1)
                    {
                        files.Remove(files.Length - 1, 1);
                    }
                }
                else
                {
                    files.Append(fileName.ToString());
                    if (DetectorImageControlData.Where(x => x.FileName == fileName.ToString()).Count() > 0)
                    {
                        delCount++;
                    }
                }
                sendData.Add("files", files.ToString());
                sendData.Add("model", CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model));
                Dictionary<string, string> _data = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, string.Empty, AppDataTypeT.AppDataType_100, string.Empty, sendData);

                ret = HttpHelper.HttpPost("adam.cgi", _data);
                if (!(HttpHelper.IsResponseCode(ret[0])))
                {
                    List<object> objs = new List<object>() { string.Format(CommonFunc.GetLanguageStr(LanguageEnum.TS_ImageDeleteError), ret[1]) };
                    CommonFunc.ShowMessageOnlyOKWindow(AI_StatusChangeDet_ImageListWindow, objs);
                    res = false;
                }
            });
            ProgressWindowHelper.CloseProcessWindow();
            return res;
        }

        #region Learning Button

        /// <summary>
        /// 編輯送出參數
        /// </summary>
        /// <param name="validData"></param>
        /// <param name="rectData"></param>
        /// <param name="validValue"></param>
        /// <param name="isAllValidArea"></param>
        private void EditValidAreaData(ref StringBuilder validData, Dictionary<DetectorDrawAreaEnum, RectInfoData> rectData, List<bool> validValue, bool isAllValidArea)
        {
            if (isAllValidArea)
            {
                validData.Append(DrawGraphicsConsts.LEAR_VALID_AREA_FLG);
                validData.Append(',');
            }
            else if (rectData != null)
            {
                foreach (KeyValuePair<DetectorDrawAreaEnum, RectInfoData> tmpData in rectData)
                {
                    validData.Append(tmpData.Value.IsValidByCamera.ToInt());
                }
                validData.Append(',');
            }
            else if (validValue != null)
            {
                foreach(bool v in validValue)
                {
                    validData.Append(v.ToInt());
                }
                validData.Append(',');
            }
        }

        /// <summary>
        /// 送出學習指令處理
        /// </summary>
        /// <returns></returns>
        private bool SendLearningProcess(bool isAllValidArea)
        {
            bool res = true;

            Dictionary<string, string> sendData = new Dictionary<string, string>();
            sendData.Add("appMethod", "learn");
            sendData.Add("mode", "start");

            var selectImages = GetCheckData();
            StringBuilder files = new StringBuilder();
            StringBuilder validArea = new StringBuilder();
            foreach (KeyValuePair<string, DetectorImageControlData> item in selectImages)
            {
                files.Append(item.Value.FileName);
                files.Append(',');
                if (ValidArea.ContainsKey(item.Value.FileName))
                {
                    // A file without a ValidArea entry is sent with the all-valid flag. Otherwise
                    // the caller's isAllValidArea decides between that flag and the file's four
                    // flags.
                    EditValidAreaData(ref validArea, null, ValidArea[item.Value.FileName], isAllValidArea);                    
                }
                else
                {
                    EditValidAreaData(ref validArea, null, null, true); 
                }
            }
            files.Remove(files.Length - 1, 1);
            validArea.Remove(validArea.Length - 1, 1);
            sendData.Add("files", files.ToString());
            sendData.Add("area", validArea.ToString());
            sendData.Add("learned-no", CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model));
            Dictionary<string, string> data = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(sendData);

            string[] obj = HttpHelper.HttpPost("adam.cgi", data);

            if (!(HttpHelper.IsResponseCode(obj[0])))
            {
                List<object> objs = new List<object>() { string.Format(CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnPostFail), obj[1]) };
                CommonFunc.ShowMessageOnlyOKWindow(this.AI_StatusChangeDet_ImageListWindow, objs);
                res = false;
            }
            return res;
        }

        /// <summary>
        /// Polls the learn status once a second on a worker task. A status of 100 or more, or -1,
        /// ends the learn: the start button comes back, the model number is refreshed and the loop
        /// stops. The flag is changed inside a synchronous dispatcher call, so the next loop check
        /// sees it.
        /// </summary>
        private void InitLearnStatus()
        {
            this.TokenCancel = new CancellationTokenSource();
            IsInitCheckDataLoop = true;
            bool isProcessStatus = true;
            Task.Run(() => {
                while (IsInitCheckDataLoop)
                {
                    string[] ret = DrawGraphicsUtils.GetLearningProcessStatusPost();
                    if (ret[0].IsResponseCode())
                    {
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            int status = ret[1].ToInt(0);
                            UpdateLearnStatus(status);
                            if (status >= 100 || status == -1)
                            {
                                ProcessText = string.Empty;
                                ProcessTextColor = DrawGraphicsUtils.GetThemeColor();
                                StartStopButtonToolTipText = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnStartButtonToolTip);
                                StartStopButtonVisiblity(true);
                                CameraDataRes.LearnModelStatus = DrawGraphicsUtils.GetLearnedNo();
                                IsInitCheckDataLoop = false;
                                isProcessStatus = false;
                            }
                        }), DispatcherPriority.SystemIdle);
                    }
                    Thread.Sleep(1000);
                }

                // A loop ended by unload returns here. Only a loop ended by a final status
                // re-enables the controls and refreshes the list, unless a load is already
                // running.
                if (isProcessStatus)
                {
                    return;
                }
                //——學習完成後續處理，避免因輪詢之間學習已完成的延遲通知狀況
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    ProcessText = string.Empty;
                    LearnModelStepControlEnabled = true;
                    PageEnabled = true;
                    CameraDataRes.LearnModelStatus = DrawGraphicsUtils.GetLearnedNo();
                    if (IsLoding == false)
                    {
                        RefreshImageCommandProcess(null);
                    }
                }), DispatcherPriority.SystemIdle);
            }, TokenCancel.Token);
        }

        /// <summary>
        /// Puts the window into the learning state: paging off and the stop button shown. Status -1
        /// shows the failure text in red on one line. Any other status shows the percentage, except
        /// during the pre-start check.
        /// </summary>
        private void UpdateLearnStatus(int status, bool isCheck = false)
        {
            PageEnabled = false;
            StartStopButtonToolTipText = CommonFunc.GetLanguageStr(LanguageEnum.DE_LEARNING_STATUS);
            StartStopButtonVisiblity(false);
            LearningBtnEnabled = true;
            LearnModelStepControlEnabled = false;
            if (status == -1) 
            {
                this.ProcessText = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnImageResultNg);
                this.ProcessText = this.ProcessText.Replace(NewLine, string.Empty);
                this.ProcessTextColor = new SolidColorBrush(Colors.Red);
            }
            else
            {
                if (!isCheck)
                {
                    this.ProcessText = string.Format(CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnStatus), status);
                    this.ProcessTextColor = DrawGraphicsUtils.GetThemeColor();
                }
            }
        }

        /// <summary>
        /// Queries the status once. With isCheck it reports whether no learn is running: true for
        /// 100 or more and for -1, false while running or on an HTTP failure. Without isCheck, a
        /// status of 100 or more also updates the model number and refreshes the list.
        /// </summary>
        private bool LearningProcessStatus(bool isCheck = false)
        {
            bool result = false;
            string[] ret = DrawGraphicsUtils.GetLearningProcessStatusPost();
            if (!(ret[0].IsResponseCode()))
            {
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    this.ProcessText = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnImageResultNg);
                    this.ProcessText = this.ProcessText.Replace(NewLine, string.Empty);
                    this.ProcessTextColor = new SolidColorBrush(Colors.Red);
                }));
            }
            else
            {
                int status = ret[1].ToInt(0);
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    UpdateLearnStatus(status, isCheck);
                }));

                if (status >= 100)
                {
                    if (!isCheck)
                    {
                        CameraDataRes.LearnModelStatus = DrawGraphicsUtils.GetLearnedNo();
                        Application.Current.Dispatcher.Invoke(new Action(() =>
                        {
                            ProcessText = string.Empty;
                            RefreshImageCommandProcess(IsLearnCancel == true ? false : true);
                            IsLearnCancel = false;
                        }));
                    }
                    result = true;
                }
                else
                {
                    if (isCheck && status == -1)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Sends the stop request on a worker thread. A failure shows the server text and returns
        /// false. A success refreshes the stored model number. The progress window is closed on
        /// both paths.
        /// </summary>
        private async Task<bool> LearningStopProcess()
        {
            bool res = true;
            Application.Current.Dispatcher.Invoke(new Action(() =>
            {
                ProgressWindowHelper.OpenProcessWindow(this, AI_StatusChangeDet_ImageListWindow, CommonFunc.GetLanguageStr(LanguageEnum.TS_OperateProcess));
            }));
            string[] ret = new string[] { };
            await Task.Run(() =>
            {
                ret = DrawGraphicsUtils.LearningStopProcess();
            });

            if (!(HttpHelper.IsResponseCode(ret[0])))
            {
                List<object> objs = new List<object>() { string.Format(CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnStopFail), ret[1]) };
                CommonFunc.ShowMessageOnlyOKWindow(AI_StatusChangeDet_ImageListWindow, objs);
                res = false;
            }
            else
            {
                CameraDataRes.LearnModelStatus = DrawGraphicsUtils.GetLearnedNo();
            }
            ProgressWindowHelper.CloseProcessWindow();
            return res;
        }

        /// <summary>
        /// 送出訓練檢查，若學習面積都有數值時才送出學習
        /// </summary>
        /// <returns></returns>
        private bool CheckLearnArea()
        {
            bool checkRes = true;
            List<bool> learnFigWithData = new List<bool>();
            int totalIsExists = 0;

            int learnNo = int.Parse(CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model));
            for (DetectorDrawAreaEnum i = DetectorDrawAreaEnum.AreaId1; i <= DetectorDrawAreaEnum.AreaId4; i++)
            {
                // The model number picks the figure setting, so model 1 uses index 0 of each
                // area's list.
                CgiReqT cgiReqKey = LearnFigDic[i][learnNo - 1];
                if (GetDetFigAdminValue(cgiReqKey).Count > 0)
                {
                    learnFigWithData.Add(true);
                }
            }

            foreach (var item in AllDetectorImageControlData)
            {
                if (item.Value.DrawGraphicsExtHelper != null)
                {
                    Dictionary<DetectorDrawAreaEnum, RectInfoData> rectData = null;
                    // The helper is queried on the UI thread because this runs inside the
                    // learn-start worker task.
                    Application.Current.Dispatcher.Invoke(new Action(() => {
                        rectData = item.Value.DrawGraphicsExtHelper.GetRectPoints(DetectorDrawAreaEnum.ALL);
                    }));

                    if (rectData != null)
                    {
                        foreach (var itemRectData in rectData)
                        {
                            if (itemRectData.Value.IsExists == true)
                            {
                                totalIsExists++;
                            }
                        }
                        if (totalIsExists > 0)
                        {
                            break;
                        }
                    }
                }
            }

            if (learnFigWithData.Count != totalIsExists)
            {
                checkRes = false;
            }
            return checkRes;
        }

        /// <summary>
        /// Shows exactly one of the start and stop buttons.
        /// </summary>
        private void StartStopButtonVisiblity(bool isStart)
        {
            if (isStart)
            {
                StartBtnVisibility = Visibility.Visible;
                StopBtnVisibility = Visibility.Collapsed;
            }
            else
            {
                StartBtnVisibility = Visibility.Collapsed;
                StopBtnVisibility = Visibility.Visible;
            }
        }

        /// <summary>
        /// 學習處理
        /// </summary>
        /// <param name="obj"></param>
        private async void LearningCommandProcess(object obj)
        {
            if (StartBtnVisibility == Visibility.Visible)
            {
                if (GetCheckData().Count() < LearnImageMinCount)
                {
                    List<object> objs = new List<object>() { CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnSendCountError) };
                    CommonFunc.ShowMessageOnlyOKWindow(AI_StatusChangeDet_ImageListWindow, objs);
                    StartStopButtonToolTipText = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnStartButtonToolTip);
                    StartStopButtonVisiblity(true);
                    return;
                }
                if (GetCheckData().Count() > LearnImageMaxCount)
                {
                    List<object> objs = new List<object>() { CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnTooManyImageError) };
                    CommonFunc.ShowMessageOnlyOKWindow(AI_StatusChangeDet_ImageListWindow, objs);
                    StartStopButtonToolTipText = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnStartButtonToolTip);
                    StartStopButtonVisiblity(true);
                    return;
                }

                PageEnabled = false;
                StartStopButtonToolTipText = CommonFunc.GetLanguageStr(LanguageEnum.DE_LEARNING_STATUS);
                StartStopButtonVisiblity(false);

                // Aborts when the camera reports a learn still running or the status query fails.
                // This check switches the UI into the learning state, so this branch switches it
                // back.
                if (!LearningProcessStatus(true))
                {
                    PageEnabled = true;
                    StartStopButtonToolTipText = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnStartButtonToolTip);
                    StartStopButtonVisiblity(true);
                    return;
                }

                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    ProgressWindowHelper.OpenProcessWindow(this, AI_StatusChangeDet_ImageListWindow, CommonFunc.GetLanguageStr(LanguageEnum.TS_OperateProcess));
                }));
                bool res = true;
                string httpCode = "200";
                await Task.Run(() =>
                {
                    // The learn request is sent only when fetching the status-change data returned
                    // a success code.
                    httpCode = GetAiStatusChangeData();
                    if (httpCode.IsResponseCode())
                    {
                        res = SendLearningProcess(isAllValidArea: !CheckLearnArea());
                    }
                    else
                    {
                        res = false;
                    }
                });
                if (!(HttpHelper.IsResponseCode(httpCode)))
                {
                    List<object> objs = new List<object>() { $"{string.Format(CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnPostFail), httpCode[1])}" };
                    CommonFunc.ShowMessageOnlyOKWindow(this.AI_StatusChangeDet_ImageListWindow, objs);
                }
                ProgressWindowHelper.CloseProcessWindow();

                if (res)
                {
                    IsLearningByThread = true;
                    LearnModelStepControlEnabled = false;
                    ThreadSwitch = true;
                    LearnEvent?.Invoke(res, new EventArgs());
                    this.AI_StatusChangeDet_ImageListWindow.Close();
                }
                else
                {
                    ThreadSwitch = false;
                    StartStopButtonToolTipText = CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnStartButtonToolTip);
                    StartStopButtonVisiblity(true);
                    ProcessText = string.Empty;
                    PageEnabled = true;
                }
            }
            else //停止訓練
            {
                // Stops only after confirmation. A successful stop sets IsLearnCancel, so the
                // refresh after completion keeps the local area flags.
                List<object> objs = new List<object>() { CommonFunc.GetLanguageStr(LanguageEnum.TS_LearnStopConfirmMessageText) };
                if (CommonFunc.ShowMessageWindow(this.AI_StatusChangeDet_ImageListWindow, objs, MessageBoxButton.OKCancel, MessageIconT.Info) == MessageBoxResult.OK)
                {
                    Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        ProgressWindowHelper.OpenProcessWindow(this, AI_StatusChangeDet_ImageListWindow, CommonFunc.GetLanguageStr(LanguageEnum.TS_OperateProcess));
                    }));
                    var check = await LearningStopProcess();
                    if (check == true)
                    {
                        IsLearnCancel = true;
                    }
                }
            }
        }

        #endregion Learning Button

        #endregion Button Event

        #region List Custom Event

        /// <summary>
        /// 檢視影像事件處理
        /// </summary>
        /// <param name="obj"></param>
        private void DetectorSelectedImageEventCommnadProcess(object obj)
        {
            if (obj != null)
            {
                DetectorImageControlData data = (DetectorImageControlData)obj;
                try
                {
                    if (data.DrawGraphicsExtHelper == null)
                    {
                        return;
                    }

                    AI_StatusChangeDet_ImageListPopupViewModel ImageListPopupViewModel = new AI_StatusChangeDet_ImageListPopupViewModel(GetEnlargeThumbnailViewMode(), UpdateInfoAction);
                    ImageListPopupViewModel.LoadedProcessByPage(obj);
                    ImageListPopupViewModel.FontSizeType = CameraParamDatas.GetFontSizeType();
                    ImageListPopupViewModel.ImageList = new List<DetectorImageControlData>(DetectorImageControlData.ToList<DetectorImageControlData>());
                    ImageListPopupViewModel.ImageListIndex = data.Index;
                    ImageListPopupViewModel.InputData = data;
                    ImageListPopupViewModel.SelectedEvent += new EventHandler<EventArgs>(ImageListWindowViewModel_SelectedEvent);

                    Window popupWindow = new AI_StatusChangeDet_ImageListPopup(ImageListPopupViewModel);
                    popupWindow.Owner = this.GetEnlargeThumbnailViewMode().EnlargeWindow;

                    if (popupWindow.ShowDialog().HasValue)
                    {
                        if (ImageListPopupViewModel.DeleteObj != null)
                        {
                            IsShowDeleteMsg = false;
                            DelImageCommandProcess(ImageListPopupViewModel.DeleteObj.FileName);
                        }
                    }
                }
                catch (Exception e)
                {
                    LogHelper.WriteLog(e);
                }
            }
        }

        /// <summary>
        /// 由彈跳檢視事件更新目前畫面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ImageListWindowViewModel_SelectedEvent(object sender, EventArgs e)
        {
            // The popup passes a SelectedGraphicsData as the sender.
            if (!sender.IsNull())
            {
                SelectedGraphicsData refreshData = (SelectedGraphicsData)sender;
                RefreshBySelectedData(refreshData);
            }
        }

        /// <summary>
        /// 訓練多邊形繪圖處理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private  void DrawGraphicsExtHelper_LearningAreaLoadedEvent(object sender, EventArgs e)
        {
            Application.Current.Dispatcher.Invoke(new Action(() => {
                try
                {
                    DrawGraphicsExtHelper drawGraphicsExtHelper = (DrawGraphicsExtHelper)sender;
                    List <Point> points = new List<Point>();
                    int learnNo = int.Parse(CgiParamMgr.GetStrValue(CgiReqT.StatusChangeDet_Learn_Model));
                    for (DetectorDrawAreaEnum i = DetectorDrawAreaEnum.AreaId1; i <= DetectorDrawAreaEnum.AreaId4; i++)
                    {
                        CgiReqT cgiReqKey = LearnFigDic[i][learnNo - 1];
                        points = GetDetFigAdminValue(cgiReqKey);
                        if (points.Count > 0)
                        {
                            drawGraphicsExtHelper.SetRectPoints(i, points[0], points[2], drawGraphicsExtHelper.ValidArea[(int)i - 1],true);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
            }), DispatcherPriority.SystemIdle);
        }

        /// <summary>
        /// 檢知繪圖處理
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private   void DrawGraphicsExtHelper_DetAreaLoadedEvent(object sender, EventArgs e)
        {
            Application.Current.Dispatcher.Invoke(new Action(() => {
                try
                {
                    DrawGraphicsExtHelper drawGraphicsExtHelper = (DrawGraphicsExtHelper)sender;
                    List<Point> points = new List<Point>();
                    for (DetectorDrawAreaEnum i = DetectorDrawAreaEnum.AreaId1; i <= DetectorDrawAreaEnum.ALL; i++)
                    {
                        CgiReqT cgiReqKey = DicCgiReqInfo[i];
                        points = GetDetFigAdminValue(cgiReqKey);

                        if (points.Count > 0)
                        {
                            drawGraphicsExtHelper.SetPolgonPoints(i, points, false);
                        }
                    }
                }
                catch (Exception ex)
                {
                    LogHelper.WriteLog(ex);
                }
            }), DispatcherPriority.SystemIdle);
        }
        #endregion List Custom Event

        #endregion Command CallBack
    }
}
