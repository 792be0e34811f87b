/*
 * Backs the learning page of status-change detection on top of the shared status-change base view
 * model. The constructor prepares the drawing helper, the localized texts, the button commands and
 * the real-time CGI list. Page load fetches the status-change data, redraws the detection and
 * learning areas, and only then marks the page loaded. Two commands open modal dialogs owned by
 * the enlarge window. The learning-area command first fetches data off the UI thread behind a
 * progress window, and stops with a message if the response code is rejected.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Threading;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    /// <summary>
    /// Reports itself as a real-time view and hides the enlarge control's settings button, unlike
    /// views that keep the base behaviour.
    /// </summary>
    public class AI_StatusChangeDetLearnViewModel : AI_StatusChangeDetBaseViewModel
    {
        #region 对外接口

        #region Command绑定
        public DelegateCommand ShowAreaGroupSettingBtnClickCommand { get; set; }

        /// <summary>
        /// Created in InitLanguageByPage rather than at declaration, so it is null until that
        /// method has run.
        /// </summary>
        public DelegateCommand ShowAccConfirmBtnClickCommand { get; set; }

        public DelegateCommand ShowLearnAreaSetBtnClickCommand { get; set; }
  
        #endregion

        #region 关于画面右侧使用操作相关属性
        private Dictionary<int, string> imageSaveIntervalItemSource;
        /// <summary>
        /// Every setter in this class raises PropertyChanged with a literal name, so renaming a
        /// property also requires changing its string or bindings stop updating.
        /// </summary>
        public Dictionary<int, string> ImageSaveIntervalItemSource
        {
            get { return imageSaveIntervalItemSource; }
            set
            {
                imageSaveIntervalItemSource = value;
                OnPropertyChanged("ImageSaveIntervalItemSource");
            }
        }

        /// <summary>
        /// Defaults to the empty pair (key 0, null text) until a selection is assigned.
        /// </summary>
        private KeyValuePair<int, string> imageSaveIntervalSelectComboxItem = new KeyValuePair<int, string>();
        public KeyValuePair<int, string> ImageSaveIntervalSelectComboxItem
        {
            get { return imageSaveIntervalSelectComboxItem; }
            set
            {
                imageSaveIntervalSelectComboxItem = value;
                OnPropertyChanged("ImageSaveIntervalSelectComboxItem");
            }
        }

        private int imageSaveIntervalIndex;
        public int ImageSaveIntervalIndex
        {
            get { return imageSaveIntervalIndex; }
            set
            {
                imageSaveIntervalIndex = value;
                OnPropertyChanged("ImageSaveIntervalIndex");
            }
        }

        /// <summary>
        /// Turned off and back on by InitInfoByCameraData, so listeners see a false-to-true
        /// transition after each reload.
        /// </summary>
        private bool isRealTimeCmdExecute;

        /// <summary>
        /// 是否触发实时刷新命令
        /// </summary>
        public bool IsRealTimeCmdExecute
        {
            get { return isRealTimeCmdExecute; }
            set
            {
                isRealTimeCmdExecute = value;
                OnPropertyChanged("IsRealTimeCmdExecute");
            }
        }

        /// <summary>
        /// Filled once in the constructor from GetRealTimePageCgiList, so it names the requests
        /// this page refreshes in real time.
        /// </summary>
        private List<CgiReqT> realTimeGetCgiList;
        public List<CgiReqT> RealTimeGetCgiList
        {
            get { return realTimeGetCgiList; }
            set
            {
                realTimeGetCgiList = value;
                OnPropertyChanged("RealTimeGetCgiList");
            }
        }
        /// <summary>
        /// Keeps LearnAreaEnabled as the inverse, so learning-area controls are disabled while
        /// learning. LearnAreaEnabled's notification fires before IsLearning's.
        /// </summary>
        private bool isLearning;
        public bool IsLearning
        {
            get { return isLearning; }
            set
            {
                isLearning = value;
                LearnAreaEnabled = !isLearning;
                OnPropertyChanged("IsLearning");
            }
        }

        private bool learnAreaEnabled;
        public bool LearnAreaEnabled
        {
            get { return learnAreaEnabled; }
            set
            {
                learnAreaEnabled = value;
                OnPropertyChanged("LearnAreaEnabled");
            }
        }
        private string m_learnModelSettingText;

        public string LearnModelSettingText
        {
            get { return m_learnModelSettingText; }
            set
            {
                m_learnModelSettingText = value;
                OnPropertyChanged("LearnModelSettingText");
            }
        }

        private string m_learnAreaSetBtnTip;

        public string LearnAreaSetBtnTip
        {
            get { return m_learnAreaSetBtnTip; }
            set
            {
                m_learnAreaSetBtnTip = value;
                OnPropertyChanged("LearnAreaSetBtnTip");
            }
        }

        private string m_showAccConfirmBtnContentTip;

        public string ShowAccConfirmBtnContentTip
        {
            get { return m_showAccConfirmBtnContentTip; }
            set
            {
                m_showAccConfirmBtnContentTip = value;
                OnPropertyChanged("ShowAccConfirmBtnContentTip");
            }
        }

        #endregion

        #region Label相关属性

        private string addDeleteLabel;

        public string AddDeleteLabel
        {
            get { return addDeleteLabel; }
            set
            {
                addDeleteLabel = value;
                OnPropertyChanged("AddDeleteLabel");
            }
        }

        private string m_showBtnContent;

        public string ShowBtnContent
        {
            get { return m_showBtnContent; }
            set
            {
                m_showBtnContent = value;
                OnPropertyChanged("ShowBtnContent");
            }
        }

        private string showBtnContentTip;

        public string ShowBtnContentTip
        {
            get { return showBtnContentTip; }
            set
            {
                showBtnContentTip = value;
                OnPropertyChanged("ShowBtnContentTip");
            }
        }

        private string areaGroupSettingText;

        public string AreaGroupSettingText
        {
            get { return areaGroupSettingText; }
            set
            {
                areaGroupSettingText = value;
                OnPropertyChanged("AreaGroupSettingText");
            }
        }

        private string imageSaveText;
        public string ImageSaveText
        {
            get { return imageSaveText; }
            set
            {
                imageSaveText = value;
                OnPropertyChanged("ImageSaveText");
            }
        }


        private string saveImageTitleText;

        public string SaveImageTitleText
        {
            get { return saveImageTitleText; }
            set
            {
                saveImageTitleText = value;
                OnPropertyChanged("SaveImageTitleText");
            }
        }

        private string m_imageListText;

        public string ImageListText
        {
            get { return m_imageListText; }
            set
            {
                m_imageListText = value;
                OnPropertyChanged("ImageListText");
            }
        }

      

        private string m_learnAreaSetText;

        public string LearnAreaSetText
        {
            get { return m_learnAreaSetText; }
            set
            {
                m_learnAreaSetText = value;
                OnPropertyChanged("LearnAreaSetText");
            }
        }



        private string m_accConfirmText;

        public string AccConfirmText
        {
            get { return m_accConfirmText; }
            set
            {
                m_accConfirmText = value;
                OnPropertyChanged("AccConfirmText");
            }
        }
        #endregion

        #endregion

        #region 构造函数

        /// <summary>
        /// The base constructor runs first with the same enlarge view model and update callback.
        /// The drawing helper initialized here is initialized again on page load.
        /// </summary>
        public AI_StatusChangeDetLearnViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            InitDrawGraphicsExtHelper();
            // Also creates the two dialog commands, so they exist only once this call returns.
            InitLanguageByPage();

            // The list is assigned after the language setup, so its change notification fires
            // last.
            RealTimeGetCgiList = GetRealTimePageCgiList();
        }

        #endregion

        #region 重载方法

        public override void InitCommandByPage()
        {
            base.InitCommandByPage();
        }

        /// <summary>
        /// Always returns true, whatever the camera data.
        /// </summary>
        public override bool IsRealTimeExecuteView()
        {
            return true;
        }

        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            AddDeleteLabel = CommonFunc.GetLanguageStr(86048);
            AreaGroupSettingText = CommonFunc.GetLanguageStr(86600);
            ShowBtnContent = CommonFunc.GetLanguageStr(82322);
            // Reassigned on every language refresh, so bindings receive new command objects each
            // time.
            ShowAccConfirmBtnClickCommand = new DelegateCommand(ShowAccConfirmBtnClickCommandProcess);
            ShowLearnAreaSetBtnClickCommand = new DelegateCommand(ShowLearnAreaSetBtnClickCommandProcess);
            ImageSaveText = CommonFunc.GetLanguageStr(85951);
            SaveImageTitleText = CommonFunc.GetLanguageStr(86501);
            ImageListText = CommonFunc.GetLanguageStr(85985);
            LearnAreaSetText = CommonFunc.GetLanguageStr(86008);
            AccConfirmText = CommonFunc.GetLanguageStr(86006);
            LearnModelSettingText = CommonFunc.GetLanguageStr(85916);
            LearnAreaSetBtnTip = CommonFunc.GetLanguageStr(86527);
            ShowAccConfirmBtnContentTip = CommonFunc.GetLanguageStr(86528);
        }

        /// <summary>
        /// Exceptions from the base initialization are logged and swallowed. The flags then keep
        /// whatever values they had before the failure.
        /// </summary>
        public override void InitInfoByCameraData()
        {
            try
            {
                base.InitInfoByCameraData();
                // Both flags go false and then true, rather than being set to true once. A change
                // notification for each transition fires even when a flag was already true.
                IsRealTimeCmdExecute = false;
                IsAllModify = false;
                IsAllModify = true;
                IsRealTimeCmdExecute = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            // Applied after the base adjustment so it overrides any visibility the base sets.
            vm.SettingBtnVisibility = Visibility.Collapsed;
        }
        #endregion

        #region private处理

        /// <summary>
        /// Order matters. The base load runs first, then the data fetch, then the helper
        /// re-initialization, then detection-area and learning-area redraws. PageIsLoaded and
        /// RefreshLearnModel become true only after drawing has finished.
        /// </summary>
        public override void LoadedProcessByPageGetCameraData(string installId)
        {
            base.LoadedProcessByPageGetCameraData(installId);
            // Its response string is ignored here, unlike in the learning-area command, so a
            // failed fetch does not stop the redraws.
            GetAiStatusChangeData();
            InitDrawGraphicsExtHelper();
            ReDrawDetArea();
            ReDrawLearningArea();
            PageIsLoaded = true;
            RefreshLearnModel = true;
        }

        /// <summary>
        /// Refreshes page data via LoadedProcessByPage before building the dialog, so the dialog
        /// starts from current values. Any exception, including one from the dialog, is only
        /// logged.
        /// </summary>
        private void ShowAccConfirmBtnClickCommandProcess(object obj)
        {
            try
            {
                LoadedProcessByPage(obj);
                // The dialog view model receives the enlarge view model and its SetUpdateInfo
                // callback, plus the current font size type.
                var str = new AI_StatusChangeDet_AccConfirmWindowViewModel(GetEnlargeThumbnailViewMode(), GetEnlargeThumbnailViewMode().SetUpdateInfo)
                {
                    FontSizeType = CameraParamDatas.GetFontSizeType(),
                };
                var win = new AI_StatusChangeDet_AccConfirmWindow(str)
                { Owner = GetEnlargeThumbnailViewMode().EnlargeWindow };
                // ShowDialog blocks until the dialog closes. Owning it by the enlarge window keeps
                // it in front of that window.
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

        }

        /// <summary>
        /// An async void handler cannot report exceptions to its caller, so everything after the
        /// first await is also wrapped in the try and only logged.
        /// </summary>
        private async void ShowLearnAreaSetBtnClickCommandProcess(object obj)
        {
            try
            {
                // Invoke marshals the progress window onto the UI thread and waits for it to open
                // before the fetch starts.
                Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    Window winAutoDel = GetEnlargeThumbnailViewMode().EnlargeWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, winAutoDel, CommonFunc.GetLanguageStr(60560));
                }), DispatcherPriority.Normal);
                // Starts as "200" and is replaced by the fetch's response string. It is read only
                // after the task completes.
                string res = "200";
                // Running the fetch on a worker thread keeps the UI thread free to render the
                // progress window while waiting.
                await Task.Run(() =>
                {
                    res = GetAiStatusChangeData();
                });
                // Closed before the response check, so the progress window is gone on both the
                // failure and success paths.
                ProgressWindowHelper.CloseProcessWindow();
                // When the response code is not accepted, an info message is shown and the
                // learning-area dialog is never opened.
                if (!HttpHelper.IsResponseCode(res))
                {
                    CommonFunc.ShowMessageOnlyOKWindow(GetEnlargeThumbnailViewMode().EnlargeWindow, new List<object> { CommonFunc.GetLanguageStr(86544) }, MessageIconT.Info);
                    return;
                }
                // Reached only after a successful fetch. Like the other command, it refreshes page
                // data before building the dialog.
                LoadedProcessByPage(obj);
                var str = new AI_StatusChangeDet_LearningEAWindowViewModel(GetEnlargeThumbnailViewMode(), GetEnlargeThumbnailViewMode().SetUpdateInfo)
                {
                    FontSizeType = CameraParamDatas.GetFontSizeType(),
                };
                var win = new AI_StatusChangeDet_LearningEAWindow(str)
                { Owner = GetEnlargeThumbnailViewMode().EnlargeWindow };
                win.ShowDialog();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 获取实时刷新CGI
        /// </summary>
        /// <returns></returns>
        public static List<CgiReqT> GetRealTimePageCgiList()
        {
            // Builds a new single-entry list on each call, so a caller changing its copy does not
            // affect another caller's list.
            return new List<CgiReqT>()
            {
                CgiReqT.StatusChangeDet_Learn_Model,
            };
        }
        #endregion
    }
}
