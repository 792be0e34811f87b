/*
 * Backs a WPF page that configures eight detection areas drawn on a camera image. It shows each
 * area's on/off state, alarm count and alarm seconds in a list, draws each area's polygon, and
 * writes drawn or moved shapes back to the camera. Its overrides plug into ExpandModelBase hooks
 * for language, commands, loading, drawing, delete and result handling. The cgiArray table,
 * StatusToggleModelList and the list rows all use one order, area number minus one, and every
 * lookup depends on it. When a figure changes, DrawGraphicsEvent encodes its points and compares
 * them with the det_area_info baseline; it sends only a changed shape, with the area's state, on a
 * background task, then reloads camera data and redraws if the camera kept a different shape.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Threading.Tasks;
using System.Web.Script.Serialization;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using System.Linq;
using AxIPROPSAPILib;
using System.Windows.Threading;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Collections.Concurrent;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public class AI_OccupancyDetection360DegreePageViewModel : ExpandModelBase, IAI360Degree
    {
        private string areaSetupTitleLabel;
        private double tabItemHeaderWarpWidth;
        private double tabItemHeaderWidth;
        private ExpandDrawColorT areaDrawColor;

        private string whiteLabel;
        private string blueLabel;
        private string greenLabel;
        private string redLabel;
        private string yellowLabel;
        private string lightBlueLabel;
        private string purpleLabel;
        private string pinkLabel;
        private string detailedSettingText;
        private string detailedSettingTipText;
        private Visibility occupancyDetectionVisibility;

        private bool toggleButtonChecked;
        private bool displayFlag;

        private string offFlg;
        private string onFlg;
        private string areaCommonLabel;

        private string showModePageText;
        private string showBtnContent;
        private string showModePageTipMsg;
        private string infoIntervalPrompts;

        /// <summary>
        /// Eight rows, one per area in cgiArray order, rebuilt wholesale by SetListViewDataInfo.
        /// IsToggleCheckedChangeEvent and SetListViewData patch row N−1 in place for area N.
        /// </summary>
        private ObservableCollection<AI_VMDDataInfo> _listViewDeviceDataTable;

        /// <summary>
        /// Baseline shape strings for areas 1–8 (index = area − 1), refilled from camera data by
        /// SetMaskAreaInfo. GetOccupancyDetectionAreaCgiList compares a freshly encoded shape with
        /// the entry and leaves SetValue null when they match, which DrawGraphicsEvent treats as
        /// nothing to send. Until SetMaskAreaInfo first runs, every entry is empty, so only a
        /// non-empty encoded shape counts as a change.
        /// </summary>
        private List<string> det_area_info = new List<string>(){ string.Empty,string.Empty,string.Empty,string.Empty,
            string.Empty,string.Empty,string.Empty,string.Empty};

        private const String PCKEY = "YOUR_PC_KEY";
        /// <summary>
        /// Encoded position of the selected figure as of the end of the previous drawing event.
        /// DrawGraphicsEvent compares newPos against it to decide whether the figure moved and must
        /// be written to the camera.
        /// </summary>
        private string savePos = string.Empty;
        private string newPos = string.Empty;
        private Dictionary<string, AppJsonData> jsonDetailObj = new Dictionary<string, AppJsonData>();
        /// <summary>
        /// Built on the first call to GetCgiReqCheckList and then reused for the life of the page.
        /// </summary>
        public List<CgiReqT> m_AI_OccupancyDetection_CgiReqCheckList;

        /// <summary>
        /// Maps area index 0–7 (area number minus one) to its four requests in a fixed slot order:
        /// [0] on/off state, [1] alarm count, [2] alarm seconds, [3] shape string. Every lookup in
        /// this class uses these slot positions; for example, cgiArray[2][3] is
        /// det_area3_360Degree. Reordering a row would silently swap which value is read or
        /// written.
        /// </summary>
        private Dictionary<int, CgiReqT[]> cgiArray =
            new Dictionary<int, CgiReqT[]>()
            {
                {
                    0, new CgiReqT[] {CgiReqT.area1_state_360Degree, CgiReqT.area1_alarm_num_360Degree,
                         CgiReqT.area1_alarm_sec_360Degree, CgiReqT.det_area1_360Degree, }
                },
                {
                    1, new CgiReqT[] {CgiReqT.area2_state_360Degree, CgiReqT.area2_alarm_num_360Degree,
                         CgiReqT.area2_alarm_sec_360Degree, CgiReqT.det_area2_360Degree, }
                },
                {
                    2, new CgiReqT[] {CgiReqT.area3_state_360Degree, CgiReqT.area3_alarm_num_360Degree,
                         CgiReqT.area3_alarm_sec_360Degree, CgiReqT.det_area3_360Degree, }
                },
                {
                    3, new CgiReqT[] {CgiReqT.area4_state_360Degree, CgiReqT.area4_alarm_num_360Degree,
                         CgiReqT.area4_alarm_sec_360Degree, CgiReqT.det_area4_360Degree, }
                },
                {
                    4, new CgiReqT[] {CgiReqT.area5_state_360Degree, CgiReqT.area5_alarm_num_360Degree,
                         CgiReqT.area5_alarm_sec_360Degree, CgiReqT.det_area5_360Degree, }
                },
                {
                    5, new CgiReqT[] {CgiReqT.area6_state_360Degree, CgiReqT.area6_alarm_num_360Degree,
                         CgiReqT.area6_alarm_sec_360Degree, CgiReqT.det_area6_360Degree, }
                },
                {
                    6, new CgiReqT[] {CgiReqT.area7_state_360Degree, CgiReqT.area7_alarm_num_360Degree,
                         CgiReqT.area7_alarm_sec_360Degree, CgiReqT.det_area7_360Degree, }
                },
                {
                    7, new CgiReqT[] {CgiReqT.area8_state_360Degree, CgiReqT.area8_alarm_num_360Degree,
                         CgiReqT.area8_alarm_sec_360Degree, CgiReqT.det_area8_360Degree}
                },
            };

        public string AreaSetupTitleLabel
        {
            get
            {
                return this.areaSetupTitleLabel;
            }
            set
            {
                this.areaSetupTitleLabel = value;
                // The setter also publishes the title as the first entry of the base's tab error
                // title list, so that list must already hold at least one element when the
                // language is loaded.
                TabControlErrorTitleList[0] = this.areaSetupTitleLabel;
                OnPropertyChanged("AreaSetupTitleLabel");
            }
        }

        /// <summary>
        /// Starts at -1, meaning no sub-tab is selected, until InitData sets it to 0.
        /// </summary>
        private int subTabSelectedIndex1 = -1;

        public int SubTabSelectedIndex1
        {
            get
            {
                return this.subTabSelectedIndex1;
            }
            set
            {
                this.subTabSelectedIndex1 = value;
                OnPropertyChanged("SubTabSelectedIndex1");
            }
        }

        public double TabItemHeaderWarpWidth
        {
            get
            {
                return this.tabItemHeaderWarpWidth;
            }
            set
            {
                this.tabItemHeaderWarpWidth = value;
                OnPropertyChanged("TabItemHeaderWarpWidth");
            }
        }

        public double TabItemHeaderWidth
        {
            get
            {
                return this.tabItemHeaderWidth;
            }
            set
            {
                this.tabItemHeaderWidth = value;
                OnPropertyChanged("TabItemHeaderWidth");
            }
        }

        public ExpandDrawColorT AreaDrawColor
        {
            get
            {
                return this.areaDrawColor;
            }
            set
            {
                this.areaDrawColor = value;

                // Keeps the selected sub-tab in step with the colour: the colour's area number
                // minus one becomes the tab index, so a colour mapped to area 3 selects tab 2.
                this.SubTabSelectedIndex1 = (int)(AreaDrawColor.ToDrawArea()) - 1;

                OnPropertyChanged("AreaDrawColor");
            }
        }

        public string WhiteLabel
        {
            get
            {
                return this.whiteLabel;
            }
            set
            {
                this.whiteLabel = value;
                OnPropertyChanged("WhiteLabel");
            }
        }
        public string BlueLabel
        {
            get
            {
                return this.blueLabel;
            }
            set
            {
                this.blueLabel = value;
                OnPropertyChanged("BlueLabel");
            }
        }
        public string GreenLabel
        {
            get
            {
                return this.greenLabel;
            }
            set
            {
                this.greenLabel = value;
                OnPropertyChanged("GreenLabel");
            }
        }
        public string RedLabel
        {
            get
            {
                return this.redLabel;
            }
            set
            {
                this.redLabel = value;
                OnPropertyChanged("RedLabel");
            }
        }
        public string YellowLabel
        {
            get
            {
                return this.yellowLabel;
            }
            set
            {
                this.yellowLabel = value;
                OnPropertyChanged("YellowLabel");
            }
        }
        public string LightBlueLabel
        {
            get
            {
                return this.lightBlueLabel;
            }
            set
            {
                this.lightBlueLabel = value;
                OnPropertyChanged("LightBlueLabel");
            }
        }
        public string PurpleLabel
        {
            get
            {
                return this.purpleLabel;
            }
            set
            {
                this.purpleLabel = value;
                OnPropertyChanged("PurpleLabel");
            }
        }
        public string PinkLabel
        {
            get
            {
                return this.pinkLabel;
            }
            set
            {
                this.pinkLabel = value;
                OnPropertyChanged("PinkLabel");
            }
        }
        public string DetailedSettingText
        {
            get
            {
                return this.detailedSettingText;
            }
            set
            {
                this.detailedSettingText = value;
                OnPropertyChanged("DetailedSettingText");
            }
        }
        public string DetailedSettingTipText
        {
            get
            {
                return this.detailedSettingTipText;
            }
            set
            {
                this.detailedSettingTipText = value;
                OnPropertyChanged("DetailedSettingTipText");
            }
        }

        public Visibility OccupancyDetectionVisibility
        {
            get
            {
                return this.occupancyDetectionVisibility;
            }
            set
            {
                this.occupancyDetectionVisibility = value;
                OnPropertyChanged("OccupancyDetectionVisibility");
            }
        }

        public bool ToggleButtonChecked
        {
            get
            {
                return this.toggleButtonChecked;
            }
            set
            {
                this.toggleButtonChecked = value;
                // The detail panel's visibility and DisplayFlag both follow the toggle state.
                // DisplayFlag is set through its property, so its own change notification fires as
                // well.
                if (toggleButtonChecked)
                {
                    this.OccupancyDetectionVisibility = Visibility.Visible;
                }
                else
                {
                    this.OccupancyDetectionVisibility = Visibility.Collapsed;
                }
                this.DisplayFlag = value;
                OnPropertyChanged("ToggleButtonChecked");
            }
        }
        public bool DisplayFlag
        {
            get
            {
                return this.displayFlag;
            }
            set
            {
                this.displayFlag = value;
                OnPropertyChanged("DisplayFlag");
            }
        }
        public string OffFlg
        {
            get
            {
                return this.offFlg;
            }
            set
            {
                this.offFlg = value;
                OnPropertyChanged("OffFlg");
            }
        }
        public string OnFlg
        {
            get
            {
                return this.onFlg;
            }
            set
            {
                this.onFlg = value;
                OnPropertyChanged("OnFlg");
            }
        }

        public string AreaCommonLabel
        {
            get
            {
                return this.areaCommonLabel;
            }
            set
            {
                this.areaCommonLabel = value;
                OnPropertyChanged("AreaCommonLabel");
            }
        }

        public string ShowModePageText
        {
            get
            {
                return this.showModePageText;
            }
            set
            {
                this.showModePageText = value;
                OnPropertyChanged("ShowModePageText");
            }
        }

        public string ShowBtnContent
        {
            get
            {
                return this.showBtnContent;
            }
            set
            {
                this.showBtnContent = value;
                OnPropertyChanged("ShowBtnContent");
            }
        }

        public string ShowModePageTipMsg
        {
            get
            {
                return this.showModePageTipMsg;
            }
            set
            {
                this.showModePageTipMsg = value;
                OnPropertyChanged("ShowModePageTipMsg");
            }
        }

        public string InfoIntervalPrompts
        {
            get
            {
                return this.infoIntervalPrompts;
            }
            set
            {
                this.infoIntervalPrompts = value;
                OnPropertyChanged("InfoIntervalPrompts");
            }
        }

        public ObservableCollection<AI_VMDDataInfo> ListViewDeviceDataTable
        {
            get
            {
                return _listViewDeviceDataTable;
            }
            set
            {
                _listViewDeviceDataTable = value;
                OnPropertyChanged("ListViewDeviceDataTable");
            }
        }

        public ExpandDelegateCommand ShowBtnClickCommand { get; set; }

        public ExpandDelegateCommand TabItemMouseDownCmd { get; set; }

        public ExpandDelegateCommand Polygon1ClickCommand { get; set; }

        public ExpandDelegateCommand Polygon2ClickCommand { get; set; }
        public ExpandDelegateCommand DeleteInfoSetClickCommand { get; set; }

        public ExpandDelegateCommand InputLimitNumber1ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber2ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber3ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber4ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber5ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber6ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber7ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber8ChangedCommand { get; set; }

        public ExpandDelegateCommand InputLimitTime1ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime2ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime3ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime4ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime5ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime6ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime7ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime8ChangedCommand { get; set; }


        private DrawAreaT det_mask_area = DrawAreaT.AreaId9;

        public AI_OccupancyDetection360DegreePageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // The base constructor has already run at this point; the flag is set on the shared
            // thumbnail view model that this instance was given.
            enlargeThumbnailViewModel.AIOccupancyDetail360DegreeExpanderOpened = true;
        }

        public override void IsAllModifyAction()
        {
            RefreshOccupancyDetectionPage();
        }

        public override void InitDataBeforeSetBtnClick()
        {
            InitDeleteBtnEnabledBeforeSetBtnClick();
        }

        public override bool IsGraphicsPage()
        {
            return true;
        }

        public override void InitPsApiControlSource()
        {
            // The control index is set to -1 before 0, so the second assignment is a change even
            // when the index was already 0, and whatever reacts to that property runs on every
            // call.
            GetEnlargeThumbnailViewMode().BtnDrawType = DrawLineTypeT.FigureDrawType_Detection;
            GetEnlargeThumbnailViewMode().PsApiAIOccupancyDetection360DegreeControlIndex = -1;
            GetEnlargeThumbnailViewMode().PsApiAIOccupancyDetection360DegreeControlIndex = 0;
            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
            base.InitPsApiControlSource();
        }

        public override string GetCgiWebsiteDataType()
        {
            return "287";
        }

        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            // The overlay is hidden when the thumbnail reports IsAreaBlack and shown otherwise.
            if (GetEnlargeThumbnailViewMode().IsAreaBlack)
            {
                vm.OccupancyDetection360DegreeVisible = Visibility.Collapsed;
            }
            else
            {
                vm.OccupancyDetection360DegreeVisible = Visibility.Visible;
            }
        }

        public override DrawLineTypeT GetAiVmdOtherAreaType()
        {
            return DrawLineTypeT.FigureDrawType_Detection;
        }

        public override void ResetFigureDrawType()
        {
            base.ResetFigureDrawType();
            // Selection mode is kept while the user is picking figures; any other mode falls back
            // to drawing detection polygons.
            if (DrawGraphicsHelper.GetFigureDrawType() != DrawLineTypeT.FigureDrawType_SelectGraphics)
            {
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
            }
            RefreshLineStyle(DrawAreaT.AreaId8);
        }

        public override void SetWindowRange(object obj)
        {
            // The page size is fixed at 304 by 830 whatever obj holds.
            SetViewWidth(304d);
            SetViewHeight(830d);
        }
        //ページの規定エリアのサイズ変更
        public override void SetPageItemRange(double pageWidth)
        {
            // A zero width is ignored, so the header widths keep their previous values instead of
            // becoming -24 and -6.
            if (pageWidth == 0)
            {
                return;
            }
            // The wrap area is 24 units narrower than the page, and each of four tab headers gets
            // a quarter of it, truncated to an integer. A 304-wide page gives 280 and 70; a
            // 301-wide page gives 277 and 69.
            TabItemHeaderWarpWidth = pageWidth - 24d;
            TabItemHeaderWidth = ((int)(tabItemHeaderWarpWidth / 4d)).ToDoubleValue(true);
        }

        public override bool IsReDrawImagePosFigureDrawAiVMD()
        {
            return true;
        }
        public override bool IsInnerCircleExists()
        {
            return true;
        }

        public override void InitCommandByPage()
        {
            // Each of the eight number commands and eight time commands forwards to
            // SetListViewData with its own fixed zero-based area index, so binding the wrong
            // command to an input box writes another area's value.
            ShowBtnClickCommand = new ExpandDelegateCommand(ShowCGIDemoByURL);
            TabItemMouseDownCmd = new ExpandDelegateCommand(TabItemMouseDown);
            Polygon1ClickCommand = new ExpandDelegateCommand(Polygon1Click);
            Polygon2ClickCommand = new ExpandDelegateCommand(Polygon2Click);
            DeleteInfoSetClickCommand = new ExpandDelegateCommand(DeleteInfoSetClick);

            InputLimitNumber1ChangedCommand = new ExpandDelegateCommand(InputLimitNumber1Changed);
            InputLimitNumber2ChangedCommand = new ExpandDelegateCommand(InputLimitNumber2Changed);
            InputLimitNumber3ChangedCommand = new ExpandDelegateCommand(InputLimitNumber3Changed);
            InputLimitNumber4ChangedCommand = new ExpandDelegateCommand(InputLimitNumber4Changed);
            InputLimitNumber5ChangedCommand = new ExpandDelegateCommand(InputLimitNumber5Changed);
            InputLimitNumber6ChangedCommand = new ExpandDelegateCommand(InputLimitNumber6Changed);
            InputLimitNumber7ChangedCommand = new ExpandDelegateCommand(InputLimitNumber7Changed);
            InputLimitNumber8ChangedCommand = new ExpandDelegateCommand(InputLimitNumber8Changed);

            InputLimitTime1ChangedCommand = new ExpandDelegateCommand(InputLimitTime1Changed);
            InputLimitTime2ChangedCommand = new ExpandDelegateCommand(InputLimitTime2Changed);
            InputLimitTime3ChangedCommand = new ExpandDelegateCommand(InputLimitTime3Changed);
            InputLimitTime4ChangedCommand = new ExpandDelegateCommand(InputLimitTime4Changed);
            InputLimitTime5ChangedCommand = new ExpandDelegateCommand(InputLimitTime5Changed);
            InputLimitTime6ChangedCommand = new ExpandDelegateCommand(InputLimitTime6Changed);
            InputLimitTime7ChangedCommand = new ExpandDelegateCommand(InputLimitTime7Changed);
            InputLimitTime8ChangedCommand = new ExpandDelegateCommand(InputLimitTime8Changed);
        }

        public override void LoadedProcessByPage(object obj)
        {
            // Order matters: InitData resets selection and flags before Loaded builds the list and
            // baseline. The delete button is disabled last, so it ends up disabled whatever the
            // earlier steps set.
            base.LoadedProcessByPage(obj);
            InitData();
            Loaded();
            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
        }

        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            // Language strings are looked up by numeric id. The eight colour labels use
            // consecutive ids in the same order as areas 1–8.
            this.AreaSetupTitleLabel = CommonFunc.GetLanguageStr(80205);
            this.WhiteLabel = CommonFunc.GetLanguageStr(60201);
            this.BlueLabel = CommonFunc.GetLanguageStr(60202);
            this.GreenLabel = CommonFunc.GetLanguageStr(60203);
            this.RedLabel = CommonFunc.GetLanguageStr(60204);
            this.YellowLabel = CommonFunc.GetLanguageStr(60205);
            this.LightBlueLabel = CommonFunc.GetLanguageStr(60206);
            this.PurpleLabel = CommonFunc.GetLanguageStr(60207);
            this.PinkLabel = CommonFunc.GetLanguageStr(60208);

            this.ShowModePageText = CommonFunc.GetLanguageStr(85013);
            this.ShowBtnContent = CommonFunc.GetLanguageStr(82322);
            this.ShowModePageTipMsg = CommonFunc.GetLanguageStr(85456);
            this.InfoIntervalPrompts = CommonFunc.GetLanguageStr(85360);
            this.DetailedSettingText = CommonFunc.GetLanguageStr(84807);
            this.DetailedSettingTipText = CommonFunc.GetLanguageStr(84852);
            this.OnFlg = CommonFunc.GetLanguageStr(60506);
            this.OffFlg = CommonFunc.GetLanguageStr(60505);
            this.AreaCommonLabel = CommonFunc.GetLanguageStr(84832);
        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Returns an empty list: this page asks for no extra show-page requests.
            return new List<CgiReqT>()
            {
            };
        }

        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Holds 36 requests: state, alarm count and alarm seconds for each of the eight areas,
            // four notification and interval settings, and the eight area names. The shape strings
            // are not part of this list.
            return new List<CgiReqT>
            {
                CgiReqT.area1_state_360Degree,
                CgiReqT.area2_state_360Degree,
                CgiReqT.area3_state_360Degree,
                CgiReqT.area4_state_360Degree,
                CgiReqT.area5_state_360Degree,
                CgiReqT.area6_state_360Degree,
                CgiReqT.area7_state_360Degree,
                CgiReqT.area8_state_360Degree,

                CgiReqT.area1_alarm_num_360Degree,
                CgiReqT.area2_alarm_num_360Degree,
                CgiReqT.area3_alarm_num_360Degree,
                CgiReqT.area4_alarm_num_360Degree,
                CgiReqT.area5_alarm_num_360Degree,
                CgiReqT.area6_alarm_num_360Degree,
                CgiReqT.area7_alarm_num_360Degree,
                CgiReqT.area8_alarm_num_360Degree,

                CgiReqT.area1_alarm_sec_360Degree,
                CgiReqT.area2_alarm_sec_360Degree,
                CgiReqT.area3_alarm_sec_360Degree,
                CgiReqT.area4_alarm_sec_360Degree,
                CgiReqT.area5_alarm_sec_360Degree,
                CgiReqT.area6_alarm_sec_360Degree,
                CgiReqT.area7_alarm_sec_360Degree,
                CgiReqT.area8_alarm_sec_360Degree,

                CgiReqT.alarm_notification_360Degree,
                CgiReqT.Info_interval_360Degree,
                CgiReqT.Info_interval_360Degree_Expanded,
                CgiReqT.alarm_notification_timing_360Degree,
                //地区エリア名変更
                CgiReqT.alarm_area1_name,
                CgiReqT.alarm_area2_name,
                CgiReqT.alarm_area3_name,
                CgiReqT.alarm_area4_name,
                CgiReqT.alarm_area5_name,
                CgiReqT.alarm_area6_name,
                CgiReqT.alarm_area7_name,
                CgiReqT.alarm_area8_name,
            };
        }

        public override List<CgiReqT> GetCgiReqCheckList()
        {
            // On the first call the list is filtered, keeping only the requests that CgiParamMgr
            // reports the camera supports. Later calls return the cached list, so any change to
            // m_CgiReqCheckList or to camera support after that is not picked up.
            if (m_AI_OccupancyDetection_CgiReqCheckList == null)
            {
                m_AI_OccupancyDetection_CgiReqCheckList =
                    new List<CgiReqT>(m_CgiReqCheckList.FindAll(cgi => CgiParamMgr.IsCameraSupport(cgi, "")));
            }
            return m_AI_OccupancyDetection_CgiReqCheckList;
        }

        public override ExpandAppMethodType GetCurrentPageAppMethodType()
        {
            return ExpandAppMethodType.AppMethodArea;
        }

        public override void InitStatusToggleModelList()
        {
            // Models are built in area order, so a model's list index equals its area number minus
            // one. GetMaskDetFlgXYInfo, DrawAllArea, DrawGraphicsEvent and
            // RefreshOccupancyDetectionPage all index StatusToggleModelList that way. A change to
            // any model's toggle calls IsToggleCheckedChangeEvent.
            List<StatusToggleModel> list = new List<StatusToggleModel>()
            {
                new StatusToggleModel(DrawAreaT.AreaId1, TabItemT.TabIndex1, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId2, TabItemT.TabIndex2, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId3, TabItemT.TabIndex3, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId4, TabItemT.TabIndex4, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId5, TabItemT.TabIndex5, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId6, TabItemT.TabIndex6, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId7, TabItemT.TabIndex7, IsToggleCheckedChangeEvent),
                new StatusToggleModel(DrawAreaT.AreaId8, TabItemT.TabIndex8, IsToggleCheckedChangeEvent),
            };

            // Each model gets the shape request and the state request of its own area;
            // DrawGraphicsEvent sends exactly these two for the area being drawn.
            list[0].DetAreaCgiReq = CgiReqT.det_area1_360Degree;
            list[0].AreaStateCgiReq = CgiReqT.area1_state_360Degree;
            list[1].DetAreaCgiReq = CgiReqT.det_area2_360Degree;
            list[1].AreaStateCgiReq = CgiReqT.area2_state_360Degree;
            list[2].DetAreaCgiReq = CgiReqT.det_area3_360Degree;
            list[2].AreaStateCgiReq = CgiReqT.area3_state_360Degree;
            list[3].DetAreaCgiReq = CgiReqT.det_area4_360Degree;
            list[3].AreaStateCgiReq = CgiReqT.area4_state_360Degree;
            list[4].DetAreaCgiReq = CgiReqT.det_area5_360Degree;
            list[4].AreaStateCgiReq = CgiReqT.area5_state_360Degree;
            list[5].DetAreaCgiReq = CgiReqT.det_area6_360Degree;
            list[5].AreaStateCgiReq = CgiReqT.area6_state_360Degree;
            list[6].DetAreaCgiReq = CgiReqT.det_area7_360Degree;
            list[6].AreaStateCgiReq = CgiReqT.area7_state_360Degree;
            list[7].DetAreaCgiReq = CgiReqT.det_area8_360Degree;
            list[7].AreaStateCgiReq = CgiReqT.area8_state_360Degree;

            this.StatusToggleModelList = list;
        }

        /// <summary>
        /// 切替ボタンの状態：変更を検知する
        /// </summary>
        public override void IsToggleCheckedChangeEvent(bool isChecked, DrawAreaT areaId)
        {
            // The figure's line style is redrawn from the new checked state before the list text
            // is updated.
            RefreshLineStyle(areaId, (DrawLineStyleT)GetLineStyle(isChecked));

            var dvList = ListViewDeviceDataTable;
            // Skipped before SetListViewDataInfo has built the rows. Otherwise row N−1 for area N
            // gets in its second column the same on/off text that SetListViewDataInfo would
            // produce.
            if (dvList != null && dvList.Count > 0)
            {
                dvList[(int)areaId - 1].ListViewInfoIndex2 = GetStateValue(isChecked);
            }
        }

        public override async void DrawGraphicsEvent(_IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            // Selection is cleared first and set again below only when a figure is actually
            // selected. The current draw type is saved so it can be restored once the camera write
            // is done.
            GetEnlargeThumbnailViewMode().IsSelected = false;
            var nowLineType = DrawGraphicsHelper.GetFigureDrawType();
            if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_Selected)
            {
                // Id 0 means the selection landed on no figure. The delete button is enabled only
                // when delete-all (key 1) is chosen and DrawGraphicsHelper.IsPictures(AreaId16,
                // AreaId1) returns true. det_mask_area then returns to AreaId9 and nothing is
                // sent.
                if (areaEvent.id == 0)
                {
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1 && DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                    {
                        EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                    }
                    else
                    {
                        EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                    }
                    this.det_mask_area = DrawAreaT.AreaId9;
                    return;
                }
                // A figure was selected. SetAreaEventSelected switches the sub-tab and stores the
                // area in det_mask_area, and SecondSelected takes that area so that SelectedArea
                // points at it once this event finishes.
                EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                GetEnlargeThumbnailViewMode().IsSelected = true;
                this.SetAreaEventSelected(areaEvent.id);
                this.SelectedMaskArea = (DrawAreaT)areaEvent.id;
                this.Int_area = areaEvent.id.ToTabSelectedIndex();
                this.SecondSelected = det_mask_area;
            }
            // newPos is the current encoded position of SelectedArea. Compared with savePos from
            // the previous event, it reveals a moved or reshaped figure even when the event is not
            // a mouse-down.
            newPos = DrawGraphicsHelper.GetFigureDrawImagePos(this.SelectedArea);
            //画像・位置info情報を比較し、変更があるかどうか
            if (areaEvent.type == (int)DrawMouseEventTypeT.EventType_MouseDown || (newPos.IsNotNullOrEmpty() && !savePos.Equals(newPos)))
            {
                // When the selected figure's position changed, the event is treated as belonging
                // to that figure, so the write goes to the area that moved rather than to the id
                // the control reported.
                if (!savePos.Equals(newPos) && this.SelectedArea != DrawAreaT.DeleteFigureDrawTypeAll)
                {
                    areaEvent.id = (int)this.SelectedArea;
                }

                List<CgiParamModel> res = new List<CgiParamModel>();
                this.SaveMovePos((DrawAreaT)areaEvent.id);
                // Only areas 1–8 build requests. res then holds the shape request at [0] and the
                // state request at [1], and the code below relies on that order.
                if (1 <= areaEvent.id &&
                    areaEvent.id <= 8)
                {
                    this.SubTabSelectedIndex1 = areaEvent.id.ToTabSelectedIndex();
                    var model = StatusToggleModelList[SubTabSelectedIndex1];
                    // A newly drawn or moved area is switched on, except the area currently stored
                    // in det_mask_area, whose toggle keeps whatever state it had.
                    if (model.DrawArea != det_mask_area)
                    {
                        model.IsChecked = true;
                    }

                    GetOccupancyDetectionAreaCgiList(model.DetAreaCgiReq, ref res);
                    var areaCgiParamModel = CgiParamMgr.GetCgiParamModel(model.AreaStateCgiReq);
                    // The state value is the On or Off attribute of EnableT, taken from the toggle
                    // after the automatic check above.
                    areaCgiParamModel.SetValue = model.IsChecked ? CommonResource.GetEnumAttributeByField(EnableT.On).Value : CommonResource.GetEnumAttributeByField(EnableT.Off).Value;
                    res.Add(areaCgiParamModel);
                    model.IsEnabled = true;
                }
                
                var changedDic = new Dictionary<string, string>();
                // A null shape value means the encoded shape equals the baseline in det_area_info,
                // so nothing is sent. This return also skips the update of SelectedArea and
                // savePos at the end of the method.
                if (res[0].SetValue == null)
                {
                    return;
                }
                // Only the shape and state parameters go to the camera, keyed by their
                // set-parameter names.
                changedDic.Add(res[0].SetParam, res[0].SetValue.ToString());
                changedDic.Add(res[1].SetParam, res[1].SetValue.ToString());

                bool isSuccess = true;
                // Invoke opens the progress window on the UI dispatcher and waits for it, so the
                // window is showing before the background request starts.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var view = GetEnlargeThumbnailViewMode().EnlargeWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, view, CommonFunc.GetLanguageStr(60560));
                });

                string httpRes = string.Empty;
                string str = string.Empty;
                // The camera write, and on a success code the reload of the camera's JSON data,
                // run in Task.Run. httpRes ends as the reload result when the write succeeded,
                // otherwise as the write result.
                await Task.Run(() =>
                {
                    httpRes = CameraModify(changedDic);
                    if (HttpHelper.IsResponseCode(httpRes))
                    {
                        httpRes = InitCameraJsonData(true);
                    }
                });
                // The window is closed whether or not the request succeeded. GetErrorMsg then
                // builds the message and may clear isSuccess through its ref argument.
                ProgressWindowHelper.CloseProcessWindow();
                str = GetErrorMsg(httpRes, ref isSuccess);
                if (HttpHelper.IsResponseCode(httpRes))
                {
                    // After a successful write, the state request's pending value is cleared and
                    // the list and shape baseline are reloaded from the new camera data.
                    res[1].SetValue = null;
                    ResetListViewDataInfo();
                    isSuccess = true;
                    // The shape the camera now reports is compared with the string that was sent.
                    // On a mismatch the write counts as failed and the figure is redrawn from the
                    // camera's value, so the screen shows what the camera stored. For example,
                    // drawing area 3 compares changedDic's det_area3_360Degree entry with the new
                    // value of cgiArray[2][3].
                    string cgiBackData = CgiParamMgr.GetStrValue(cgiArray[areaEvent.id - 1][3]);
                    if (!changedDic[CgiParamMgr.SetKey(cgiArray[areaEvent.id - 1][3])].Equals(cgiBackData))
                    {
                        isSuccess = false;
                        CameraDataReDraw((DrawAreaT)areaEvent.id);
                    }
                    else if (DrawGraphicsHelper.GetFigureDrawType() == DrawLineTypeT.FigureDrawType_SelectGraphics)
                    {
                        // When the shape matches and the page is in selection mode, figure
                        // selection is entered again so the user can keep picking.
                        DrawGraphicsHelper.SelectedGraphics();
                    }
                    this.UpdateInfoAction(str, isSuccess);
                    if (1 <= areaEvent.id &&
                        areaEvent.id <= 8)
                    {
                        // Setting IsModify to false and then true makes the second assignment a
                        // change, so the area's modify handling runs even if the flag was already
                        // true.
                        this.StatusToggleModelList[this.SubTabSelectedIndex1].IsModify = false;
                        this.StatusToggleModelList[this.SubTabSelectedIndex1].IsModify = true;
                    }
                    SetListViewDataInfo();
                    // With delete-all chosen, the delete button is enabled again after a
                    // successful write.
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                    {
                        EnlargeThumbnailViewModel.DeleteBtnIsEnabled = true;
                    }
                }
                else
                {
                    this.UpdateInfoAction(str, isSuccess);
                }
                // The draw type saved at the start is restored whether the write succeeded or
                // failed.
                DrawGraphicsHelper.SetFigureDrawType(nowLineType);
            }
            // SelectedArea becomes SecondSelected, the last selected area, and savePos records its
            // current position; this gives the next event its baseline for change detection.
            this.SelectedArea = this.SecondSelected;
            savePos = DrawGraphicsHelper.GetFigureDrawImagePos(this.SelectedArea);
        }

        public override void SetAreaEventSelected(int areaEventId)
        {
            // Ids outside 1–8, such as 0 for no figure, change nothing. Within range, the sub-tab,
            // det_mask_area and the area's toggle are set together.
            if (1 <= areaEventId &&
                areaEventId <= 8)
            {
                this.SubTabSelectedIndex1 = areaEventId.ToTabSelectedIndex();
                this.det_mask_area = (DrawAreaT)areaEventId;
                SetToggleBtnStatusEnabled(areaEventId, true);
            }
        }

        public override List<CgiParamModel> GetGraphicsCgiList(DrawAreaT? area, DrawAreaT? areaCount = null)
        {
            List<CgiParamModel> res = new List<CgiParamModel>();
            // With no area but an area count, all eight areas add their state and shape requests
            // (16 models, area 1 first). With an area, only its two are added; with neither, the
            // list is empty. For example, AreaId2 gives cgiArray[1][0] and cgiArray[1][3].
            if (!area.HasValue && areaCount.HasValue)
            {
                for (int i = 1; i <= 8; i++)
                {
                    res.Add(CgiParamMgr.GetCgiParamModel(cgiArray[i - 1][0]));
                    res.Add(CgiParamMgr.GetCgiParamModel(cgiArray[i - 1][3]));
                }
            }
            else if (area.HasValue)
            {
                res.Add(CgiParamMgr.GetCgiParamModel(cgiArray[(int)area.Value - 1][0]));
                res.Add(CgiParamMgr.GetCgiParamModel(cgiArray[(int)area.Value - 1][3]));
            }
            return res;
        }

        //CameraModifyの結果処理、後続の処理を行う
        public override void CameraModifyResultProcessBefore()
        {
            try
            {
                base.CameraModifyResultProcessBefore();
                // ProgressCompletedExecute is set to true only on a success code. A failure code
                // leaves it unchanged, and an exception forces it to false.
                if (HttpHelper.IsResponseCode(HttpRes))
                {
                    this.ProgressCompletedExecute = true;
                }
            }
            catch (Exception ex)
            {
                this.ProgressCompletedExecute = false;
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        //CameraModifyの結果処理、後続の処理を行う
        public override bool CameraModifyResultProcess(string httpRes,
            List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool isSuccess = false;
            try
            {
                // IsSetButtonClick false marks the delete path set by DeleteInfoSetClick.
                // Selection is cleared to DeleteFigureDrawTypeAll and the page state is rebuilt
                // before the list is reloaded.
                if (!IsSetButtonClick)
                {
                    this.SelectedMaskArea = DrawAreaT.DeleteFigureDrawTypeAll;
                    SetKentiByAiVMD();
                    RefreshOccupancyDetectionPage();
                }
                // Both paths reload the list and shape baseline and clear det_mask_area. The next
                // drawing event therefore starts with no area selected and compares against the
                // camera's current shapes.
                ResetListViewDataInfo();
                this.det_mask_area = DrawAreaT.AreaId9;
                // Success first comes from whether every sent parameter changed; the message
                // helpers below may lower it through their ref argument.
                isSuccess = IsAllChangedSuccess(setToCameraCgiParamModelList);
                if (this.UpdateInfoAction != null)
                {
                    string str = string.Empty;

                    //Delete
                    if (!IsSetButtonClick)
                    {
                        str = GetDelErrorMsg(httpRes, ref isSuccess);
                    }
                    //Set or Refresh
                    else
                    {
                        str = GetErrorMsg(httpRes, ref isSuccess);
                    }
                    this.UpdateInfoAction(str, isSuccess);
                }
                return isSuccess;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
            // Reached only after an exception; isSuccess then holds whatever value it had when the
            // exception occurred.
            return isSuccess;
        }

        //アプリケーションデータ_要求コード
        public override string GetCgiDemoDataType()
        {
            return "273";
        }

        public override string GetDeleteAppData()
        {
            var appData = string.Empty;
            Dictionary<string, string> dicData = new Dictionary<string, string>();

            // Key 1 of the delete list means deleting all eight areas; any other choice deletes
            // only SelectedMaskArea.
            if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
            {
                dicData = GetDeleteCgiDic(DrawAreaT.AreaId1, DrawAreaT.AreaId8);
            }
            else
            {
                dicData = GetDeleteCgiDic(this.SelectedMaskArea, this.SelectedMaskArea);
            }

            // GetSetInfo fills appData from the dictionary using this page's area method type.
            GetSetInfo(dicData, GetCurrentPageAppMethodType(), ref appData);
            return appData;
        }

        public override bool IsStream2CanGoToView()
        {
            return false;
        }

        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection,
            ref DrawAttributeDetectionT command,
            ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            // The three congestion detection types are always set. The command and colour array
            // change only when isOn is true, so when it is false the caller's values pass through
            // untouched. In the colour array only the middle entry, matching the outside-area
            // type, gets a colour.
            detection = new DrawAttributeDetectionT[] { DrawAttributeDetectionT.CommonType_Congestion_Alarm_In_Area,
                DrawAttributeDetectionT.CommonType_Congestion_Outside_Area,DrawAttributeDetectionT.CommonType_Congestion_In_Area };
            if (isOn == true)
            {
                command = DrawAttributeDetectionT.IntelligentViewCommand_Show_NoCharacter;
                colorArry = new DrawColorT?[] { null, DrawColorT.Color_LightBlue_ViewColor, null };
            }
        }

        public override bool InitLiveControlByArea(DrawLineStyleT lineStyle, DrawAreaT area, DrawLineTypeT type)
        {
            bool res = true;
            try
            {
                // Only the first line style slot is written, whichever area is being drawn.
                EnlargeThumbnailViewModel.LineStyleList[0] = lineStyle;
                // When IsZero holds for the area, drawing is enabled in detection mode with the
                // given style and the area's toggle is disabled. Otherwise the area's stored
                // points are drawn and its toggle is enabled.
                if (IsZero(area))
                {
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                    DrawGraphicsHelper.SetLineStyle(new List<DrawAreaT>() { area }, new List<DrawLineStyleT>() { lineStyle });
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
                    SetToggleBtnStatusEnabled((int)area, false);
                }
                else
                {
                    // CoordinateListAIVMDCount[area−1] holds a start index and a count into
                    // CoordinateListInit; for example, [10, 5] takes points 10–14. Points past the
                    // end of CoordinateListInit, or marked invalid, are skipped rather than
                    // causing a failure.
                    int startIndex = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int)area - 1][0];
                    int size = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int)area - 1][1];
                    var sublist = new List<DrawPointData>();
                    for (int i = startIndex; i < startIndex + size; i++)
                    {
                        if (EnlargeThumbnailViewModel.CoordinateListInit.Count > i && EnlargeThumbnailViewModel.CoordinateListInit[i].IsValid)
                        {
                            sublist.Add(EnlargeThumbnailViewModel.CoordinateListInit[i]);
                        }
                    }

                    // Selection mode is preserved, so redrawing does not drop the user out of
                    // picking figures; any other mode draws as detection.
                    var nowType = DrawGraphicsHelper.GetFigureDrawType();
                    if (nowType != DrawLineTypeT.FigureDrawType_SelectGraphics)
                    {
                        nowType = DrawLineTypeT.FigureDrawType_Detection;
                    }

                    // Every area is drawn in blue here; the line style passed in, chosen from the
                    // toggle by DrawAllArea, carries the on/off difference.
                    DrawGraphicsHelper.DrawGrapics(EditBoxModelFigureDraw(
                        sublist, (int)DrawColorT.Color_Blue, (int)lineStyle, area, EnlargeThumbnailViewModel, nowType));
                    SetToggleBtnStatusEnabled((int)area, true);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
            // res is never changed, so the method returns true even when drawing threw an
            // exception that was only logged.
            return res;
        }

        public override int GetTabControlErrMsgId(int tabId)
        {
            // The same message id is used for every tab.
            return 62906;
        }

        public override bool NeedShowProgressWindow()
        {
            if (ProgressType == ProgressTypeT.ApplySetButton)
            {
                // With the Set button, nothing selected (no selection flag and det_mask_area at
                // AreaId9) and delete-all not chosen, no progress window is shown. Every other
                // case defers to the base.
                if (!this.GetEnlargeThumbnailViewMode().IsSelected && det_mask_area == DrawAreaT.AreaId9)
                {
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key != 1)
                    {
                        return false;
                    }
                }
            }
           
            return base.NeedShowProgressWindow();
        }

        public override void ReCircleFrameDraw()
        {
            base.ReCircleFrameDraw();
            // DrawCircle switches the draw type to detection, so the current type is saved before
            // and restored after.
            var nowLineType = DrawGraphicsHelper.GetFigureDrawType();
            DrawCircle();
            DrawGraphicsHelper.SetFigureDrawType(nowLineType);
        }

        public override List<DrawPointData> GetJsonDataForDrawGraphicsByPage(DrawAreaT drawArea)
        {
            return GetMaskDetFlgXYInfo((int)drawArea);
        }

        public override List<DrawPointData> GetAreaXYByPage(int areaId)
        {
            // Area ids up to 8 (cgiArray's count) are decoded from the stored shape string; larger
            // ids get an empty list. Ids of 0 or below also end up empty, because
            // GetMaskDetFlgXYInfo reads no string for them.
            if (areaId <= cgiArray.Count)
            {
                return GetMaskDetFlgXYInfo(areaId);
            }
            return new List<DrawPointData>();
        }

        public override void InitDrawGraphByPage()
        {
            DrawGraphicsHelper.CloseDrawGraphics(EnlargeThumbnailViewModel);
            ClearInitDataForAiVMD(EnlargeThumbnailViewModel);
            this.DrawCircle();
            GetEnlargeThumbnailViewMode().ResetSize(false);
        }

        public override void InitAreaXYByPage()
        {
            InitAreaXY(EnlargeThumbnailViewModel, "AI_OTHER", DrawAreaT.DeleteFigureDrawTypeAll);
        }

        public override void SetDrawGraphicsByPage(DrawLineTypeT nowLineType)
        {
            // DrawAllArea leaves the draw type set by its last InitLiveControlByArea call, so the
            // caller's type is applied afterwards.
            DrawAllArea();
            DrawGraphicsHelper.SetFigureDrawType(nowLineType);
        }

        #region private
        private void DeleteInfoSetClick(object obj)
        {
            // Clearing IsSetButtonClick sends the later result handling in
            // CameraModifyResultProcess down the delete path, with its delete message.
            IsSetButtonClick = false;
            DeleteInfoDataProcess(DrawAreaT.AreaId1, DrawAreaT.AreaId8);
        }

        /// <summary>
        /// ページ初期化
        /// </summary>
        private void InitData()
        {
            this.IsSetButtonClick = false;
            // Sub-tab 0 and an unchecked toggle reset the page. The line-count control index is
            // set to 0 and then -1, so the final -1 is a change even when it was already -1.
            this.SubTabSelectedIndex1 = 0;
            this.ToggleButtonChecked = false;
            GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex = 0;
            GetEnlargeThumbnailViewMode().PsApiLineCountControlIndex = -1;
            this.TabSelectedIndex = 0;
        }

        private void CameraDataReDraw(DrawAreaT area)
        {
            // DeleteFigureDrawTypeAll names no single area, so there is nothing to redraw.
            // Otherwise the area's camera shape string is decoded and passed to the control as the
            // figure's position.
            if (area == DrawAreaT.DeleteFigureDrawTypeAll)
            {
                return;
            }
            List<DrawPointData> drawList = GetMaskDetFlgXYInfo((int)area);
            DrawGraphicsHelper.SetFigureDrawImagePos(new List<DrawAreaT> { area },
                new List<string> { DrawGraphicsHelper.EditPosByJson(drawList, GetEnlargeThumbnailViewMode()) });
        }

        /// <summary>
        /// Loadedメソッド実行
        /// </summary>
        private void Loaded()
        {
            try
            {
                // The coordinate and line style lists are dropped before SetKentiByAiVMD runs and
                // the list rows are rebuilt.
                EnlargeThumbnailViewModel.CoordinateList = null;
                EnlargeThumbnailViewModel.LineStyleList = null;
                this.SetKentiByAiVMD();
                this.SetListViewDataInfo();

                // IsAllModify is toggled from false to true at SystemIdle priority. This happens
                // only after the dispatcher has finished its pending higher-priority work, and the
                // second assignment always counts as a change.
                Application.Current.Dispatcher.BeginInvoke(
                    new Action(() => { IsAllModify = false; IsAllModify = true; }),
                    DispatcherPriority.SystemIdle, null);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        private void DrawAllArea()
        {
            try
            {
                // Each area's line style comes from its toggle's IsChecked, indexed by area − 1.
                // Afterwards the control is told that AreaId8 is the highest area id.
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[0].IsChecked), DrawAreaT.AreaId1, DrawLineTypeT.FigureDrawType_Detection);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[1].IsChecked), DrawAreaT.AreaId2, DrawLineTypeT.FigureDrawType_Detection);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[2].IsChecked), DrawAreaT.AreaId3, DrawLineTypeT.FigureDrawType_Detection);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[3].IsChecked), DrawAreaT.AreaId4, DrawLineTypeT.FigureDrawType_Detection);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[4].IsChecked), DrawAreaT.AreaId5, DrawLineTypeT.FigureDrawType_Detection);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[5].IsChecked), DrawAreaT.AreaId6, DrawLineTypeT.FigureDrawType_Detection);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[6].IsChecked), DrawAreaT.AreaId7, DrawLineTypeT.FigureDrawType_Detection);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[7].IsChecked), DrawAreaT.AreaId8, DrawLineTypeT.FigureDrawType_Detection);

                DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId8);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        /// <summary>
        /// ペイント時表示座標
        /// </summary>
        private List<DrawPointData> GetMaskDetFlgXYInfo(int iNo)
        {
            List<DrawPointData> list = new List<DrawPointData>();
            try
            {
                string str = string.Empty;
                // Only areas 1–8 read a shape string; any other number, an empty string or "0"
                // yields an empty list.
                if (1 <= iNo && iNo <= 8)
                {
                    str = CgiParamMgr.GetStrValue(StatusToggleModelList[iNo - 1].DetAreaCgiReq);
                }
                if (string.IsNullOrEmpty(str) || str == "0")
                {
                    return list;
                }

                // The string holds one hex character followed by eight-character groups of
                // four-digit X and four-digit Y. The list starts with a DrawPointData(0, false)
                // entry and the header value, then one point per group. For example, "3" +
                // "01200045" + "03000045" + "02100400" (25 characters) gives (25−1)/8 = 3 points:
                // (120,45), (300,45) and (210,400). Strings of length 1 or 2 yield an empty list,
                // and the integer division drops a trailing partial group.
                if (str.Length > 2)
                {
                    list.Add(new DrawPointData(0, false));
                    list.Add(new DrawPointData(str.Substring(0, 1).ToIntHex(), true));
                    for (int j = 0; j < (str.Length - 1) / 8; j++)
                    {
                        list.Add(
                            new DrawPointData(Convert.ToInt32(str.Substring(1 + j * 8, 4)),
                            Convert.ToInt32(str.Substring(1 + j * 8 + 4, 4))));
                    }
                }
            }
            catch (Exception ex)
            {
                // A malformed group stops parsing, and the points decoded before it stay in the
                // returned list.
                LogHelper.WriteLog(ex, string.Empty);
            }
            return list;
        }

        /// <summary>
        /// ListViewにデータを表示する
        /// </summary>
        /// <param name="obj"></param>
        private void SetListViewData(object[] obj)
        {
            // Ignored until the page has loaded, so edits made during setup are not written.
            if (!IsLoadedFlag())
            {
                return;
            }
            var dvList = ListViewDeviceDataTable;
            if (dvList != null && dvList.Count > 0)
            {
                // obj holds {area index 0–7, true for alarm count or false for alarm seconds, the
                // entered text}. For example, InputLimitTime3Changed passes {2, false, text},
                // which writes column 4 of row 2 and area3_alarm_sec_360Degree. Empty text changes
                // nothing.
                int iNo = Convert.ToInt32(obj[0]);
                bool flag = Convert.ToBoolean(obj[1]);
                string str = Convert.ToString(obj[2]);
                if (string.IsNullOrEmpty(str))
                {
                    return;
                }
                var index = 1;
                if (flag == false)
                {
                    index = 2;
                }
                var cgi = cgiArray[iNo][index];
                if (index == 1)
                {
                    dvList[iNo].ListViewInfoIndex3 = str;
                }
                else
                {
                    dvList[iNo].ListViewInfoIndex4 = str;
                }

                // The value is stored in the in-memory camera data at Position_0 under the same
                // request the cell shows, so the list cell and the stored value stay in step.
                ExpandRAMData.Instance.SetCameraData(cgi, str, PositionT.Position_0);
            }
        }

        private void InputLimitNumber1Changed(object obj)
        {
            // The limit-number handlers pass true (alarm count) with a zero-based area index, from
            // 0 for area 1 to 7 for area 8.
            SetListViewData(new object[] { 0, true,obj });
        }
        private void InputLimitNumber2Changed(object obj)
        {
            SetListViewData(new object[] { 1, true,obj });
        }
        private void InputLimitNumber3Changed(object obj)
        {
            SetListViewData(new object[] { 2, true,obj });
        }
        private void InputLimitNumber4Changed(object obj)
        {
            SetListViewData(new object[] { 3, true,obj });
        }
        private void InputLimitNumber5Changed(object obj)
        {
            SetListViewData(new object[] { 4, true,obj });
        }
        private void InputLimitNumber6Changed(object obj)
        {
            SetListViewData(new object[] { 5, true,obj });
        }
        private void InputLimitNumber7Changed(object obj)
        {
            SetListViewData(new object[] { 6, true,obj });
        }
        private void InputLimitNumber8Changed(object obj)
        {
            SetListViewData(new object[] { 7, true,obj });
        }

        private void InputLimitTime1Changed(object obj)
        {
            // The limit-time handlers pass false (alarm seconds) with the same zero-based area
            // index.
            SetListViewData(new object[] { 0, false,obj });
        }
        private void InputLimitTime2Changed(object obj)
        {
            SetListViewData(new object[] { 1, false,obj });
        }
        private void InputLimitTime3Changed(object obj)
        {
            SetListViewData(new object[] { 2, false,obj });
        }
        private void InputLimitTime4Changed(object obj)
        {
            SetListViewData(new object[] { 3, false,obj });
        }
        private void InputLimitTime5Changed(object obj)
        {
            SetListViewData(new object[] { 4, false,obj });
        }
        private void InputLimitTime6Changed(object obj)
        {
            SetListViewData(new object[] { 5, false,obj });
        }
        private void InputLimitTime7Changed(object obj)
        {
            SetListViewData(new object[] { 6, false,obj });
        }
        private void InputLimitTime8Changed(object obj)
        {
            SetListViewData(new object[] { 7, false,obj });
        }

        private Dictionary<string, string> GetDeleteCgiDic(DrawAreaT startDrawArea, DrawAreaT endDrawArea)
        {
            var dicRes = new Dictionary<string, string>();
            // Walks the areas from start to end inclusive, so passing the same area twice handles
            // one area. Each area adds two entries: its state request set to the default that
            // CgiParamMgr reports, and its shape request set to an empty string. Both are also
            // staged as SetValue on the models. For example, AreaId1 to AreaId8 gives 16 entries.
            for (var i = startDrawArea; i <= endDrawArea; i++)
            {
                var iNo = ((int)i) - 1;
                var posModel = CgiParamMgr.GetCgiParamModel(cgiArray[iNo][0]);
                var posDef = CgiParamMgr.GetDefValue(cgiArray[iNo][0]);
                posModel.SetValue = posDef;
                dicRes.Add(posModel.SetParam, posDef);

                var areaModel = CgiParamMgr.GetCgiParamModel(cgiArray[iNo][3]);
                var areaDef = string.Empty;
                areaModel.SetValue = areaDef;
                dicRes.Add(areaModel.SetParam, areaDef);

            }
            return dicRes;
        }

        /// <summary>
        /// Must run after camera data is reloaded, because the baseline is read from it;
        /// ResetListViewDataInfo calls it after rebuilding the list.
        /// </summary>
        private void SetMaskAreaInfo()
        {
            //DetArea
            for (int i = 0; i < 8; i++)
            {
                // Reloads the shape strings from the camera data. They become the baseline that
                // unchanged-shape detection compares against.
                det_area_info[i] = CgiParamMgr.GetStrValue(cgiArray[i][3]);
            }
        }

        private string GetStateValue(bool val)
        {
            // SetListViewDataInfo uses the same two language ids for a state of "1" versus
            // anything else, so toggled rows and reloaded rows show the same text.
            if (val)
            {
                return CommonFunc.GetLanguageStr(60502);
            }
            else
            {
                return CommonFunc.GetLanguageStr(60501);
            }
        }

        private void SetListViewDataInfo()
        {
            try
            {
                ObservableCollection<AI_VMDDataInfo> dvList =
                    new ObservableCollection<AI_VMDDataInfo>();

                // Builds one row per area in cgiArray order, using the matching entry of
                // PageSwitch.ColorArray: element [0] is a hex colour converted to a brush, and
                // element [1] is the first column's text.
                for (int i = 0; i < cgiArray.Count; i++)
                {
                    AI_VMDDataInfo dviTmp = new AI_VMDDataInfo();

                    System.Drawing.Color color;
                    color = ColorHx16toRGB(ExpandControl.PageSwitch.ColorArray[i][0]);
                    dviTmp.Color = new System.Windows.Media.SolidColorBrush(
                        System.Windows.Media.Color.FromRgb(color.R, color.G, color.B));
                    dviTmp.ListViewInfoIndex1 = ExpandControl.PageSwitch.ColorArray[i][1];
                    // The state column reads "1" as on and every other value, including an empty
                    // one, as off.
                    dviTmp.ListViewInfoIndex2 = CommonFunc.GetLanguageStr(
                            CgiParamMgr.GetStrValue(cgiArray[i][0], true) ==
                            "1" ?
                            60502 : 60501);
                    dviTmp.ListViewInfoIndex3 = CgiParamMgr.GetStrValue(cgiArray[i][1]); ;
                    dviTmp.ListViewInfoIndex4 = CgiParamMgr.GetStrValue(cgiArray[i][2]);
                    dvList.Add(dviTmp);
                }

                // The collection is replaced rather than edited, so bindings see one property
                // change. Row references taken before this call no longer belong to the list.
                ListViewDeviceDataTable = dvList;
                EnlargeThumbnailViewModel.ListViewInfoIndex1Infoglance = CommonFunc.GetLanguageStr(84801);
                EnlargeThumbnailViewModel.ListViewInfoIndex2Infoglance = CommonFunc.GetLanguageStr(60500);
                EnlargeThumbnailViewModel.ListViewInfoIndex3Infoglance = CommonFunc.GetLanguageStr(85450);
                EnlargeThumbnailViewModel.ListViewInfoIndex4Infoglance = CommonFunc.GetLanguageStr(85452);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        private void Polygon1Click(object obj)
        {
            try
            {
                // Enables drawing and switches the control to detection mode.
                DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        private void Polygon2Click(object obj)
        {
            try
            {
                // Switches the control to picking existing figures.
                DrawGraphicsHelper.SelectedGraphics();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        private void GetOccupancyDetectionAreaCgiList(CgiReqT cgiReq, ref List<CgiParamModel> cgiList)
        {
            try
            {
                int areaId = 0;
                // Maps the shape request to its area number 1–8; any other request sets the
                // caller's list to null and adds nothing.
                if (cgiReq == CgiReqT.det_area1_360Degree)
                {
                    areaId = 1;
                }
                else if (cgiReq == CgiReqT.det_area2_360Degree)
                {
                    areaId = 2;
                }
                else if (cgiReq == CgiReqT.det_area3_360Degree)
                {
                    areaId = 3;
                }
                else if (cgiReq == CgiReqT.det_area4_360Degree)
                {
                    areaId = 4;
                }
                else if (cgiReq == CgiReqT.det_area5_360Degree)
                {
                    areaId = 5;
                }
                else if (cgiReq == CgiReqT.det_area6_360Degree)
                {
                    areaId = 6;
                }
                else if (cgiReq == CgiReqT.det_area7_360Degree)
                {
                    areaId = 7;
                }
                else if (cgiReq == CgiReqT.det_area8_360Degree)
                {
                    areaId = 8;
                }
                else
                {
                    cgiList = null;
                    return;
                }

                List<DrawPointData> list = new List<DrawPointData>();
                // The area's current points come from GetPosByAiVMD and are encoded in the layout
                // GetMaskDetFlgXYInfo decodes. Element 0 is skipped, element 1's X becomes the hex
                // header, and every later point adds its X and Y, each padded to four digits. For
                // example, points (120,45) and (300,45) add "01200045" and "03000045".
                list = this.GetPosByAiVMD((DrawAreaT)areaId);
                CgiParamModel model = CgiParamMgr.GetCgiParamModel(cgiReq);

                string value = string.Empty;
                // With two elements or fewer there is no point after the two leading entries, so
                // the value is empty. An empty value differs from a non-empty baseline and is then
                // sent.
                if (list != null && list.Count > 2)
                {
                    for (int i = 0; i < list.Count; i++)
                    {
                        if (i != 0)
                        {
                            if (i == 1)
                            {
                                value = list[i].X.ToHexStr();
                            }
                            else
                            {
                                value += Convert.ToString(list[i].X).PadLeft(4, '0');
                                value += Convert.ToString(list[i].Y).PadLeft(4, '0');
                            }
                        }
                    }
                }
                else
                {
                    value = "";
                }

                // A value equal to the baseline gives SetValue null, meaning unchanged;
                // DrawGraphicsEvent stops when it sees that.
                if (det_area_info[areaId - 1] != value)
                {
                    model.SetValue = value;
                }
                else
                {
                    model.SetValue = null;
                }
                cgiList.Add(model);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }


        #region StrData

        /// <summary>
        /// Appends one ,{"key":"value"} fragment to strData for each dictionary entry whose key
        /// belongs to the given type. Type 0 takes each area's shape, state, alarm count, alarm
        /// seconds and name keys; type 2 takes the three option keys; other types take none. A null
        /// value is written as an empty string. Existing strData content is kept and appended to,
        /// and a null dictionary leaves it untouched.
        /// </summary>
        private void GetPostInfo(Dictionary<string, string> dic, ref string strData, AppDataTypeT type)
        {
            try
            {
                if (dic == null)
                {
                    return;
                }
                foreach (var item in dic)
                {
                    switch (type)
                    {
                        //画像認識分析 - エリア
                        case AppDataTypeT.AppDataType_0:
                            if (CgiParamMgr.GetKey(CgiReqT.det_area1_360Degree).Equals(item.Key) ||
                            CgiParamMgr.GetKey(CgiReqT.det_area2_360Degree).Equals(item.Key) ||
                            CgiParamMgr.GetKey(CgiReqT.det_area3_360Degree).Equals(item.Key) ||
                            CgiParamMgr.GetKey(CgiReqT.det_area4_360Degree).Equals(item.Key) ||
                            CgiParamMgr.GetKey(CgiReqT.det_area5_360Degree).Equals(item.Key) ||
                            CgiParamMgr.GetKey(CgiReqT.det_area6_360Degree).Equals(item.Key) ||
                            CgiParamMgr.GetKey(CgiReqT.det_area7_360Degree).Equals(item.Key) ||
                            CgiParamMgr.GetKey(CgiReqT.det_area8_360Degree).Equals(item.Key) ||

                           CgiParamMgr.GetKey(CgiReqT.area1_state_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area2_state_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area3_state_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area4_state_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area5_state_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area6_state_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area7_state_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area8_state_360Degree).Equals(item.Key) ||

                           CgiParamMgr.GetKey(CgiReqT.area1_alarm_num_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area2_alarm_num_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area3_alarm_num_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area4_alarm_num_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area5_alarm_num_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area6_alarm_num_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area7_alarm_num_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area8_alarm_num_360Degree).Equals(item.Key) ||

                           CgiParamMgr.GetKey(CgiReqT.area1_alarm_sec_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area2_alarm_sec_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area3_alarm_sec_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area4_alarm_sec_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area5_alarm_sec_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area6_alarm_sec_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area7_alarm_sec_360Degree).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.area8_alarm_sec_360Degree).Equals(item.Key) ||

                           CgiParamMgr.GetKey(CgiReqT.alarm_area1_name).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.alarm_area2_name).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.alarm_area3_name).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.alarm_area4_name).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.alarm_area5_name).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.alarm_area6_name).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.alarm_area7_name).Equals(item.Key) ||
                           CgiParamMgr.GetKey(CgiReqT.alarm_area8_name).Equals(item.Key))
                            {
                                if (item.Value != null)
                                {
                                    strData += ",{\"" + item.Key + "\":\"" + item.Value + "\"}";
                                }
                                else
                                {
                                    strData += ",{\"" + item.Key + "\":\"\"}";
                                }
                            }
                            break;
                        //画像認識分析 - 検知オプション
                        case AppDataTypeT.AppDataType_2:
                            if (CgiParamMgr.GetKey(CgiReqT.count_stop_num_percent).Equals(item.Key) ||
                            CgiParamMgr.GetKey(CgiReqT.count_stop_time).Equals(item.Key) ||
                            CgiParamMgr.GetKey(CgiReqT.alarm_notification_timing).Equals(item.Key))
                            {
                                if (item.Value != null)
                                {
                                    strData += ",{\"" + item.Key + "\":\"" + item.Value + "\"}";
                                }
                                else
                                {
                                    strData += ",{\"" + item.Key + "\":\"\"}";
                                }
                            }
                            break;
                    default:
                            break;
                    }
                }

                // GetAdamRandomnum receives the type and this request description. An empty result
                // discards everything accumulated in strData; a non-empty one is appended as a
                // final randomnum fragment.
                string forHash = string.Format("methodName=sendDataToAdamApplication&appName=AIOccupancyDetection&s_appDataType={0}&s_appData=",
                    type);
                string randomNum = HttpHelper.GetAdamRandomnum((int)type, forHash);
                if (randomNum == string.Empty)
                {
                    strData = string.Empty;
                }
                else
                {
                    strData += ",{\"randomnum\":\"" + randomNum + "\"}";
                }
            }
           
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, string.Empty);
            }
        }

        #endregion

        /// <summary>
        /// Both circle sizes come from stored percentage values. A fractional double passed to
        /// Convert.ToInt32 is rounded to the nearest integer, with halves going to the even one, so
        /// 42.5 becomes 42 and 43.5 becomes 44. The draw type is left at detection afterwards,
        /// which is why ReCircleFrameDraw restores it.
        /// </summary>
        private void DrawCircle()
        {
            //Set_area_percent_areacnt_SET
            int innerCircle = Convert.ToInt32(CgiParamMgr.GetStrValue(CgiReqT.Set_area_percent_areacnt).ToDoubleValue(true));
            //Detect_area_percent_areacnt_SET
            int outerCircle = Convert.ToInt32(CgiParamMgr.GetStrValue(CgiReqT.Detect_area_percent_areacnt).ToDoubleValue(true));
            DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
            DrawGraphicsHelper.CircleFrameDraw(innerCircle, outerCircle, DrawLineDirectionT.LineDirection_CircleFrameOnly, 3);
        }

        private void ResetListViewDataInfo()
        {
            // The list is rebuilt first and the baseline second. Both read the current camera
            // data, so call this only after that data has been refreshed.
            SetListViewDataInfo();
            SetMaskAreaInfo();
        }

        private void RefreshOccupancyDetectionPage()
        {
            // Each of the eight areas gets IsModify set to false and then true, forcing a real
            // change so its modify handling runs even if the flag was already true.
            for (int i = 1; i <= 8; i++)
            {
                StatusToggleModelList[i - 1].IsModify = false;
                StatusToggleModelList[i - 1].IsModify = true;
            }
        }

        private void TabItemMouseDown(object obj)
        {
            // The clicked tab's colour is set through AreaDrawColor, whose setter also selects the
            // matching sub-tab.
            this.AreaDrawColor = GetExpandDrawColorByTabItem(obj);
        }
        #endregion
    }
}
