using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Enum;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.OnsiteLearning.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using System;
using System.Collections.Generic;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Net;
using System.Threading;
using System.Windows;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// Main window's view model: the menu, the page shown in the frame and the view model that
    /// runs it (created from StandardViewModelTypeDic / m_ViewMenuViewModelMgr), and the state
    /// the pages share with the live image and its drawing.
    /// </summary>
    public partial class EnlargeThumbnailViewModel
    {
        /// <summary>
        /// view model of the page in the frame
        /// </summary>
        private BaseViewModel m_CurrentViewModel;

        private string _updateInfoText;
        private bool _isUpdateSuccess;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="window">main window</param>
        public EnlargeThumbnailViewModel(EnlargeThumbnail window)
        {
            this.EnlargeWindow = window;
            this.EnlargeThumbnailViewModel = this;
            this.UpdateInfoAction = this.SetUpdateInfo;
            // the main window's Set button runs on the page shown, and hands it the page (its elements' values)
            this.OnSettingPageButtonClick = new DelegateCommand(o => this.m_CurrentViewModel?.OnSettingPageButtonClick.Execute(this.EnlargeWindow?.frame.Content));
            this.GraphicsEventCommand = new DelegateCommand(this.GraphicsEvent);
            // the preset-position values CameraDataRes' preset lists read from the cache, asked for with the pages that show them
            this.PresetPositionDefCGIList = new List<CgiReqT> { CgiReqT.preset, CgiReqT.afmode, CgiReqT.stoptime, CgiReqT.preposiid_display, CgiReqT.hp,
                CgiReqT.PREPOSINAME32_1, CgiReqT.PREPOSINAME32_2, CgiReqT.PREPOSINAME32_3, CgiReqT.PREPOSINAME32_4, CgiReqT.PREPOSINAME32_5, CgiReqT.PREPOSINAME32_6, CgiReqT.PREPOSINAME32_7, CgiReqT.PREPOSINAME32_8 };
        }

        /// <summary>
        /// the live view's figure-area event (LiveControl.GraphicsEventCommand)
        /// </summary>
        public System.Windows.Input.ICommand GraphicsEventCommand { get; set; }

        /// <summary>
        /// hands the figure-area event (objs[1]) to the page shown
        /// </summary>
        private void GraphicsEvent(object obj)
        {
            object[] objs = (object[])obj;
            this.m_CurrentViewModel?.DrawGraphicsEvent((AxIPROPSAPILib._IipropsapiCtrlEvents_OnFigureAreaIDEvent)objs[1]);
        }

        #region 画面

        /// <summary>
        /// main window
        /// </summary>
        public EnlargeThumbnail EnlargeWindow { get; set; }

        /// <summary>
        /// the menu (set when the window is loaded)
        /// </summary>
        private MenuViewModel _menuViewModel;
        public MenuViewModel MenuViewModel { get => _menuViewModel; set { _menuViewModel = value; OnPropertyChanged(nameof(MenuViewModel)); } }

        /// <summary>
        /// result text of the last setting, and whether it succeeded
        /// </summary>
        public string UpdateInfoText { get => _updateInfoText; set { _updateInfoText = value; OnPropertyChanged(nameof(UpdateInfoText)); } }
        public bool IsUpdateSuccess { get => _isUpdateSuccess; set { _isUpdateSuccess = value; OnPropertyChanged(nameof(IsUpdateSuccess)); } }

        /// <summary>
        /// shows a result text in the main window
        /// </summary>
        public void SetUpdateInfo(string text, bool isSuccess)
        {
            this.UpdateInfoText = text;
            this.IsUpdateSuccess = isSuccess;
        }

        /// <summary>
        /// camera shown in the title
        /// </summary>
        public void SetTitleDispCameraInfo(string info)
        {
            this.TitleDispCameraInfo = info;
            if (this.EnlargeWindow != null)
            {
                this.EnlargeWindow.Title = info;
            }
        }

        /// <summary>
        /// lays the page out again after a size change
        /// </summary>
        public void ResetSize(bool isMenuResetSizeChanged = false)
        {
            this.IsMenuResetSizeChanged = isMenuResetSizeChanged;
            this.IsWindowSizeChanged = true;
            this.m_CurrentViewModel?.SetPageItemRange(this.EnlargeWindow?.frameScrollViewer.ActualWidth ?? 0);
        }

        /// <summary>
        /// the image is not turned by 90° or 270° (width stays width)
        /// </summary>
        public bool IsImageRotationHorizontalDirection()
        {
            return !CameraDataRes.IsImageRotate90And270();
        }

        #endregion

        #region ページの切替

        /// <summary>
        /// view model of the page in the frame
        /// </summary>
        public BaseViewModel GetCurrentViewModel()
        {
            return this.m_CurrentViewModel;
        }

        /// <summary>
        /// draw-type button of the live view: "4" (the four-vertex button) takes the page's
        /// figure type for it; null keeps BtnDrawType. The page then sets the draw type.
        /// </summary>
        public void RefreshLineTypeByBtn(object btn)
        {
            var vm = this.m_CurrentViewModel;
            if (vm == null)
            {
                return;
            }

            if (btn?.ToString() == "4")
            {
                this.BtnDrawType = vm.GetBtnDrawType4VerticeByPage();
            }

            vm.SetFigureDrawTypeByPage(this.BtnDrawType);
        }

        /// <summary>
        /// camera-side size and offset the current page's figures are converted with
        /// </summary>
        public PosOffsetModel GetPosOffsetModel()
        {
            return ImageModeInfoMgrBase.Instance.GetPosOffsetModel(this.m_CurrentViewModel?.GetType());
        }

        /// <summary>
        /// opens the page of a menu entry; unless isForce, only when the page may be left and
        /// the new one opened (PageSwitch's checks, with their message).
        /// </summary>
        /// <returns>the page was opened</returns>
        public bool ChangePageProcess(SubItem subItem, bool isForce)
        {
            if (subItem == null || subItem.PageUrlType == null)
            {
                return false;
            }
            SubItem oldSubItem = this.MenuViewModel?.MenuSelectSubItem;
            if (!isForce && !PageSwitch.IsPreCanPageSwitch(this, subItem))
            {
                if (!PageSwitch.IsCanPageSwitch(this, subItem) || !PageSwitch.CheckIsCanGoTo(subItem, oldSubItem, this))
                {
                    PageSwitch.ShowCheckMessage();
                    return false;
                }
            }

            if (this.MenuViewModel != null)
            {
                this.MenuViewModel.MenuSelectTitle = subItem.Name;
                this.MenuViewModel.MenuSelectSubItem = subItem;
            }
            // selects the entry in the menu tree
            subItem.ChangePage?.Invoke(subItem);
            this.ShowPage(subItem.PageUrlType);
            return true;
        }

        /// <summary>
        /// creates the page and the view model(s) of pageType and puts the page in the frame
        /// </summary>
        public void ShowPage(Type pageType)
        {
            BaseViewModel pageViewModel = null;
            foreach (KeyValuePair<string, Type> item in GetViewModelTypes(pageType))
            {
                BaseViewModel vm = this.GetOrCreateViewModel(item.Key, item.Value);
                if (pageViewModel == null)
                {
                    pageViewModel = vm;
                }
            }

            // the page's DataContext is this view model: the pages that read it
            // (PictureQualityAdjustment, Action_Schedule) take it as EnlargeThumbnailViewModel and
            // reach their page view models through its properties
            FrameworkElement page = (FrameworkElement)Activator.CreateInstance(pageType, (object)this);
            if (pageViewModel != null)
            {
                page.Loaded += (s, e) => pageViewModel.LoadedEventCommand?.Execute(e);
                page.Unloaded += (s, e) => pageViewModel.UnloadedEventCommand?.Execute(e);
            }
            this.m_CurrentViewModel = pageViewModel;
            if (this.EnlargeWindow != null)
            {
                this.EnlargeWindow.frame.Content = page;
            }
        }

        /// <summary>
        /// view model property name and type of a page: from StandardViewModelTypeDic (the
        /// entry flagged true first, the property is named as its type) or m_ViewMenuViewModelMgr
        /// (the type whose condition holds for this camera).
        /// </summary>
        public static List<KeyValuePair<string, Type>> GetViewModelTypes(Type pageType)
        {
            var result = new List<KeyValuePair<string, Type>>();
            if (StandardViewModelTypeDic.TryGetValue(pageType, out Dictionary<Type, bool> standardTypes))
            {
                foreach (KeyValuePair<Type, bool> item in standardTypes.OrderByDescending(t => t.Value))
                {
                    result.Add(new KeyValuePair<string, Type>(item.Key.Name, item.Key));
                }
            }
            else if (m_ViewMenuViewModelMgr.TryGetValue(pageType, out Dictionary<string, Dictionary<Func<bool>, Type>> slots))
            {
                foreach (KeyValuePair<string, Dictionary<Func<bool>, Type>> slot in slots)
                {
                    Type type = slot.Value.FirstOrDefault(c => c.Key()).Value;
                    if (type != null)
                    {
                        result.Add(new KeyValuePair<string, Type>(slot.Key, type));
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// the view model kept in the property of that name, created (and initialised) when the
        /// property holds none of that type
        /// </summary>
        private BaseViewModel GetOrCreateViewModel(string propertyName, Type vmType)
        {
            var property = this.GetType().GetProperty(propertyName);
            BaseViewModel vm = property?.GetValue(this) as BaseViewModel;
            if (vm == null || vm.GetType() != vmType)
            {
                vm = (BaseViewModel)Activator.CreateInstance(vmType, this, (Action<string, bool>)this.SetUpdateInfo);
                vm.InitializeBefore();
                vm.InitCommandByPage();
                vm.InitInfoByCameraData();
                vm.InitLanguageByPage();
                vm.SetWindowRange(null);
                vm.InitializeAfter();
                property?.SetValue(this, vm);
            }
            return vm;
        }

        #endregion

        #region 画面の状態

        private bool _aIHeatMapExpanderOpened;
        public bool AIHeatMapExpanderOpened { get => _aIHeatMapExpanderOpened; set { _aIHeatMapExpanderOpened = value; OnPropertyChanged(nameof(AIHeatMapExpanderOpened)); } }
        private bool _aILineCountDetailExpanderOpened;
        public bool AILineCountDetailExpanderOpened { get => _aILineCountDetailExpanderOpened; set { _aILineCountDetailExpanderOpened = value; OnPropertyChanged(nameof(AILineCountDetailExpanderOpened)); } }
        private int _aILinecountDetailExpanderHeight;
        public int AILinecountDetailExpanderHeight { get => _aILinecountDetailExpanderHeight; set { _aILinecountDetailExpanderHeight = value; OnPropertyChanged(nameof(AILinecountDetailExpanderHeight)); } }
        private bool _aIOccupancyDetail360DegreeExpanderOpened;
        public bool AIOccupancyDetail360DegreeExpanderOpened { get => _aIOccupancyDetail360DegreeExpanderOpened; set { _aIOccupancyDetail360DegreeExpanderOpened = value; OnPropertyChanged(nameof(AIOccupancyDetail360DegreeExpanderOpened)); } }
        private bool _aIOccupancyDetailExpanderOpened;
        public bool AIOccupancyDetailExpanderOpened { get => _aIOccupancyDetailExpanderOpened; set { _aIOccupancyDetailExpanderOpened = value; OnPropertyChanged(nameof(AIOccupancyDetailExpanderOpened)); } }
        private bool _aIStatusChangeExpanderOpened;
        public bool AIStatusChangeExpanderOpened { get => _aIStatusChangeExpanderOpened; set { _aIStatusChangeExpanderOpened = value; OnPropertyChanged(nameof(AIStatusChangeExpanderOpened)); } }
        private Visibility _aIVMDCountInfoSetViewVisible = Visibility.Collapsed;
        public Visibility AIVMDCountInfoSetViewVisible { get => _aIVMDCountInfoSetViewVisible; set { _aIVMDCountInfoSetViewVisible = value; OnPropertyChanged(nameof(AIVMDCountInfoSetViewVisible)); } }
        private bool _aIVMDDetailExpanderOpened;
        public bool AIVMDDetailExpanderOpened { get => _aIVMDDetailExpanderOpened; set { _aIVMDDetailExpanderOpened = value; OnPropertyChanged(nameof(AIVMDDetailExpanderOpened)); } }
        private Dictionary<int, string> _aIVMDPOSIItemSource;
        public Dictionary<int, string> AIVMDPOSIItemSource { get => _aIVMDPOSIItemSource; set { _aIVMDPOSIItemSource = value; OnPropertyChanged(nameof(AIVMDPOSIItemSource)); } }
        private Visibility _aIVMDPOSIVisible = Visibility.Collapsed;
        public Visibility AIVMDPOSIVisible { get => _aIVMDPOSIVisible; set { _aIVMDPOSIVisible = value; OnPropertyChanged(nameof(AIVMDPOSIVisible)); } }
        private bool _aIonsiteLearnExpanderDetailsOpened;
        public bool AIonsiteLearnExpanderDetailsOpened { get => _aIonsiteLearnExpanderDetailsOpened; set { _aIonsiteLearnExpanderDetailsOpened = value; OnPropertyChanged(nameof(AIonsiteLearnExpanderDetailsOpened)); } }
        private bool _aIonsiteLearnExpanderOpened;
        public bool AIonsiteLearnExpanderOpened { get => _aIonsiteLearnExpanderOpened; set { _aIonsiteLearnExpanderOpened = value; OnPropertyChanged(nameof(AIonsiteLearnExpanderOpened)); } }
        private Visibility _aiAlarmVisibility = Visibility.Collapsed;
        public Visibility AiAlarmVisibility { get => _aiAlarmVisibility; set { _aiAlarmVisibility = value; OnPropertyChanged(nameof(AiAlarmVisibility)); } }
        public ManualResetEvent AlarmAllDone { get; set; }
        public HttpWebRequest AlarmHttpWebRequest { get; set; }
        private string _audioGiUID;
        public string AudioGiUID { get => _audioGiUID; set { _audioGiUID = value; OnPropertyChanged(nameof(AudioGiUID)); } }
        public DrawLineTypeT BtnDrawType { get; set; }
        public CameraAlarmProcess CameraAlarmProcess { get; set; }
        public List<DrawPointData> CoordinateAIVMDList { get; set; }
        public List<DrawPointData> CoordinateDepthList { get; set; }
        public List<DrawLineTypeT> CoordinateLineType { get; set; }
        public List<DrawPointData> CoordinateList { get; set; }
        public int[][] CoordinateListAIVMDCount { get; set; }
        public List<DrawPointData> CoordinateListInit { get; set; }
        private bool _deleteBtnIsEnabled;
        public bool DeleteBtnIsEnabled { get => _deleteBtnIsEnabled; set { _deleteBtnIsEnabled = value; OnPropertyChanged(nameof(DeleteBtnIsEnabled)); } }
        public KeyValuePair<int, string>? DeleteListSelectedItem { get; set; }
        public KeyValuePair<int, string>? DeleteListSelectedItemDet { get; set; }
        private Dictionary<int, string> _deleteNotifyListSource;
        public Dictionary<int, string> DeleteNotifyListSource { get => _deleteNotifyListSource; set { _deleteNotifyListSource = value; OnPropertyChanged(nameof(DeleteNotifyListSource)); } }
        private Visibility _depthSettingDrawCanvasVisibility = Visibility.Collapsed;
        public Visibility DepthSettingDrawCanvasVisibility { get => _depthSettingDrawCanvasVisibility; set { _depthSettingDrawCanvasVisibility = value; OnPropertyChanged(nameof(DepthSettingDrawCanvasVisibility)); } }
        private int _detControlIndex;
        public int DetControlIndex { get => _detControlIndex; set { _detControlIndex = value; OnPropertyChanged(nameof(DetControlIndex)); } }
        private Visibility _detectorAreaVisibility = Visibility.Collapsed;
        public Visibility DetectorAreaVisibility { get => _detectorAreaVisibility; set { _detectorAreaVisibility = value; OnPropertyChanged(nameof(DetectorAreaVisibility)); } }
        public Dictionary<string, Point> DrawFristLines { get; set; }
        public DrawGraphicsExtHelper DrawGraphicsExtHelper { get; set; }
        public Dictionary<string, Point> DrawSecondLines { get; set; }
        private int _encryptState;
        public int EncryptState { get => _encryptState; set { _encryptState = value; OnPropertyChanged(nameof(EncryptState)); } }
        public MemoryMappedFile FaceBestShotMmf { get; set; }
        private Visibility _faceVehicleHumanViewVisible = Visibility.Collapsed;
        public Visibility FaceVehicleHumanViewVisible { get => _faceVehicleHumanViewVisible; set { _faceVehicleHumanViewVisible = value; OnPropertyChanged(nameof(FaceVehicleHumanViewVisible)); } }
        private Visibility _faceViewVisible = Visibility.Collapsed;
        public Visibility FaceViewVisible { get => _faceViewVisible; set { _faceViewVisible = value; OnPropertyChanged(nameof(FaceViewVisible)); } }
        private bool _getLinesDic;
        public bool GetLinesDic { get => _getLinesDic; set { _getLinesDic = value; OnPropertyChanged(nameof(GetLinesDic)); } }
        private bool _gridToggleButtonIsEnabled;
        public bool GridToggleButtonIsEnabled { get => _gridToggleButtonIsEnabled; set { _gridToggleButtonIsEnabled = value; OnPropertyChanged(nameof(GridToggleButtonIsEnabled)); } }
        private Visibility _heatmapInformationVisible = Visibility.Collapsed;
        public Visibility HeatmapInformationVisible { get => _heatmapInformationVisible; set { _heatmapInformationVisible = value; OnPropertyChanged(nameof(HeatmapInformationVisible)); } }
        private Visibility _infoSet360DegreeViewVisible = Visibility.Collapsed;
        public Visibility InfoSet360DegreeViewVisible { get => _infoSet360DegreeViewVisible; set { _infoSet360DegreeViewVisible = value; OnPropertyChanged(nameof(InfoSet360DegreeViewVisible)); } }
        private Visibility _infoSetViewVisible = Visibility.Collapsed;
        public Visibility InfoSetViewVisible { get => _infoSetViewVisible; set { _infoSetViewVisible = value; OnPropertyChanged(nameof(InfoSetViewVisible)); } }
        private Visibility _infoSetViewVisibleButton = Visibility.Collapsed;
        public Visibility InfoSetViewVisibleButton { get => _infoSetViewVisibleButton; set { _infoSetViewVisibleButton = value; OnPropertyChanged(nameof(InfoSetViewVisibleButton)); } }
        private Visibility _informationVisibility = Visibility.Collapsed;
        public Visibility InformationVisibility { get => _informationVisibility; set { _informationVisibility = value; OnPropertyChanged(nameof(InformationVisibility)); } }
        private bool _isAIVMDPositionStartEnabled;
        public bool IsAIVMDPositionStartEnabled { get => _isAIVMDPositionStartEnabled; set { _isAIVMDPositionStartEnabled = value; OnPropertyChanged(nameof(IsAIVMDPositionStartEnabled)); } }
        private bool _isAreaBlack;
        public bool IsAreaBlack { get => _isAreaBlack; set { _isAreaBlack = value; OnPropertyChanged(nameof(IsAreaBlack)); } }
        private bool _isCallExitProcess;
        public bool IsCallExitProcess { get => _isCallExitProcess; set { _isCallExitProcess = value; OnPropertyChanged(nameof(IsCallExitProcess)); } }
        private bool _isCloseProgressWindow;
        public bool IsCloseProgressWindow { get => _isCloseProgressWindow; set { _isCloseProgressWindow = value; OnPropertyChanged(nameof(IsCloseProgressWindow)); } }
        private bool _isDepthUse;
        public bool IsDepthUse { get => _isDepthUse; set { _isDepthUse = value; OnPropertyChanged(nameof(IsDepthUse)); } }
        private bool _isExpendOpenEnabled;
        public bool IsExpendOpenEnabled { get => _isExpendOpenEnabled; set { _isExpendOpenEnabled = value; OnPropertyChanged(nameof(IsExpendOpenEnabled)); } }
        private bool _isGridInitialized;
        public bool IsGridInitialized { get => _isGridInitialized; set { _isGridInitialized = value; OnPropertyChanged(nameof(IsGridInitialized)); } }
        private bool _isGridToggleButtonChecked;
        public bool IsGridToggleButtonChecked { get => _isGridToggleButtonChecked; set { _isGridToggleButtonChecked = value; OnPropertyChanged(nameof(IsGridToggleButtonChecked)); } }
        private bool _isMenuResetSizeChanged;
        public bool IsMenuResetSizeChanged { get => _isMenuResetSizeChanged; set { _isMenuResetSizeChanged = value; OnPropertyChanged(nameof(IsMenuResetSizeChanged)); } }
        private bool _isOpenProgressWindow;
        public bool IsOpenProgressWindow { get => _isOpenProgressWindow; set { _isOpenProgressWindow = value; OnPropertyChanged(nameof(IsOpenProgressWindow)); } }
        private bool _isSearchDropDownEnabled;
        public bool IsSearchDropDownEnabled { get => _isSearchDropDownEnabled; set { _isSearchDropDownEnabled = value; OnPropertyChanged(nameof(IsSearchDropDownEnabled)); } }
        private bool _isStartPsAPI;
        public bool IsStartPsAPI { get => _isStartPsAPI; set { _isStartPsAPI = value; OnPropertyChanged(nameof(IsStartPsAPI)); } }
        private bool _isWindowSizeChanged;
        public bool IsWindowSizeChanged { get => _isWindowSizeChanged; set { _isWindowSizeChanged = value; OnPropertyChanged(nameof(IsWindowSizeChanged)); } }
        private bool _kbsToggleButtonIsEnabled;
        public bool KbsToggleButtonIsEnabled { get => _kbsToggleButtonIsEnabled; set { _kbsToggleButtonIsEnabled = value; OnPropertyChanged(nameof(KbsToggleButtonIsEnabled)); } }
        private string _learnModelNoTitle;
        public string LearnModelNoTitle { get => _learnModelNoTitle; set { _learnModelNoTitle = value; OnPropertyChanged(nameof(LearnModelNoTitle)); } }
        private Visibility _lineCountInfoSetViewVisible = Visibility.Collapsed;
        public Visibility LineCountInfoSetViewVisible { get => _lineCountInfoSetViewVisible; set { _lineCountInfoSetViewVisible = value; OnPropertyChanged(nameof(LineCountInfoSetViewVisible)); } }
        public DrawLineStyleT[] LineStyleList { get; set; }
        public Dictionary<string, Point> LinesDic { get; set; }
        private string _listViewInfoIndex1Infoglance;
        public string ListViewInfoIndex1Infoglance { get => _listViewInfoIndex1Infoglance; set { _listViewInfoIndex1Infoglance = value; OnPropertyChanged(nameof(ListViewInfoIndex1Infoglance)); } }
        private string _listViewInfoIndex2Infoglance;
        public string ListViewInfoIndex2Infoglance { get => _listViewInfoIndex2Infoglance; set { _listViewInfoIndex2Infoglance = value; OnPropertyChanged(nameof(ListViewInfoIndex2Infoglance)); } }
        private string _listViewInfoIndex3Infoglance;
        public string ListViewInfoIndex3Infoglance { get => _listViewInfoIndex3Infoglance; set { _listViewInfoIndex3Infoglance = value; OnPropertyChanged(nameof(ListViewInfoIndex3Infoglance)); } }
        private string _listViewInfoIndex4Infoglance;
        public string ListViewInfoIndex4Infoglance { get => _listViewInfoIndex4Infoglance; set { _listViewInfoIndex4Infoglance = value; OnPropertyChanged(nameof(ListViewInfoIndex4Infoglance)); } }
        private string _listViewInfoIndex5Infoglance;
        public string ListViewInfoIndex5Infoglance { get => _listViewInfoIndex5Infoglance; set { _listViewInfoIndex5Infoglance = value; OnPropertyChanged(nameof(ListViewInfoIndex5Infoglance)); } }
        private string _liveControlMemo;
        public string LiveControlMemo { get => _liveControlMemo; set { _liveControlMemo = value; OnPropertyChanged(nameof(LiveControlMemo)); } }
        private Visibility _liveControlMemoVisible = Visibility.Collapsed;
        public Visibility LiveControlMemoVisible { get => _liveControlMemoVisible; set { _liveControlMemoVisible = value; OnPropertyChanged(nameof(LiveControlMemoVisible)); } }
        public KeyValuePair<int, string>? LiveResolution { get; set; }
        private int _liveResolutionIndex;
        public int LiveResolutionIndex { get => _liveResolutionIndex; set { _liveResolutionIndex = value; OnPropertyChanged(nameof(LiveResolutionIndex)); } }
        public KeyValuePair<int, string>? LiveStream { get; set; }
        private int _liveStreamIndex;
        public int LiveStreamIndex { get => _liveStreamIndex; set { _liveStreamIndex = value; OnPropertyChanged(nameof(LiveStreamIndex)); } }
        private bool _liveStreamIsEnabled;
        public bool LiveStreamIsEnabled { get => _liveStreamIsEnabled; set { _liveStreamIsEnabled = value; OnPropertyChanged(nameof(LiveStreamIsEnabled)); } }
        public DetectorDrawAreaEnum? LiveToControlSelectedDetArea { get; set; }
        public MessageMoveMenuT MoveMenuResult { get; set; }
        private Visibility _occupancyDetection360DegreeVisible = Visibility.Collapsed;
        public Visibility OccupancyDetection360DegreeVisible { get => _occupancyDetection360DegreeVisible; set { _occupancyDetection360DegreeVisible = value; OnPropertyChanged(nameof(OccupancyDetection360DegreeVisible)); } }
        private Visibility _occupancyDetectionVisible = Visibility.Collapsed;
        public Visibility OccupancyDetectionVisible { get => _occupancyDetectionVisible; set { _occupancyDetectionVisible = value; OnPropertyChanged(nameof(OccupancyDetectionVisible)); } }
        public OnsiteFlyoutMessageData OnsiteFlyoutMessageData { get; set; }
        private bool _onsiteFlyoutMessageRefresh;
        public bool OnsiteFlyoutMessageRefresh { get => _onsiteFlyoutMessageRefresh; set { _onsiteFlyoutMessageRefresh = value; OnPropertyChanged(nameof(OnsiteFlyoutMessageRefresh)); } }
        private Visibility _onsiteFlyoutMessageVisibility = Visibility.Collapsed;
        public Visibility OnsiteFlyoutMessageVisibility { get => _onsiteFlyoutMessageVisibility; set { _onsiteFlyoutMessageVisibility = value; OnPropertyChanged(nameof(OnsiteFlyoutMessageVisibility)); } }
        private Visibility _onsiteLearnInformationDetailsVisibility = Visibility.Collapsed;
        public Visibility OnsiteLearnInformationDetailsVisibility { get => _onsiteLearnInformationDetailsVisibility; set { _onsiteLearnInformationDetailsVisibility = value; OnPropertyChanged(nameof(OnsiteLearnInformationDetailsVisibility)); } }
        private Visibility _onsiteLearnInformationVisibility = Visibility.Collapsed;
        public Visibility OnsiteLearnInformationVisibility { get => _onsiteLearnInformationVisibility; set { _onsiteLearnInformationVisibility = value; OnPropertyChanged(nameof(OnsiteLearnInformationVisibility)); } }
        public Dictionary<int, ImageOneupViewModel> PopupViewModelDic { get; set; }
        public List<CgiReqT> PresetPositionDefCGIList { get; set; }
        private Visibility _privacyGuardVisibity = Visibility.Collapsed;
        public Visibility PrivacyGuardVisibity { get => _privacyGuardVisibity; set { _privacyGuardVisibity = value; OnPropertyChanged(nameof(PrivacyGuardVisibity)); } }
        private string _progressWindowitle;
        public string ProgressWindowitle { get => _progressWindowitle; set { _progressWindowitle = value; OnPropertyChanged(nameof(ProgressWindowitle)); } }
        private int _psApiAIOccupancyDetectionControlIndex;
        public int PsApiAIOccupancyDetectionControlIndex { get => _psApiAIOccupancyDetectionControlIndex; set { _psApiAIOccupancyDetectionControlIndex = value; OnPropertyChanged(nameof(PsApiAIOccupancyDetectionControlIndex)); } }
        private int _psApiControlIndex;
        public int PsApiControlIndex { get => _psApiControlIndex; set { _psApiControlIndex = value; OnPropertyChanged(nameof(PsApiControlIndex)); } }
        private int _psApiFaceVehicleHumanControlIndex;
        public int PsApiFaceVehicleHumanControlIndex { get => _psApiFaceVehicleHumanControlIndex; set { _psApiFaceVehicleHumanControlIndex = value; OnPropertyChanged(nameof(PsApiFaceVehicleHumanControlIndex)); } }
        private int _psApiLineCountControlIndex;
        public int PsApiLineCountControlIndex { get => _psApiLineCountControlIndex; set { _psApiLineCountControlIndex = value; OnPropertyChanged(nameof(PsApiLineCountControlIndex)); } }
        private int _psApiPrivacyGuardControlIndex;
        public int PsApiPrivacyGuardControlIndex { get => _psApiPrivacyGuardControlIndex; set { _psApiPrivacyGuardControlIndex = value; OnPropertyChanged(nameof(PsApiPrivacyGuardControlIndex)); } }
        private Visibility _psApiVisibility = Visibility.Collapsed;
        public Visibility PsApiVisibility { get => _psApiVisibility; set { _psApiVisibility = value; OnPropertyChanged(nameof(PsApiVisibility)); } }
        private int _psApiVmdControlIndex;
        public int PsApiVmdControlIndex { get => _psApiVmdControlIndex; set { _psApiVmdControlIndex = value; OnPropertyChanged(nameof(PsApiVmdControlIndex)); } }
        private bool _removeFirstLine;
        public bool RemoveFirstLine { get => _removeFirstLine; set { _removeFirstLine = value; OnPropertyChanged(nameof(RemoveFirstLine)); } }
        private bool _removeSecondLine;
        public bool RemoveSecondLine { get => _removeSecondLine; set { _removeSecondLine = value; OnPropertyChanged(nameof(RemoveSecondLine)); } }
        private Dictionary<int, string> _resolutionItemSource;
        public Dictionary<int, string> ResolutionItemSource { get => _resolutionItemSource; set { _resolutionItemSource = value; OnPropertyChanged(nameof(ResolutionItemSource)); } }
        private string _sCDGiUID;
        public string SCDGiUID { get => _sCDGiUID; set { _sCDGiUID = value; OnPropertyChanged(nameof(SCDGiUID)); } }
        public ThumbnailModel SelectedThumbnailModel { get; set; }
        private Visibility _settingBtnVisibility = Visibility.Collapsed;
        public Visibility SettingBtnVisibility { get => _settingBtnVisibility; set { _settingBtnVisibility = value; OnPropertyChanged(nameof(SettingBtnVisibility)); } }
        private bool _settingButtonEnable;
        public bool SettingButtonEnable { get => _settingButtonEnable; set { _settingButtonEnable = value; OnPropertyChanged(nameof(SettingButtonEnable)); } }
        private Visibility _settingPageVisibity = Visibility.Collapsed;
        public Visibility SettingPageVisibity { get => _settingPageVisibity; set { _settingPageVisibity = value; OnPropertyChanged(nameof(SettingPageVisibity)); } }
        public Dictionary<int, ThumbnailModel> ThumbmailDictionary { get; set; }
        private string _titleDispCameraInfo;
        public string TitleDispCameraInfo { get => _titleDispCameraInfo; set { _titleDispCameraInfo = value; OnPropertyChanged(nameof(TitleDispCameraInfo)); } }
        private int _upperGridSquaresRow;
        public int UpperGridSquaresRow { get => _upperGridSquaresRow; set { _upperGridSquaresRow = value; OnPropertyChanged(nameof(UpperGridSquaresRow)); } }
        private string _vmdGiUID;
        public string VmdGiUID { get => _vmdGiUID; set { _vmdGiUID = value; OnPropertyChanged(nameof(VmdGiUID)); } }
        private Visibility _vmdViewVisibity = Visibility.Collapsed;
        public Visibility VmdViewVisibity { get => _vmdViewVisibity; set { _vmdViewVisibity = value; OnPropertyChanged(nameof(VmdViewVisibity)); } }
        public bool m_IsExitThread;
        private bool _isSelected;
        public bool IsSelected { get => _isSelected; set { _isSelected = value; OnPropertyChanged(nameof(IsSelected)); } }
        #endregion
    }
}
