/*
 * Drives a camera settings page for occupancy detection: four detection polygons, each with an
 * on/off state and alarm count and seconds limits, eight mask polygons, and per-area notification
 * and MQTT settings. Camera values come in as application JSON and are parsed into jsonDetailObj
 * and the CgiParamMgr models. Figures are drawn on the enlarge-thumbnail graphics control through
 * DrawGraphicsHelper, and user edits come back through DrawGraphicsEvent. Each edit is encoded as
 * a point string, wrapped in a set_data payload by GetPostInfo, Base64-encoded and posted to
 * adam.cgi. After a successful post the data is read back and compared with what was sent. Deletes
 * run through ProgressDoWorkerInputParams, the base worker and DetectionAreaClearBefore/After,
 * whose InputParams and OutputParams layouts must stay in step.
 */
using AxIPROPSAPILib;
using MahApps.Metro.Controls;
using MaterialDesignThemes.Wpf;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Security;
using System.Text;
using System.Threading.Tasks;
using System.Web;
using System.Web.Script.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.Windows.Threading;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public class AI_OccupancyDetectionPageViewModel : GraphicsBaseViewModel
    {
        /// <summary>
        /// Title of the area-setup tab; the setter also copies it into slot 0 of the tab error
        /// title list.
        /// </summary>
        private string areaSetupTitleLabel;

        public string AreaSetupTitleLabel
        {
            get { return areaSetupTitleLabel; }
            set
            {
                areaSetupTitleLabel = value;
                // TabControlErrorTitleList must already hold at least one entry when
                // InitLanguageByPage sets this label, or the indexer throws.
                TabControlErrorTitleList[0] = areaSetupTitleLabel;
                OnPropertyChanged("AreaSetupTitleLabel");
            }
        }

        /// <summary>
        /// Starts at -1 so the first assignment of 0 in LoadedProcessByPage is a real change for
        /// the bound tab control.
        /// </summary>
        private int selectedTabIndex = -1;

        public int SelectedTabIndex
        {
            get { return selectedTabIndex; }
            set
            {
                selectedTabIndex = value;
                OnPropertyChanged("SelectedTabIndex");
            }
        }

        private string whiteLabel;

        public string WhiteLabel
        {
            get { return whiteLabel; }
            set
            {
                whiteLabel = value;
                OnPropertyChanged("WhiteLabel");
            }
        }

        private string blueLabel;

        public string BlueLabel
        {
            get { return blueLabel; }
            set
            {
                blueLabel = value;
                OnPropertyChanged("BlueLabel");
            }
        }

        private string greenLabel;

        public string GreenLabel
        {
            get { return greenLabel; }
            set
            {
                greenLabel = value;
                OnPropertyChanged("GreenLabel");
            }
        }

        private string redLabel;

        public string RedLabel
        {
            get { return redLabel; }
            set
            {
                redLabel = value;
                OnPropertyChanged("RedLabel");
            }
        }

        /// <summary>
        /// The four IsNotifyModifyN flags are set false and then true in sequence. Observers of
        /// each notification tab therefore always see a false-to-true transition, even when the
        /// flag was already true.
        /// </summary>
        private bool isNotifyModify1 = false;

        public bool IsNotifyModify1
        {
            get { return isNotifyModify1; }
            set
            {
                isNotifyModify1 = value;
                OnPropertyChanged("IsNotifyModify1");
            }
        }

        private bool isNotifyModify2 = false;

        public bool IsNotifyModify2
        {
            get { return isNotifyModify2; }
            set
            {
                isNotifyModify2 = value;
                OnPropertyChanged("IsNotifyModify2");
            }
        }

        private bool isNotifyModify3 = false;

        public bool IsNotifyModify3
        {
            get { return isNotifyModify3; }
            set
            {
                isNotifyModify3 = value;
                OnPropertyChanged("IsNotifyModify3");
            }
        }

        private bool isNotifyModify4 = false;

        public bool IsNotifyModify4
        {
            get { return isNotifyModify4; }
            set
            {
                isNotifyModify4 = value;
                OnPropertyChanged("IsNotifyModify4");
            }
        }

        private string showModePageText;

        public string ShowModePageText
        {
            get { return showModePageText; }
            set
            {
                showModePageText = value;
                OnPropertyChanged("ShowModePageText");
            }
        }

        private string showBtnContent;

        public string ShowBtnContent
        {
            get { return showBtnContent; }
            set
            {
                showBtnContent = value;
                OnPropertyChanged("ShowBtnContent");
            }
        }

        private string showModePageTipMsg;

        public string ShowModePageTipMsg
        {
            get { return showModePageTipMsg; }
            set
            {
                showModePageTipMsg = value;
                OnPropertyChanged("ShowModePageTipMsg");
            }
        }

        private string detailedSettingText;

        public string DetailedSettingText
        {
            get { return detailedSettingText; }
            set
            {
                detailedSettingText = value;
                OnPropertyChanged("DetailedSettingText");
            }
        }

        private string detailedSettingTipText;

        public string DetailedSettingTipText
        {
            get { return detailedSettingTipText; }
            set
            {
                detailedSettingTipText = value;
                OnPropertyChanged("DetailedSettingTipText");
            }
        }

        /// <summary>
        /// Controls whether the occupancy detection part of the view is shown; only
        /// ToggleButtonChecked drives it in this class.
        /// </summary>
        private Visibility occupancyDetectionVisibility;

        public Visibility OccupancyDetectionVisibility
        {
            get => occupancyDetectionVisibility;
            set
            {
                occupancyDetectionVisibility = value;
                OnPropertyChanged("OccupancyDetectionVisibility");
            }
        }

        private bool toggleButtonChecked;

        /// <summary>
        /// Checking or unchecking the toggle also shows or collapses the detection area and mirrors
        /// the value into DisplayFlag. One assignment updates three bound properties.
        /// </summary>
        public bool ToggleButtonChecked
        {
            get => toggleButtonChecked;
            set
            {
                toggleButtonChecked = value;
                if (toggleButtonChecked)
                {
                    OccupancyDetectionVisibility = Visibility.Visible;
                }
                else
                {
                    OccupancyDetectionVisibility = Visibility.Collapsed;
                }
                DisplayFlag = value;
                OnPropertyChanged("ToggleButtonChecked");
            }
        }

        /// <summary>
        /// Mirror of ToggleButtonChecked. LoadedProcessByPage assigns it again after the base load,
        /// in case the base code changed it in between.
        /// </summary>
        private bool displayFlag;

        public bool DisplayFlag
        {
            get => displayFlag;
            set
            {
                displayFlag = value;
                OnPropertyChanged("DisplayFlag");
            }
        }

        private string offFlg;
        public string OffFlg
        {
            get { return offFlg; }
            set
            {
                offFlg = value;
                OnPropertyChanged("OffFlg");
            }
        }

        private string onFlg;
        public string OnFlg
        {
            get { return onFlg; }
            set
            {
                onFlg = value;
                OnPropertyChanged("OnFlg");
            }
        }

        private string notifyTitleLabel;

        public string NotifyTitleLabel
        {
            get { return notifyTitleLabel; }
            set
            {
                notifyTitleLabel = value;
                // Slot 1 of the tab error title list holds the notification tab title, so the list
                // needs at least two entries before this setter runs.
                TabControlErrorTitleList[1] = notifyTitleLabel;
                OnPropertyChanged("NotifyTitleLabel");
            }
        }

        private string notify1Label;

        public string Notify1Label
        {
            get { return notify1Label; }
            set
            {
                notify1Label = value;
                OnPropertyChanged("Notify1Label");
            }
        }

        private string notify2Label;

        public string Notify2Label
        {
            get { return notify2Label; }
            set
            {
                notify2Label = value;
                OnPropertyChanged("Notify2Label");
            }
        }

        private string notify3Label;

        public string Notify3Label
        {
            get { return notify3Label; }
            set
            {
                notify3Label = value;
                OnPropertyChanged("Notify3Label");
            }
        }

        private string notify4Label;

        public string Notify4Label
        {
            get { return notify4Label; }
            set
            {
                notify4Label = value;
                OnPropertyChanged("Notify4Label");
            }
        }

        /// <summary>
        /// Check state of the notification switch on each of the four notification tabs. The suffix
        /// number is the area number, matching notify1 to notify4.
        /// </summary>
        private bool notifyIsChecked1;

        public bool NotifyIsChecked1
        {
            get => notifyIsChecked1;
            set
            {
                notifyIsChecked1 = value;
                OnPropertyChanged("NotifyIsChecked1");
            }
        }

        private bool notifyIsChecked2;

        public bool NotifyIsChecked2
        {
            get => notifyIsChecked2;
            set
            {
                notifyIsChecked2 = value;
                OnPropertyChanged("NotifyIsChecked2");
            }
        }

        private bool notifyIsChecked3;

        public bool NotifyIsChecked3
        {
            get => notifyIsChecked3;
            set
            {
                notifyIsChecked3 = value;
                OnPropertyChanged("NotifyIsChecked3");
            }
        }

        private bool notifyIsChecked4;

        public bool NotifyIsChecked4
        {
            get => notifyIsChecked4;
            set
            {
                notifyIsChecked4 = value;
                OnPropertyChanged("NotifyIsChecked4");
            }
        }

        /// <summary>
        /// Address, path, port, user and password texts of the notification tabs. The suffix number
        /// matches the odaddr/odpath/odport/odusr/odpass parameter of the same area, and
        /// RefreshDeleteNotifyTab resets them after a delete.
        /// </summary>
        private string odaddrText1;

        public string OdaddrText1
        {
            get { return odaddrText1; }
            set
            {
                odaddrText1 = value;
                OnPropertyChanged("OdaddrText1");
            }
        }

        private string odaddrText2;

        public string OdaddrText2
        {
            get { return odaddrText2; }
            set
            {
                odaddrText2 = value;
                OnPropertyChanged("OdaddrText2");
            }
        }

        private string odaddrText3;

        public string OdaddrText3
        {
            get { return odaddrText3; }
            set
            {
                odaddrText3 = value;
                OnPropertyChanged("OdaddrText3");
            }
        }

        private string odaddrText4;

        public string OdaddrText4
        {
            get { return odaddrText4; }
            set
            {
                odaddrText4 = value;
                OnPropertyChanged("OdaddrText4");
            }
        }

        private string odpathText1;

        public string OdpathText1
        {
            get { return odpathText1; }
            set
            {
                odpathText1 = value;
                OnPropertyChanged("OdpathText1");
            }
        }

        private string odpathText2;

        public string OdpathText2
        {
            get { return odpathText2; }
            set
            {
                odpathText2 = value;
                OnPropertyChanged("OdpathText2");
            }
        }

        private string odpathText3;

        public string OdpathText3
        {
            get { return odpathText3; }
            set
            {
                odpathText3 = value;
                OnPropertyChanged("OdpathText3");
            }
        }

        private string odpathText4;

        public string OdpathText4
        {
            get { return odpathText4; }
            set
            {
                odpathText4 = value;
                OnPropertyChanged("OdpathText4");
            }
        }

        /// <summary>
        /// Selected index of the SSL combo box on each notification tab. RefreshDeleteNotifyTab
        /// sets it to -1 and then to 1 so a change is raised even when it was already 1.
        /// </summary>
        private int ssl1_SelectedIndex;

        public int Ssl1_SelectedIndex
        {
            get { return ssl1_SelectedIndex; }
            set
            {
                ssl1_SelectedIndex = value;
                OnPropertyChanged("Ssl1_SelectedIndex");
            }
        }

        private int ssl2_SelectedIndex;

        public int Ssl2_SelectedIndex
        {
            get { return ssl2_SelectedIndex; }
            set
            {
                ssl2_SelectedIndex = value;
                OnPropertyChanged("Ssl2_SelectedIndex");
            }
        }

        private int ssl3_SelectedIndex;

        public int Ssl3_SelectedIndex
        {
            get { return ssl3_SelectedIndex; }
            set
            {
                ssl3_SelectedIndex = value;
                OnPropertyChanged("Ssl3_SelectedIndex");
            }
        }

        private int ssl4_SelectedIndex;

        public int Ssl4_SelectedIndex
        {
            get { return ssl4_SelectedIndex; }
            set
            {
                ssl4_SelectedIndex = value;
                OnPropertyChanged("Ssl4_SelectedIndex");
            }
        }

        private string odportText1;

        public string OdportText1
        {
            get { return odportText1; }
            set
            {
                odportText1 = value;
                OnPropertyChanged("OdportText1");
            }
        }

        private string odportText2;

        public string OdportText2
        {
            get { return odportText2; }
            set
            {
                odportText2 = value;
                OnPropertyChanged("OdportText2");
            }
        }

        private string odportText3;

        public string OdportText3
        {
            get { return odportText3; }
            set
            {
                odportText3 = value;
                OnPropertyChanged("OdportText3");
            }
        }

        private string odportText4;

        public string OdportText4
        {
            get { return odportText4; }
            set
            {
                odportText4 = value;
                OnPropertyChanged("OdportText4");
            }
        }

        private string odusrText1;

        public string OdusrText1
        {
            get { return odusrText1; }
            set
            {
                odusrText1 = value;
                OnPropertyChanged("OdusrText1");
            }
        }

        private string odusrText2;

        public string OdusrText2
        {
            get { return odusrText2; }
            set
            {
                odusrText2 = value;
                OnPropertyChanged("OdusrText2");
            }
        }

        private string odusrText3;

        public string OdusrText3
        {
            get { return odusrText3; }
            set
            {
                odusrText3 = value;
                OnPropertyChanged("OdusrText3");
            }
        }

        private string odusrText4;

        public string OdusrText4
        {
            get { return odusrText4; }
            set
            {
                odusrText4 = value;
                OnPropertyChanged("OdusrText4");
            }
        }

        /// <summary>
        /// Notification passwords are held as SecureString. RefreshDeleteNotifyTab replaces each
        /// with a new empty instance rather than clearing the old one.
        /// </summary>
        private SecureString odpassText1;

        public SecureString OdpassText1
        {
            get { return odpassText1; }
            set
            {
                odpassText1 = value;
                OnPropertyChanged("OdpassText1");
            }
        }

        private SecureString odpassText2;

        public SecureString OdpassText2
        {
            get { return odpassText2; }
            set
            {
                odpassText2 = value;
                OnPropertyChanged("OdpassText2");
            }
        }

        private SecureString odpassText3;

        public SecureString OdpassText3
        {
            get { return odpassText3; }
            set
            {
                odpassText3 = value;
                OnPropertyChanged("OdpassText3");
            }
        }

        private SecureString odpassText4;

        public SecureString OdpassText4
        {
            get { return odpassText4; }
            set
            {
                odpassText4 = value;
                OnPropertyChanged("OdpassText4");
            }
        }

        /// <summary>
        /// Selected index of the interval combo box on each notification tab, reset through -1 to 1
        /// in the same way as the SSL index.
        /// </summary>
        private int interval1_SelectedIndex;

        public int Interval1_SelectedIndex
        {
            get { return interval1_SelectedIndex; }
            set
            {
                interval1_SelectedIndex = value;
                OnPropertyChanged("Interval1_SelectedIndex");
            }
        }

        private int interval2_SelectedIndex;

        public int Interval2_SelectedIndex
        {
            get { return interval2_SelectedIndex; }
            set
            {
                interval2_SelectedIndex = value;
                OnPropertyChanged("Interval2_SelectedIndex");
            }
        }

        private int interval3_SelectedIndex;

        public int Interval3_SelectedIndex
        {
            get { return interval3_SelectedIndex; }
            set
            {
                interval3_SelectedIndex = value;
                OnPropertyChanged("Interval3_SelectedIndex");
            }
        }

        private int interval4_SelectedIndex;

        public int Interval4_SelectedIndex
        {
            get { return interval4_SelectedIndex; }
            set
            {
                interval4_SelectedIndex = value;
                OnPropertyChanged("Interval4_SelectedIndex");
            }
        }

        /// <summary>
        /// Zero-based notification tab index. Deletes add 1 and use the result as the area number 1
        /// to 4, so the value must stay in 0..3 for a single-tab delete to pick parameters.
        /// </summary>
        private int notifySelectedTabIndex = -1;

        public int NotifySelectedTabIndex
        {
            get { return notifySelectedTabIndex; }
            set
            {
                notifySelectedTabIndex = value;
                OnPropertyChanged("NotifySelectedTabIndex");
            }
        }

        private string areaCommonLabel;

        public string AreaCommonLabel
        {
            get { return areaCommonLabel; }
            set
            {
                areaCommonLabel = value;
                OnPropertyChanged("AreaCommonLabel");
            }
        }

        private string mqttNotifyText;

        public string MqttNotifyText
        {
            get { return mqttNotifyText; }
            set
            {
                mqttNotifyText = value;
                OnPropertyChanged("MqttNotifyText");
            }
        }

        private string mqttNotifyLinkButtonSettingLabel;

        public string MqttNotifyLinkButtonSettingLabel
        {
            get { return mqttNotifyLinkButtonSettingLabel; }
            set
            {
                mqttNotifyLinkButtonSettingLabel = value;
                OnPropertyChanged("MqttNotifyLinkButtonSettingLabel");
            }
        }

        private string mqttNotifyLinkButtonTip;

        public string MqttNotifyLinkButtonTip
        {
            get { return mqttNotifyLinkButtonTip; }
            set
            {
                mqttNotifyLinkButtonTip = value;
                OnPropertyChanged("MqttNotifyLinkButtonTip");
            }
        }

        private string areaTimeConditionLabel;

        public string AreaTimeConditionLabel
        {
            get { return areaTimeConditionLabel; }
            set
            {
                areaTimeConditionLabel = value;
                OnPropertyChanged("AreaTimeConditionLabel");
            }
        }

        private string infoIntervalPrompts;

        public string InfoIntervalPrompts
        {
            get => infoIntervalPrompts;
            set
            {
                infoIntervalPrompts = value;
                OnPropertyChanged("InfoIntervalPrompts");
            }
        }

        private string initializationTitel;

        public string InitializationTitel
        {
            get { return initializationTitel; }
            set
            {
                initializationTitel = value;
                OnPropertyChanged("InitializationTitel");
            }
        }


        private string initDescription;

        public string InitDescription
        {
            get { return initDescription; }
            set
            {
                initDescription = value;
                OnPropertyChanged("InitDescription");
            }
        }

        private string commonButtonExecuteLabel;

        public string CommonButtonExecuteLabel
        {
            get { return commonButtonExecuteLabel; }
            set
            {
                commonButtonExecuteLabel = value;
                OnPropertyChanged("CommonButtonExecuteLabel");
            }
        }

        /// <summary>
        /// Shown only when the camera supports the first mask figure parameter; LoadedProcessByPage
        /// decides this once at load.
        /// </summary>
        private Visibility maskAreaVisibility;

        public Visibility MaskAreaVisibility
        {
            get { return maskAreaVisibility; }
            set
            {
                maskAreaVisibility = value;
                OnPropertyChanged("MaskAreaVisibility");
            }
        }

        /// <summary>
        /// This page's own delete-scope selection, read only by the notification delete path. Area
        /// deletes read the selection held on EnlargeThumbnailViewModel instead. A null value or
        /// key 0 means the current tab only.
        /// </summary>
        private KeyValuePair<int, string>? deleteListSelectedItem = null;

        public KeyValuePair<int, string>? DeleteListSelectedItem
        {
            get { return deleteListSelectedItem; }
            set { deleteListSelectedItem = value; OnPropertyChanged("DeleteListSelectedItem"); }
        }

        /// <summary>
        /// Rows of the summary list under the image, always rebuilt as four rows by
        /// SetListViewDataInfo. Row index is the area number minus one, which
        /// IsToggleCheckedChangeEvent and SetListViewData rely on.
        /// </summary>
        private ObservableCollection<AI_VMDDataInfo> _listViewDeviceDataTable;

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

        /// <summary>
        /// Command objects are created in InitCommandByPage, so they are null until the base class
        /// calls it.
        /// </summary>
        public ExpandDelegateCommand NotifyDeleteCommand { get; set; }
        public ExpandDelegateCommand RestCommand { get; set; }
        public ExpandDelegateCommand Polygon1ClickCommand { get; set; }
        public ExpandDelegateCommand Polygon2ClickCommand { get; set; }
        public ExpandDelegateCommand Polygon3ClickCommand { get; set; }
        public ExpandDelegateCommand DeleteInfoSetClickCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber1ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber2ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber3ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitNumber4ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime1ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime2ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime3ChangedCommand { get; set; }
        public ExpandDelegateCommand InputLimitTime4ChangedCommand { get; set; }

        public ExpandDelegateCommand ShowBtnClickCommand { get; set; }

        public ExpandDelegateCommand ChangePageCmd { get; set; }

        /// <summary>
        /// Maps a summary row index (0..3) to that area's alarm count, alarm seconds and name
        /// parameters. Position 0 is the count and position 1 the seconds; SetListViewData and
        /// GetOccupancyDetectionDataInfo read only those two positions.
        /// </summary>
        private Dictionary<int, CgiReqT[]> cgiArry = new Dictionary<int, CgiReqT[]>()
        {
            { 0, new CgiReqT[]{ CgiReqT.area1_alarm_num, CgiReqT.area1_alarm_sec ,CgiReqT.OccupancyDetection_area1_name} },
            { 1, new CgiReqT[]{ CgiReqT.area2_alarm_num, CgiReqT.area2_alarm_sec ,CgiReqT.OccupancyDetection_area2_name} },
            { 2, new CgiReqT[]{ CgiReqT.area3_alarm_num, CgiReqT.area3_alarm_sec ,CgiReqT.OccupancyDetection_area3_name} },
            { 3, new CgiReqT[]{ CgiReqT.area4_alarm_num, CgiReqT.area4_alarm_sec ,CgiReqT.OccupancyDetection_area4_name} },
        };

        /// <summary>
        /// Mask figure parameters in area order. Mask area ids 9..16 map to index id - 9, e.g.
        /// AreaId12 gives index 3, the fourth mask figure.
        /// </summary>
        private CgiReqT[] maskareaCgiArray = {
                CgiReqT.Occupancy_Detection_Mask_fig1,
                CgiReqT.Occupancy_Detection_Mask_fig2,
                CgiReqT.Occupancy_Detection_Mask_fig3,
                CgiReqT.Occupancy_Detection_Mask_fig4,
                CgiReqT.Occupancy_Detection_Mask_fig5,
                CgiReqT.Occupancy_Detection_Mask_fig6,
                CgiReqT.Occupancy_Detection_Mask_fig7,
                CgiReqT.Occupancy_Detection_Mask_fig8
            };

        /// <summary>
        /// Image-position string of SelectedArea, taken at the end of the previous
        /// DrawGraphicsEvent. A different newPos means the previously selected figure has moved
        /// since then.
        /// </summary>
        private string savePos = string.Empty;
        private string newPos = string.Empty;
        /// <summary>
        /// Figure currently targeted by selection or delete: an area id 1..4, a mask id 9..16, or
        /// DeleteFigureDrawTypeAll when nothing specific is selected. It is reset to
        /// DeleteFigureDrawTypeAll after saves, deletes and deselection.
        /// </summary>
        private DrawAreaT det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;
        /// <summary>
        /// Last det_area1..4 strings read from the camera, indexed by area number minus one. They
        /// are used to detect whether a redrawn area really changed and whether the camera kept
        /// what was sent.
        /// </summary>
        private List<string> det_area_info = new List<string>() {
            string.Empty,string.Empty,string.Empty,string.Empty
        };
        /// <summary>
        /// Camera application data keyed by preference name. It is filled by
        /// GetOccupancyDetectionDataInfo or InitJson and read when verifying saves and refreshing
        /// det_area_info.
        /// </summary>
        private Dictionary<string, AppJsonData> jsonDetailObj = new Dictionary<string, AppJsonData>();
        /// <summary>
        /// SelectedArea is the figure whose position is tracked between events. SecondSelected
        /// holds the newest selection until the end of DrawGraphicsEvent, where it becomes
        /// SelectedArea.
        /// </summary>
        private DrawAreaT SelectedArea = DrawAreaT.AreaId0;
        private DrawAreaT SecondSelected = DrawAreaT.AreaId0;

        /// <summary>
        /// Marks the occupancy detail expander as opened on the shared enlarge view model as soon
        /// as the page model is built.
        /// </summary>
        public AI_OccupancyDetectionPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            enlargeThumbnailViewModel.AIOccupancyDetailExpanderOpened = true;
        }

        public override string GetCgiWebsiteDataType()
        {
            return "0";
        }
        /// <summary>
        /// Before the set button is handled, the delete button state is initialised by the base
        /// helper.
        /// </summary>
        public override void InitDataBeforeSetBtnClick()
        {
            InitDeleteBtnEnabledBeforeSetBtnClick();
        }

        public override bool IsGraphicsPage()
        {
            return true;
        }

        /// <summary>
        /// When the base class signals that all settings were modified, every toggle and
        /// notification tab is pushed to refresh its bindings.
        /// </summary>
        public override void IsAllModifyAction()
        {
            RefreshOccupancyDetectionPage();
        }

        /// <summary>
        /// The draw type must be set before RefreshLineTypeByBtn so the button refresh uses the
        /// detection drawing mode. The base initialisation runs last, after the control index has
        /// been pushed.
        /// </summary>
        public override void InitPsApiControlSource()
        {
            GetEnlargeThumbnailViewMode().BtnDrawType = DrawLineTypeT.FigureDrawType_Detection;
            GetEnlargeThumbnailViewMode().PsApiAIOccupancyDetectionControlIndex = -1;
            GetEnlargeThumbnailViewMode().PsApiAIOccupancyDetectionControlIndex = 0;//用于强制通知图形控件刷新
            GetEnlargeThumbnailViewMode().RefreshLineTypeByBtn(null);
            base.InitPsApiControlSource();
        }

        /// <summary>
        /// Hides the occupancy detection overlay on the enlarged view while the base view model
        /// reports IsAreaBlack, and shows it otherwise.
        /// </summary>
        public override void CtrlEnlargeControl(EnlargeThumbnailViewModel vm)
        {
            base.CtrlEnlargeControl(vm);
            if (GetEnlargeThumbnailViewMode().IsAreaBlack)
            {
                vm.OccupancyDetectionVisible = Visibility.Collapsed;
            }
            else
            {
                vm.OccupancyDetectionVisible = Visibility.Visible;
            }
        }

        /// <summary>
        /// After the base reset, keeps the select-graphics mode if it is active and otherwise falls
        /// back to detection drawing. It then refreshes the line style of AreaId16.
        /// </summary>
        public override void ResetFigureDrawType()
        {
            base.ResetFigureDrawType();
            if (DrawGraphicsHelper.GetFigureDrawType() != DrawLineTypeT.FigureDrawType_SelectGraphics)
            {
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
            }
            RefreshLineStyle(DrawAreaT.AreaId16);
        }
        public override bool IsReDrawImagePosFigureDrawAiVMD ()
        {
            return true;
        }

        public override void SetWindowRange(object obj)
        {
            SetViewWidth(304);
            SetViewHeight(830);
        }

        /// <summary>
        /// Wires every command to its handler. The four number and four time commands differ only
        /// in the row index and column they pass to SetListViewData.
        /// </summary>
        public override void InitCommandByPage()
        {
            NotifyDeleteCommand = new ExpandDelegateCommand(NotifyDelete);
            RestCommand = new ExpandDelegateCommand(OccupancyDetectionInitData);
            Polygon1ClickCommand = new ExpandDelegateCommand(Polygon1Click);
            Polygon2ClickCommand = new ExpandDelegateCommand(Polygon2Click);
            Polygon3ClickCommand = new ExpandDelegateCommand(Polygon3Click);
            DeleteInfoSetClickCommand = new ExpandDelegateCommand(DeleteInfoSetClick);
            InputLimitNumber1ChangedCommand = new ExpandDelegateCommand(InputLimitNumber1Changed);
            InputLimitNumber2ChangedCommand = new ExpandDelegateCommand(InputLimitNumber2Changed);
            InputLimitNumber3ChangedCommand = new ExpandDelegateCommand(InputLimitNumber3Changed);
            InputLimitNumber4ChangedCommand = new ExpandDelegateCommand(InputLimitNumber4Changed);
            InputLimitTime1ChangedCommand = new ExpandDelegateCommand(InputLimitTime1Changed);
            InputLimitTime2ChangedCommand = new ExpandDelegateCommand(InputLimitTime2Changed);
            InputLimitTime3ChangedCommand = new ExpandDelegateCommand(InputLimitTime3Changed);
            InputLimitTime4ChangedCommand = new ExpandDelegateCommand(InputLimitTime4Changed);
            ShowBtnClickCommand = new ExpandDelegateCommand(ShowCGIDemoByURL);
            ChangePageCmd = new ExpandDelegateCommand(ChangePage);
        }

        /// <summary>
        /// The camera data needed at load is there (this page reads none at load).
        /// </summary>
        public bool JsonDataCheckRes { get; set; }

        /// <summary>
        /// No camera data is read at load here; the check result is simply set to true, and
        /// installId is ignored.
        /// </summary>
        public override void LoadedProcessByPageGetCameraData(string installId)
        {
            JsonDataCheckRes = true;
        }

        /// <summary>
        /// Order matters: the toggle and tab indexes are set before the base load, then Loaded
        /// builds the list and schedules the refresh. Mask support and the delete button are
        /// settled afterwards, and DisplayFlag is reapplied last.
        /// </summary>
        public override void LoadedProcessByPage(object obj)
        {
            ToggleButtonChecked = true;
            SelectedTabIndex = 0;
            NotifySelectedTabIndex = 0;
            base.LoadedProcessByPage(obj);
            Loaded();
            MaskAreaVisibility = CgiParamMgr.IsAdamSupport(CgiReqT.Occupancy_Detection_Mask_fig1, PositionT.Position_0) ? Visibility.Visible : Visibility.Collapsed;
            EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
            DisplayFlag = ToggleButtonChecked;
        }

        /// <summary>
        /// Toggles IsAllModify false then true so the base class sees a fresh change after camera
        /// data is applied.
        /// </summary>
        public override void InitInfoByCameraData()
        {
            IsAllModify = false;
            IsAllModify = true;
        }

        /// <summary>
        /// Fills every label from the language table. The two tab title setters also write into
        /// TabControlErrorTitleList.
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            AreaSetupTitleLabel = CommonFunc.GetLanguageStr(80205);
            WhiteLabel = CommonFunc.GetLanguageStr(60201);
            BlueLabel = CommonFunc.GetLanguageStr(60202);
            GreenLabel = CommonFunc.GetLanguageStr(60203);
            RedLabel = CommonFunc.GetLanguageStr(60204);
            ShowModePageText = CommonFunc.GetLanguageStr(85013);
            ShowBtnContent = CommonFunc.GetLanguageStr(82322);
            ShowModePageTipMsg = CommonFunc.GetLanguageStr(84857);
            DetailedSettingText = CommonFunc.GetLanguageStr(84807);
            DetailedSettingTipText = CommonFunc.GetLanguageStr(84852);
            OnFlg = CommonFunc.GetLanguageStr(60506);
            OffFlg = CommonFunc.GetLanguageStr(60505);

            NotifyTitleLabel = CommonFunc.GetLanguageStr(85162);
            Notify1Label = CommonFunc.GetLanguageStr(60209);
            Notify2Label = CommonFunc.GetLanguageStr(60210);
            Notify3Label = CommonFunc.GetLanguageStr(60211);
            Notify4Label = CommonFunc.GetLanguageStr(60212);

            MqttNotifyText = CommonFunc.GetLanguageStr(85600);
            MqttNotifyLinkButtonSettingLabel = CommonFunc.GetLanguageStr(85602);
            MqttNotifyLinkButtonTip = CommonFunc.GetLanguageStr(85612);

            AreaTimeConditionLabel = CommonFunc.GetLanguageStr(84833);
            AreaCommonLabel = CommonFunc.GetLanguageStr(84832);
            InfoIntervalPrompts = CommonFunc.GetLanguageStr(85360);

            InitializationTitel = CommonFunc.GetLanguageStr(84848);
            InitDescription = CommonFunc.GetLanguageStr(84849);
            CommonButtonExecuteLabel = CommonFunc.GetLanguageStr(60533);
        }

        /// <summary>
        /// Every parameter the page reads: per area the polygon, state, alarm count, alarm seconds,
        /// name and the seven notification fields, then the MQTT, counting, threshold and mask
        /// parameters.
        /// </summary>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            return new List<CgiReqT>() {
                CgiReqT.det_area1,
                CgiReqT.area1_state,
                CgiReqT.area1_alarm_num,
                CgiReqT.area1_alarm_sec,
                CgiReqT.OccupancyDetection_area1_name,
                CgiReqT.notify1,
                CgiReqT.odaddr1,
                CgiReqT.odpath1,
                CgiReqT.ssl1,
                CgiReqT.interval1,
                CgiReqT.odport1,
                CgiReqT.odusr1,
                CgiReqT.odpass1,

                CgiReqT.det_area2,
                CgiReqT.area2_state,
                CgiReqT.area2_alarm_num,
                CgiReqT.area2_alarm_sec,
                CgiReqT.OccupancyDetection_area2_name,
                CgiReqT.notify2,
                CgiReqT.odaddr2,
                CgiReqT.odpath2,
                CgiReqT.ssl2,
                CgiReqT.interval2,
                CgiReqT.odport2,
                CgiReqT.odusr2,
                CgiReqT.odpass2,

                CgiReqT.det_area3,
                CgiReqT.area3_state,
                CgiReqT.area3_alarm_num,
                CgiReqT.area3_alarm_sec,
                CgiReqT.OccupancyDetection_area3_name,
                CgiReqT.notify3,
                CgiReqT.odaddr3,
                CgiReqT.odpath3,
                CgiReqT.ssl3,
                CgiReqT.interval3,
                CgiReqT.odport3,
                CgiReqT.odusr3,
                CgiReqT.odpass3,

                CgiReqT.det_area4,
                CgiReqT.area4_state,
                CgiReqT.area4_alarm_num,
                CgiReqT.area4_alarm_sec,
                CgiReqT.OccupancyDetection_area4_name,
                CgiReqT.notify4,
                CgiReqT.odaddr4,
                CgiReqT.odpath4,
                CgiReqT.ssl4,
                CgiReqT.interval4,
                CgiReqT.odport4,
                CgiReqT.odusr4,
                CgiReqT.odpass4,
                CgiReqT.Occupancy_Detection_Mqtt_notify,
                CgiReqT.Occupancy_Detection_Mqtt_topic,
                CgiReqT.Occupancy_Detection_Mqtt_qos,
                CgiReqT.Occupancy_Detection_Mqtt_retain,
                CgiReqT.Occupancy_Detection_Mqtt_interval,
                CgiReqT.Occupancy_Detection_notify_alarm,
                CgiReqT.Occupancy_Detection_topic_alarm,
                CgiReqT.Occupancy_Detection_qos_alarm,
                CgiReqT.Occupancy_Detection_retain_alarm,

                CgiReqT.count_stop_num_percent,
                CgiReqT.count_stop_time,
                CgiReqT.alarm_notification_timing,
                CgiReqT.Occupancy_Detection_thresh_head,
                CgiReqT.Occupancy_Detection_thresh_body,
                CgiReqT.min_det_size_pixel,
                CgiReqT.saving_csv_enable,
                CgiReqT.Occupancy_Detection_additional_info_type_area,
                CgiReqT.Occupancy_Detection_info_interval,
                CgiReqT.Occupancy_Detection_info_interval_Expanded,

                CgiReqT.Occupancy_Detection_Mask_fig1,
                CgiReqT.Occupancy_Detection_Mask_fig2,
                CgiReqT.Occupancy_Detection_Mask_fig3,
                CgiReqT.Occupancy_Detection_Mask_fig4,
                CgiReqT.Occupancy_Detection_Mask_fig5,
                CgiReqT.Occupancy_Detection_Mask_fig6,
                CgiReqT.Occupancy_Detection_Mask_fig7,
                CgiReqT.Occupancy_Detection_Mask_fig8
            };
        }
        public override List<CgiReqT> GetShowPageCgiList()
        {
            return new List<CgiReqT>() { };
        }

        /// <summary>
        /// Keeps only those entries of the base check list that the camera reports as supported.
        /// </summary>
        public override List<CgiReqT> GetCgiReqCheckList()
        {
            return new List<CgiReqT>(m_CgiReqCheckList.FindAll(
            delegate (CgiReqT cgi)
            {
                return CgiParamMgr.IsCameraSupport(cgi, "");
            }));
        }

        /// <summary>
        /// Builds one toggle model per detection area, all sharing IsToggleCheckedChangeEvent. List
        /// index is the area number minus one, which DrawAllArea, GetMaskDetFlgXYInfo and
        /// DrawGraphicsEvent rely on when they index StatusToggleModelList.
        /// </summary>
        public override void InitStatusToggleModelList()
        {
            List<StatusToggleModel> list = new List<StatusToggleModel>{
                new StatusToggleModel(DrawAreaT.AreaId1, TabItemT.TabIndex1, new StatusToggleModel.IsCheckedChangeEventHandler(IsToggleCheckedChangeEvent)),
                new StatusToggleModel(DrawAreaT.AreaId2, TabItemT.TabIndex2, new StatusToggleModel.IsCheckedChangeEventHandler(IsToggleCheckedChangeEvent)),
                new StatusToggleModel(DrawAreaT.AreaId3, TabItemT.TabIndex3, new StatusToggleModel.IsCheckedChangeEventHandler(IsToggleCheckedChangeEvent)),
                new StatusToggleModel(DrawAreaT.AreaId4, TabItemT.TabIndex4, new StatusToggleModel.IsCheckedChangeEventHandler(IsToggleCheckedChangeEvent))
            };
            list[0].DetAreaCgiReq = CgiReqT.det_area1;
            list[0].AreaStateCgiReq = CgiReqT.area1_state;
            list[1].DetAreaCgiReq = CgiReqT.det_area2;
            list[1].AreaStateCgiReq = CgiReqT.area2_state;
            list[2].DetAreaCgiReq = CgiReqT.det_area3;
            list[2].AreaStateCgiReq = CgiReqT.area3_state;
            list[3].DetAreaCgiReq = CgiReqT.det_area4;
            list[3].AreaStateCgiReq = CgiReqT.area4_state;
            StatusToggleModelList = list;
        }

        /// <summary>
        /// Restyles the area's outline for its new on/off state and updates the state column of its
        /// summary row. For example, unchecking AreaId3 writes row 2.
        /// </summary>
        public override void IsToggleCheckedChangeEvent(bool isChecked, DrawAreaT areaId)
        {
            RefreshLineStyle(areaId, (DrawLineStyleT)GetLineStyle(isChecked));
            ObservableCollection<AI_VMDDataInfo> tmpDataTable = ListViewDeviceDataTable;
            if (tmpDataTable != null && tmpDataTable.Count > 0)
            {
                tmpDataTable[(int)areaId - 1].ListViewInfoIndex2 = GetStateValue(isChecked);
            }
        }

        /// <summary>
        /// Collects the polygon parameters (and mask figures when supported) with their pending
        /// SetValue cleared, so no stale edit is sent. The figure draw type is saved first and
        /// restored afterwards.
        /// </summary>
        public override List<CgiParamModel> GetPageCameraSetDataForNotView()
        {
            List<CgiParamModel> cgiList = new List<CgiParamModel>();
            try
            {
                DrawLineTypeT type = DrawGraphicsHelper.GetFigureDrawType();

                List<CgiReqT> listCgi = new List<CgiReqT>() {
                        CgiReqT.det_area1,
                        CgiReqT.det_area2,
                        CgiReqT.det_area3,
                        CgiReqT.det_area4
                        };
                if (CgiParamMgr.IsAdamSupport(CgiReqT.Occupancy_Detection_Mask_fig1, PositionT.Position_0))
                {
                    listCgi.AddRange(new List<CgiReqT>() {
                         CgiReqT.Occupancy_Detection_Mask_fig1,
                        CgiReqT.Occupancy_Detection_Mask_fig2,
                        CgiReqT.Occupancy_Detection_Mask_fig3,
                        CgiReqT.Occupancy_Detection_Mask_fig4,
                        CgiReqT.Occupancy_Detection_Mask_fig5,
                        CgiReqT.Occupancy_Detection_Mask_fig6,
                        CgiReqT.Occupancy_Detection_Mask_fig7,
                        CgiReqT.Occupancy_Detection_Mask_fig8
                    });
                }
                SetOccupancyDetectionAreaCgiList(listCgi.ToArray(), ref cgiList);

                DrawGraphicsHelper.SetFigureDrawType(type);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return cgiList;
        }



        /// <summary>
        /// Handles figure events from the graphics control. A type 1 event selects a figure (id
        /// 1..4 area, 9..16 mask) or deselects (id 0). A type 2 event, or a move of the previously
        /// selected figure, saves that figure to the camera. The save is then read back, and the
        /// figure is redrawn from camera data if the camera kept a different value.
        /// </summary>
        public override async void DrawGraphicsEvent(_IipropsapiCtrlEvents_OnFigureAreaIDEvent areaEvent)
        {
            base.DrawGraphicsEvent(areaEvent);
            GetEnlargeThumbnailViewMode().IsSelected = false;
            DrawLineTypeT nowLineType = DrawGraphicsHelper.GetFigureDrawType();
            if (areaEvent.type == 1)
            {
                // Id 0 means no figure is hit. In "delete all" mode (key 1) the delete button
                // stays usable while any figure from AreaId1 to AreaId16 exists. The early return
                // also skips updating SelectedArea and savePos.
                if (areaEvent.id == 0)
                {
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1 &&
                        DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                    {
                        GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = true;
                    }
                    else
                    {
                        GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = false;
                    }
                    det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;
                    return;
                }
                else
                {
                    GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = true;
                    GetEnlargeThumbnailViewMode().IsSelected = true;
                    SetAreaEventSelected(areaEvent.id);
                    // The new selection is held in SecondSelected until the end of the method, so
                    // the position check below still looks at the previously selected figure.
                    SecondSelected = det_mask_area;
                }
            }

            //save pos data
            newPos = DrawGraphicsHelper.GetFigureDrawImagePos(SelectedArea);
            if (areaEvent.type == 2 || (newPos.IsNotNullOrEmpty() && !savePos.Equals(newPos)))
            {
                // When the previously selected figure has moved, the event id is redirected to it.
                // For example, if area 2 was dragged and area 3 then clicked, area 2 is what gets
                // saved.
                if (!savePos.Equals(newPos) && SelectedArea != DrawAreaT.AreaId0) areaEvent.id = (int)SelectedArea;

                List<CgiParamModel> res = new List<CgiParamModel>();
                SaveMovePos((DrawAreaT)areaEvent.id);

                if (areaEvent.id >= 1 && areaEvent.id <= 4)
                {
                    // A moved detection area switches to its tab and is switched on, unless it is
                    // the currently targeted figure. The polygon parameter and the state parameter
                    // are both queued.
                    SelectedTabIndex = areaEvent.id.ToTabSelectedIndex();
                    StatusToggleModel tmpModel = StatusToggleModelList[SelectedTabIndex];
                    if (tmpModel.DrawArea != det_mask_area)
                    {
                        tmpModel.IsChecked = true;
                    }
                    GetOccupancyDetectionAreaCgiList(tmpModel.DetAreaCgiReq, ref res);
                    var tmpEnable = CgiParamMgr.GetCgiParamModel(tmpModel.AreaStateCgiReq);
                    tmpEnable.SetValue = tmpModel.IsChecked ? CommonResource.GetEnumAttributeByField(EnableT.On).Value : CommonResource.GetEnumAttributeByField(EnableT.Off).Value;
                    res.Add(tmpEnable);
                    tmpModel.IsEnabled = true;
                }
                else if (areaEvent.id >= 9 && areaEvent.id <= 16)
                {
                    // Mask figures queue only their figure parameter, so res holds one entry for
                    // masks and two for areas.
                    GetOccupancyMaskAreaCgiList(areaEvent.id, ref res);
                }
                Dictionary<string, string> changedDic = new Dictionary<string, string>();
                // A null value in the first entry means the encoded polygon equals the last camera
                // string, so nothing is posted. SelectedArea is also left unchanged by this
                // return.
                if (res[0].SetValue == null)
                {
                    return;
                }
                changedDic.Add(res[0].SetParam, res[0].SetValue.ToString());
                if (res.Count >= 2)
                {
                    changedDic.Add(res[1].SetParam, res[1].SetValue.ToString());
                }
                bool isSuccess = true;
                // The progress window is opened on the UI dispatcher. The post and the data reload
                // then run on a worker task so the window stays responsive.
                Application.Current.Dispatcher.Invoke(() =>
                {
                    var tmpWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;
                    ProgressWindowHelper.OpenProcessWindow(this, tmpWindow, CommonFunc.GetLanguageStr(60560));
                });
                string httpRes = string.Empty;
                await Task.Run(() =>
                {
                    // Posts only the polygon/state group. On success it rereads application data
                    // without copying, and the reload's status code replaces the post result.
                    httpRes = OccupancyDetectionPostProcess(changedDic, AppDataTypeT.AppDataType_0);
                    if (HttpHelper.IsResponseCode(httpRes))
                    {
                        GetOccupancyDetectionDataInfo(false);
                        httpRes = Convert.ToString(ResArray[2]);
                    }
                });
                ProgressWindowHelper.CloseProcessWindow();

                string errMsg = GetErrorMsg(httpRes, ref isSuccess);
                if (HttpHelper.IsResponseCode(httpRes))
                {
                    if (res.Count >= 2)
                    {
                        // Clears the pending state value once saved, so later bulk sends do not
                        // repeat it.
                        res[1].SetValue = null;
                    }
                    // Refreshes the list and det_area_info from the just-reloaded JSON before the
                    // comparison below uses them.
                    ResetListViewDataInfo();
                    var tmpKey = "det_area" + areaEvent.id.ToString();
                    string tmpJsonInfo = jsonDetailObj.ContainsKey(tmpKey) ? jsonDetailObj[tmpKey].value : string.Empty;

                    if (DrawGraphicsHelper.GetFigureDrawType() == DrawLineTypeT.FigureDrawType_SelectGraphics)
                    {
                        DrawGraphicsHelper.SelectedGraphics();
                    }
                    else if (DrawGraphicsHelper.GetFigureDrawType() == DrawLineTypeT.FigureDrawType_NotDetection)
                    {
                        var tmpValue = maskareaCgiArray[areaEvent.id - 9];
                        if (!jsonDetailObj[CgiParamMgr.GetKey(tmpValue)].value.Equals(CgiParamMgr.GetCgiParamModel(tmpValue).SetValue))
                        {
                            isSuccess = false;
                            errMsg = CommonFunc.GetLanguageStr(60906);
                            CameraDataReDraw((DrawAreaT)areaEvent.id);
                        }
                        CgiParamMgr.GetCgiParamModel(tmpValue).SetValue = null;
                    }
                    else if (tmpJsonInfo != null && !tmpJsonInfo.Equals(det_area_info[areaEvent.id - 1]))
                    {
                        isSuccess = false;
                        errMsg = CommonFunc.GetLanguageStr(60906);
                        CameraDataReDraw((DrawAreaT)areaEvent.id);
                    }
                    UpdateInfoAction(errMsg, isSuccess);
                    if (areaEvent.id >= 1 && areaEvent.id <= 4)
                    {
                        // Toggling IsModify makes the toggle model of the active tab rebind after
                        // the save.
                        StatusToggleModelList[SelectedTabIndex].IsModify = false;
                        StatusToggleModelList[SelectedTabIndex].IsModify = true;
                    }
                    SetListViewDataInfo();
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                    {
                        GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = true;
                    }
                }
                else
                {
                    UpdateInfoAction(errMsg, isSuccess);
                }
                // Restores the drawing mode that was active when the event arrived, since the save
                // path may have changed it.
                DrawGraphicsHelper.SetFigureDrawType(nowLineType);
            }
            // The newest selection becomes the tracked figure, and its current position becomes
            // the baseline for detecting the next move.
            SelectedArea = SecondSelected;
            savePos = DrawGraphicsHelper.GetFigureDrawImagePos(SelectedArea);
        }

        /// <summary>
        /// Records the selected figure in det_mask_area. Detection areas also switch to their tab
        /// and enable their toggle; ids outside 1..4 and 9..16 change nothing.
        /// </summary>
        public override void SetAreaEventSelected(int areaEventId)
        {
            if (areaEventId >= 1 && areaEventId <= 4)
            {
                SelectedTabIndex = areaEventId.ToTabSelectedIndex();
                SetToggleBtnStatusEnabled(areaEventId, true);
                det_mask_area = (DrawAreaT)areaEventId;
            }
            else if (areaEventId >= 9 && areaEventId <= 16)
            {
                det_mask_area = (DrawAreaT)areaEventId;
            }
        }

        /// <summary>
        /// Redraws one figure from the value CgiParamMgr holds for it, using the same decoding as
        /// the initial draw. AreaId0 is ignored.
        /// </summary>
        private void CameraDataReDraw(DrawAreaT area)
        {
            if (area == DrawAreaT.AreaId0) return;
            List<DrawPointData> unDetPointList = GetMaskDetFlgXYInfo((int)area);
            DrawGraphicsHelper.SetFigureDrawImagePos(new List<DrawAreaT>() {
                    area }, new List<string>() {
                        DrawGraphicsHelper.EditPosByJson(unDetPointList,GetEnlargeThumbnailViewMode())
                    });
        }

        /// <summary>
        /// Posts changed settings in three separate requests, one per data group (areas/masks,
        /// notifications, counting), in that order. It stops at the first failed group and returns
        /// its code. If nothing changed it returns "200" without sending; after an exception it
        /// returns the last code, initially "500".
        /// </summary>
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            string res = "500";
            try
            {
                bool[] typeArry = CheckChangeValue(changedDic);
                if (!typeArry[0] && !typeArry[1] && !typeArry[2])
                {
                    return "200";
                }
                if (typeArry[0])
                {
                    res = OccupancyDetectionPostProcess(changedDic, AppDataTypeT.AppDataType_0);
                    if (!HttpHelper.IsResponseCode(res)) return res;
                }
                if (typeArry[1])
                {
                    res = OccupancyDetectionPostProcess(changedDic, AppDataTypeT.AppDataType_1);
                    if (!HttpHelper.IsResponseCode(res)) return res;
                }
                if (typeArry[2])
                {
                    res = OccupancyDetectionPostProcess(changedDic, AppDataTypeT.AppDataType_2);
                    if (!HttpHelper.IsResponseCode(res)) return res;
                }

            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return res;
        }

        /// <summary>
        /// After a successful bulk save, rereads application data with copying enabled and stores
        /// the outcome in ProgressCompletedExecute. Any exception marks the step as failed.
        /// </summary>
        public override void CameraModifyResultProcessBefore()
        {
            try
            {
                base.CameraModifyResultProcessBefore();
                if (HttpHelper.IsResponseCode(HttpRes))
                {
                    ProgressCompletedExecute = GetOccupancyDetectionDataInfo(true);
                }
            }
            catch (Exception e)
            {
                ProgressCompletedExecute = false;
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// Refreshes the list and stored area strings, clears the figure target, and reports
        /// success only if every sent parameter was accepted. The message is shown only when
        /// UpdateInfoAction is set.
        /// </summary>
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool ret = false;
            try
            {
                ResetListViewDataInfo();
                det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;
                ret = IsAllChangedSuccess(setToCameraCgiParamModelList);
                if (UpdateInfoAction != null)
                {
                    string errMsg = GetErrorMsg(httpRes, ref ret);
                    UpdateInfoAction(errMsg, ret);
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return ret;
        }

        /// <summary>
        /// Always supplies the three congestion attributes. The command is set only when isOn is
        /// true, and the two colour arguments are left unchanged.
        /// </summary>
        public override void GetAiDetectionCmdColor(bool isOn, ref DrawAttributeDetectionT[] detection, ref DrawAttributeDetectionT command, ref DrawColorT? color, ref DrawColorT?[] colorArry)
        {
            detection = new DrawAttributeDetectionT[] {
                DrawAttributeDetectionT.CommonType_Congestion_Alarm_In_Area,
                DrawAttributeDetectionT.CommonType_Congestion_Outside_Area,
                DrawAttributeDetectionT.CommonType_Congestion_In_Area
            };
            if (isOn)
            {
                command = DrawAttributeDetectionT.IntelligentViewCommand_Show_White_ShowCharacter_Normal;
            }
        }

        public override DrawLineTypeT GetAiVmdOtherAreaType()
        {
            return DrawLineTypeT.FigureDrawType_Detection;
        }

        public override List<DrawPointData> GetJsonDataForDrawGraphicsByPage(DrawAreaT drawArea)
        {
            return GetMaskDetFlgXYInfo((int)drawArea);
        }

        /// <summary>
        /// Only detection areas 1..4 and masks 9..16 have coordinates. Any other id yields an empty
        /// list.
        /// </summary>
        public override List<DrawPointData> GetAreaXYByPage(int areaId)
        {
            if ((areaId >= 1 && areaId <= 4) || (areaId >= 9 && areaId <= 16))
            {
                return GetMaskDetFlgXYInfo(areaId);
            }
            else
            {
                return new List<DrawPointData>();
            }
        }

        public override void InitDrawGraphByPage()
        {
            DrawGraphicsHelper.CloseDrawGraphics(EnlargeThumbnailViewModel);
        }

        /// <summary>
        /// Initialises coordinates for all figures under the "AI_OTHER" key, the same key passed to
        /// the delete worker.
        /// </summary>
        public override void InitAreaXYByPage()
        {
            InitAreaXY(EnlargeThumbnailViewModel, "AI_OTHER", DrawAreaT.DeleteFigureDrawTypeAll);
        }

        /// <summary>
        /// Redraws every area and mask, then restores the caller's drawing mode, which
        /// InitLiveControlByArea may have switched to detection.
        /// </summary>
        public override void SetDrawGraphicsByPage(DrawLineTypeT nowLineType)
        {
            DrawAllArea();
            DrawGraphicsHelper.SetFigureDrawType(nowLineType);
        }

        public override string GetCgiDemoDataType()
        {
            return "3";
        }

        /// <summary>
        /// With no delete scope chosen nothing changes. In "all" mode (key 1) the delete button
        /// follows whether any figure exists; otherwise it follows whether a figure is selected.
        /// </summary>
        private void ResetDeleteBtnEnabled()
        {
            if (EnlargeThumbnailViewModel.DeleteListSelectedItem == null)
            {
                return;
            }
            if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
            {
                if (DrawGraphicsHelper.IsPictures(DrawAreaT.AreaId16, DrawAreaT.AreaId1))
                {
                    GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = true;
                }
                else
                {
                    GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = false;
                }
            }
            else
            {
                if (GetEnlargeThumbnailViewMode().IsSelected)
                {
                    GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = true;
                }
                else
                {
                    GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = false;
                }
            }
        }

        /// <summary>
        /// Clears the coordinate and style lists, rebuilds the summary list, and defers the
        /// IsAllModify toggle to SystemIdle priority. The refresh then runs only after the
        /// dispatcher has finished higher-priority work such as layout and binding.
        /// </summary>
        private void Loaded()
        {
            try
            {
                EnlargeThumbnailViewModel.CoordinateList = null;
                EnlargeThumbnailViewModel.LineStyleList = null;
                SetKentiByAiVMD();
                SetListViewDataInfo();
                Application.Current.Dispatcher.BeginInvoke(new Action(() =>
                 {
                     IsAllModify = false;
                     IsAllModify = true;
                 }), DispatcherPriority.SystemIdle);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// Replaces jsonDetailObj with entries parsed from a JSON array, keyed by prefName. The
        /// dictionary is cleared first, so a parse failure or a duplicate prefName leaves it empty
        /// or partly filled; the exception is only logged.
        /// </summary>
        private void InitJson(string json)
        {
            try
            {
                using (MemoryStream memStream = new MemoryStream(Encoding.Unicode.GetBytes(json)))
                {
                    jsonDetailObj.Clear();
                    List<AppJsonData> dataList = (List<AppJsonData>)new DataContractJsonSerializer(typeof(List<AppJsonData>)).ReadObject(memStream);
                    foreach (var item in dataList)
                    {
                        jsonDetailObj.Add(item.prefName, item);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// Draws one figure at the given line style. When IsZero reports no stored points, drawing
        /// is enabled for the area and its toggle disabled. Otherwise the valid points in its slice
        /// of CoordinateListInit are drawn and its toggle enabled. Only ids up to AreaId4 touch
        /// toggles.
        /// </summary>
        private bool InitLiveControlByArea(DrawLineStyleT lineStyle, DrawAreaT area)
        {
            bool ret = true;
            try
            {
                EnlargeThumbnailViewModel.LineStyleList[0] = lineStyle;
                if (IsZero(area, false))
                {
                    DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                    DrawGraphicsHelper.SetLineStyle(new List<DrawAreaT>() { area },
                        new List<DrawLineStyleT>() { lineStyle });
                    DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
                    if ((int)area <= (int)DrawAreaT.AreaId4)
                    {
                        SetToggleBtnStatusEnabled((int)area, false);
                    }
                }
                else
                {
                    // CoordinateListAIVMDCount holds a start index and a point count per figure,
                    // indexed by id minus one. For example, [10, 5] for area 2 reads
                    // CoordinateListInit[10..14], skipping points that are out of range or
                    // invalid.
                    int tmpIndex = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int)area - 1][0];
                    int tmpLength = EnlargeThumbnailViewModel.CoordinateListAIVMDCount[(int)area - 1][1];
                    List<DrawPointData> tmpAreaPoints = new List<DrawPointData>();

                    for (int i = tmpIndex; i < tmpIndex + tmpLength; i++)
                    {
                        if (EnlargeThumbnailViewModel.CoordinateListInit.Count > i &&
                            EnlargeThumbnailViewModel.CoordinateListInit[i].IsValid)
                        {
                            tmpAreaPoints.Add(EnlargeThumbnailViewModel.CoordinateListInit[i]);
                        }
                    }

                    // Select-graphics and not-detection modes are kept so drawing does not
                    // interrupt them; any other mode becomes detection.
                    var tmpFigureDrawType = DrawGraphicsHelper.GetFigureDrawType();
                    if (tmpFigureDrawType != DrawLineTypeT.FigureDrawType_SelectGraphics && tmpFigureDrawType != DrawLineTypeT.FigureDrawType_NotDetection)
                    {
                        tmpFigureDrawType = DrawLineTypeT.FigureDrawType_Detection;
                    }
                    DrawGraphicsHelper.DrawGrapics(EditBoxModelFigureDraw(tmpAreaPoints, 16711680, (int)lineStyle, area, EnlargeThumbnailViewModel, tmpFigureDrawType));

                    if ((int)area <= (int)DrawAreaT.AreaId4)
                    {
                        SetToggleBtnStatusEnabled((int)area, true);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }

            return ret;
        }

        /// <summary>
        /// Detection areas take their line style from their toggle. The eight masks are always
        /// drawn with LineType_0.
        /// </summary>
        private void DrawAllArea()
        {
            try
            {
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[0].IsChecked), DrawAreaT.AreaId1);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[1].IsChecked), DrawAreaT.AreaId2);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[2].IsChecked), DrawAreaT.AreaId3);
                InitLiveControlByArea((DrawLineStyleT)GetLineStyle(StatusToggleModelList[3].IsChecked), DrawAreaT.AreaId4);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId9);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId10);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId11);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId12);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId13);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId14);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId15);
                InitLiveControlByArea(DrawLineStyleT.LineType_0, DrawAreaT.AreaId16);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// Decodes a stored figure string into points. A leading header point and a count read via
        /// ToIntHex are followed by 8-character blocks of 4-digit X and 4-digit Y. Mask strings
        /// carry one extra leading character, so decoding starts one position later. An empty
        /// string or "0" gives no points.
        /// </summary>
        private List<DrawPointData> GetMaskDetFlgXYInfo(int iNo)
        {
            List<DrawPointData> pointList = new List<DrawPointData>();
            try
            {
                string strPoint = string.Empty;
                int startIndex = 0;
                if (iNo >= 1 && iNo <= 4)
                {
                    strPoint = CgiParamMgr.GetStrValue(StatusToggleModelList[iNo - 1].DetAreaCgiReq, false);
                }
                else if (iNo >= 9 && iNo <= 16)
                {
                    strPoint = CgiParamMgr.GetStrValue(maskareaCgiArray[iNo - 9], false);
                    startIndex = 1;
                }
                if (string.IsNullOrEmpty(strPoint) || strPoint == "0")
                {
                    return pointList;
                }
                else
                {
                    if (strPoint.Length > 2)
                    {
                        pointList.Add(new DrawPointData(0, false));
                        // Example for an area: "3" followed by "01000200", "03000400" and
                        // "05000600" has length 25. The count is read from position 0, blocks
                        // start at 1, and (25 - 1) / 8 = 3 points: (100,200), (300,400),
                        // (500,600).
                        pointList.Add(new DrawPointData(strPoint.Substring(startIndex, 1).ToIntHex(), true));
                    }

                    int tmpIndex = startIndex + 1;
                    // Trailing characters that do not fill a whole 8-character block are ignored
                    // by the integer division.
                    int tmpLength = (strPoint.Length - tmpIndex) / 8;
                    for (int i = 0; i < tmpLength; i++)
                    {
                        pointList.Add(
                            new DrawPointData(
                                Convert.ToInt32(strPoint.Substring(tmpIndex + i * 8, 4)),
                                Convert.ToInt32(strPoint.Substring(tmpIndex + i * 8 + 4, 4)))
                            );
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return pointList;
        }

        /// <summary>
        /// Writes an edited alarm limit into the summary list and the RAM camera data. The argument
        /// array is [row index 0..3, true for count / false for seconds, text]. Nothing happens
        /// before the page has loaded or when the text is empty.
        /// </summary>
        private void SetListViewData(object[] obj)
        {
            if (!IsLoadedFlag()) return;
            ObservableCollection<AI_VMDDataInfo> tmpDataTable = ListViewDeviceDataTable;
            if (tmpDataTable != null && tmpDataTable.Count > 0)
            {
                int index = Convert.ToInt32(obj[0]);
                bool isPeople = Convert.ToBoolean(obj[1]);
                string item = Convert.ToString(obj[2]);
                if (string.IsNullOrEmpty(item)) return;
                int indexCgi = 0;
                if (!isPeople) indexCgi = 1;
                // The count goes to position 0 of cgiArry and column 3; the seconds go to position
                // 1 and column 4. For example, {2, false, "30"} writes area3_alarm_sec and row 2's
                // fourth column.
                CgiReqT tmpCgi = cgiArry[index][indexCgi];

                if (indexCgi == 0)
                {
                    tmpDataTable[index].ListViewInfoIndex3 = item;
                }
                else
                {
                    tmpDataTable[index].ListViewInfoIndex4 = item;
                }
                ExpandRAMData.Instance.SetCameraData(tmpCgi, item);
            }
        }

        private void InputLimitNumber1Changed(object obj)
        {
            SetListViewData(new object[] { 0, true, obj });
        }
        private void InputLimitNumber2Changed(object obj)
        {
            SetListViewData(new object[] { 1, true, obj });
        }
        private void InputLimitNumber3Changed(object obj)
        {
            SetListViewData(new object[] { 2, true, obj });
        }
        private void InputLimitNumber4Changed(object obj)
        {
            SetListViewData(new object[] { 3, true, obj });
        }

        private void InputLimitTime1Changed(object obj)
        {
            SetListViewData(new object[] { 0, false, obj });
        }
        private void InputLimitTime2Changed(object obj)
        {
            SetListViewData(new object[] { 1, false, obj });
        }
        private void InputLimitTime3Changed(object obj)
        {
            SetListViewData(new object[] { 2, false, obj });
        }
        private void InputLimitTime4Changed(object obj)
        {
            SetListViewData(new object[] { 3, false, obj });
        }

        /// <summary>
        /// Only a ComboBoxElement argument starts the notification delete. The scope comes from its
        /// combo box, and the work runs through the base progress pipeline.
        /// </summary>
        private void NotifyDelete(object obj)
        {
            try
            {
                if (obj is ComboBoxElement)
                {
                    ProgressType = ProgressTypeT.NotifyDelete;
                    if (NeedShowProgressWindow())
                    {
                        ProgressDoWorkerInputParams(obj);
                        ProgressWindowHelper.ShowProgressWindowOpened(DetectionAreaClearDoWork, DetectionAreaClearCompleted, GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560), true);
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }

        }
        /// <summary>
        /// Tab 1 gets its own error message id; every other tab shares the area error id.
        /// </summary>
        public override int GetTabControlErrMsgId(int tabId)
        {
            int errMsgId = 0;
            if (tabId == 1)
            {
                errMsgId = 63520;
            }
            else
            {
                errMsgId = 62906;
            }
            return errMsgId;
        }

        /// <summary>
        /// Asks for confirmation, then posts resetApplicationPreference to adam.cgi on a worker
        /// task and rereads the data. On success the list, drawings, selection, tab and delete
        /// button are rebuilt; on failure the HTTP status is turned into a message.
        /// </summary>
        private async void OccupancyDetectionInitData(object param)
        {
            MessageBoxResult result = CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object> { (object)84850 },
                MessageBoxButton.YesNo, MessageIconT.Info);
            if (result != MessageBoxResult.Yes)
            {
                return;
            }

            Application.Current.Dispatcher.Invoke(() =>
            {
                var tmpWindow = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, tmpWindow, CommonFunc.GetLanguageStr(60560));
            });
            string ret = string.Empty;
            await Task.Run(() =>
            {
                var res = HttpPrepareDataHelper.GetPostData(AppMethodNameT.resetApplicationPreference);
                ret = HttpHelper.HttpPost("adam.cgi", new Dictionary<string, string>[] { res })[0];
                if (HttpHelper.IsResponseCode(ret))
                {
                    GetOccupancyDetectionDataInfo(true);
                    ret = Convert.ToString(ResArray[2]);
                }
            });
            ProgressWindowHelper.CloseProcessWindow();
            if (HttpHelper.IsResponseCode(ret))
            {
                string msg = CommonFunc.GetLanguageStr(60905);
                UpdateInfoAction(msg, true);
                ResetListViewDataInfo();
                Loaded();
                GetEnlargeThumbnailViewMode().IsSelected = false;
                SelectedTabIndex = 0;
                ResetDeleteBtnEnabled();
            }
            else
            {
                var errMsg = CommonFunc.GetErrorMsg<HttpStatusCodeT>(ret);
                UpdateInfoAction(errMsg, false);
            }
        }

        /// <summary>
        /// Copies det_area1..4 from the current JSON into det_area_info, the baseline that later
        /// saves and checks compare against.
        /// </summary>
        private void SetMaskAreaInfo()
        {
            for (int i = 0; i < 4; i++)
            {
                det_area_info[i] = Convert.ToString(GetJsonValue(jsonDetailObj, "det_area" + (i + 1).ToString()).value);
            }
        }

        private string GetStateValue(bool val)
        {
            if (val)
            {
                return CommonFunc.GetLanguageStr(60502);
            }
            else
            {
                return CommonFunc.GetLanguageStr(60501);
            }
        }

        /// <summary>
        /// Rebuilds all four summary rows from CgiParamMgr: colour name, on/off text (state "1"
        /// means on), alarm count and alarm seconds. Each row's brush comes from its fixed hex
        /// colour.
        /// </summary>
        private void SetListViewDataInfo()
        {
            try
            {
                Dictionary<int, CgiReqT[]> listCgi = new Dictionary<int, CgiReqT[]>()
                {
                    { 0, new CgiReqT[]{ CgiReqT.area1_state, CgiReqT.area1_alarm_num, CgiReqT.area1_alarm_sec } },
                    { 1, new CgiReqT[]{ CgiReqT.area2_state, CgiReqT.area2_alarm_num, CgiReqT.area2_alarm_sec } },
                    { 2, new CgiReqT[]{ CgiReqT.area3_state, CgiReqT.area3_alarm_num, CgiReqT.area3_alarm_sec } },
                    { 3, new CgiReqT[]{ CgiReqT.area4_state, CgiReqT.area4_alarm_num, CgiReqT.area4_alarm_sec } }
                };
                Dictionary<int, string[]> colorCgi = new Dictionary<int, string[]>()
                {
                    { 0, new string[] { "#ffffff", CommonFunc.GetLanguageStr(60201) } },
                    { 1, new string[] { "#0070c0", CommonFunc.GetLanguageStr(60202) } },
                    { 2, new string[] { "#00b050", CommonFunc.GetLanguageStr(60203) } },
                    { 3, new string[] { "#ff5f00", CommonFunc.GetLanguageStr(60204) } }
                };
                ObservableCollection<AI_VMDDataInfo> tmpDataTable = new ObservableCollection<AI_VMDDataInfo>();
                for (int i = 0; i < 4; i++)
                {

                    AI_VMDDataInfo tmpInfo = new AI_VMDDataInfo();
                    System.Drawing.Color tmpColor = new System.Drawing.Color();
                    tmpColor = ColorHx16toRGB(colorCgi[i][0]);

                    tmpInfo.ListViewInfoIndex1 = colorCgi[i][1];
                    tmpInfo.ListViewInfoIndex2 = CommonFunc.GetLanguageStr("1".Equals(CgiParamMgr.GetStrValue(listCgi[i][0], true)) ? 60502 : 60501);
                    tmpInfo.ListViewInfoIndex3 = CgiParamMgr.GetStrValue(listCgi[i][1], true);
                    tmpInfo.ListViewInfoIndex4 = CgiParamMgr.GetStrValue(listCgi[i][2], true);
                    tmpInfo.Color = new SolidColorBrush(System.Windows.Media.Color.FromRgb(tmpColor.R, tmpColor.G, tmpColor.B));
                    tmpDataTable.Add(tmpInfo);
                }
                ListViewDeviceDataTable = tmpDataTable;
                EnlargeThumbnailViewModel.ListViewInfoIndex1Infoglance = CommonFunc.GetLanguageStr(84801);
                EnlargeThumbnailViewModel.ListViewInfoIndex2Infoglance = CommonFunc.GetLanguageStr(60500);
                EnlargeThumbnailViewModel.ListViewInfoIndex3Infoglance = CommonFunc.GetLanguageStr(84803);
                EnlargeThumbnailViewModel.ListViewInfoIndex4Infoglance = CommonFunc.GetLanguageStr(84805);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }

        }

        /// <summary>
        /// Starts polygon drawing in detection mode, limited to figure ids up to AreaId4.
        /// </summary>
        private void Polygon1Click(object obj)
        {
            try
            {
                DrawGraphicsHelper.SetFigureDrawEnable(DrawFigureEnableT.FigureDrawEnableOn);
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_Detection);
                DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId4);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }

        }

        private void Polygon2Click(object obj)
        {
            try
            {
                DrawGraphicsHelper.SelectedGraphics();
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }

        }

        /// <summary>
        /// Switches to mask drawing, allowing figure ids up to AreaId16.
        /// </summary>
        private void Polygon3Click(object obj)
        {
            try
            {
                DrawGraphicsHelper.SetFigureDrawType(DrawLineTypeT.FigureDrawType_NotDetection);
                DrawGraphicsHelper.SetFigureMaxAreaID(DrawAreaT.AreaId16);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// For area deletes, skips the progress window when nothing is selected, no figure is
        /// targeted and the scope is not "all". Every other case defers to the base rule.
        /// </summary>
        public override bool NeedShowProgressWindow()
        {
            if (ProgressType != ProgressTypeT.DeleteInfoSetClick || GetEnlargeThumbnailViewMode().IsSelected ||
                det_mask_area != DrawAreaT.DeleteFigureDrawTypeAll ||
                EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1) return base.NeedShowProgressWindow();
            return false;
        }

        /// <summary>
        /// Builds the argument array read by the base delete worker. The area delete payload clears
        /// the targeted figure(s). Its last element is the current draw type, which
        /// DetectionAreaClearAfter reads back by position. The notification payload resets one tab,
        /// or all four when the combo index is 1.
        /// </summary>
        public override void ProgressDoWorkerInputParams(object obj)
        {
            if (ProgressType == ProgressTypeT.DeleteInfoSetClick)
            {
                DrawLineTypeT drawLineType = DrawGraphicsHelper.GetFigureDrawType();
                // Delete scope key 1 means every figure, so the target is widened to
                // DeleteFigureDrawTypeAll before the payload is built from it.
                if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                {
                    det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;
                }
                else if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0)
                {
                    for (DrawAreaT area = DrawAreaT.AreaId1; area <= DrawAreaT.AreaId4; area++)
                    {
                        if (det_mask_area == area)
                        {
                            break;
                        }
                    }
                }
                Dictionary<string, string> res = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByStr(GetOccupancyDetectionAreaDeleteInfoToBase64());
                InputParams = new object[] {
            (ComboBoxElement)obj,
            SelectedTabIndex + 1,
            DrawAreaT.AreaId1,
            EnlargeThumbnailViewModel.DeleteListSelectedItem,
            "AI_OTHER",
            new string[] { "adam.cgi" }, false,
            62906, false, res, drawLineType };
            }
            else if (ProgressType == ProgressTypeT.NotifyDelete)
            {
                ComboBoxElement comboElement = (ComboBoxElement)obj;
                int tmpKey = NotifySelectedTabIndex + 1;
                Dictionary<string, string> res = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", AppDataTypeT.AppDataType_1, "",
                    "", GetOccupancyDetectionAreaDeleteNotifyInfoToBase64(comboElement.comboBox.SelectedIndex));
                InputParams = new object[] {
            comboElement,
            tmpKey,
            DrawAreaT.AreaId1,
            DeleteListSelectedItem,
            "AI_OTHER",
            new string[] { "adam.cgi" }, false,
            62906, false, res
                 };
            }
        }

        /// <summary>
        /// After the base step, rereads application data and appends the reload status to the HTTP
        /// result list in OutputParams[2], so the error check also covers the reload.
        /// </summary>
        public override void DetectionAreaClearBefore()
        {
            base.DetectionAreaClearBefore();
            GetOccupancyDetectionDataInfo(false);
            var tmpOut = (List<string>)OutputParams[2];
            tmpOut.Add(Convert.ToString(ResArray[2]));
            OutputParams[2] = tmpOut;
        }
        /// <summary>
        /// OutputParams holds [combo element, delete type, HTTP results, next flag]. Only when
        /// SendDeleteCommandResErrorProcess succeeds are drawings, toggles and lists cleared to
        /// match the camera. The draw type and the tracked figure are reset in every case.
        /// </summary>
        public override void DetectionAreaClearAfter()
        {
            ComboBoxElement comboElement = (ComboBoxElement)OutputParams[0];
            string tmpDeleteType = (string)OutputParams[1];
            List<string> tmpListHttp = (List<string>)OutputParams[2];
            bool tmpNextFlag = (bool)OutputParams[3];
            if (SendDeleteCommandResErrorProcess(comboElement, tmpDeleteType, tmpListHttp, tmpNextFlag))
            {
                if (ProgressType == ProgressTypeT.DeleteInfoSetClick)
                {
                    GetEnlargeThumbnailViewMode().IsSelected = false;
                    GetEnlargeThumbnailViewMode().DeleteBtnIsEnabled = false;
                    if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 1)
                    {
                        DrawGraphicsHelper.DeleteFigureDraw(DrawAreaT.DeleteFigureDrawTypeAll);
                        SetToggleBtnStatusEnabled(1, false);
                        SetToggleBtnStatusEnabled(2, false);
                        SetToggleBtnStatusEnabled(3, false);
                        SetToggleBtnStatusEnabled(4, false);
                    }
                    else if (EnlargeThumbnailViewModel.DeleteListSelectedItem.Value.Key == 0)
                    {
                        // Finds the single targeted figure and erases it. Masks (ids above 4) have
                        // no toggle, so the loop ends before the toggle update.
                        for (DrawAreaT area = DrawAreaT.AreaId1; area <= DrawAreaT.AreaId16; area++)
                        {
                            if (det_mask_area == area)
                            {
                                DrawGraphicsHelper.DeleteFigureDraw(area);
                                if (area > DrawAreaT.AreaId4)
                                {
                                    break;
                                }
                                SetToggleBtnStatusEnabled((int)area, false);
                                break;
                            }
                        }
                    }
                    ResetListViewDataInfo();
                    EnlargeThumbnailViewModel.DeleteBtnIsEnabled = false;
                    // A single detection area has its toggle switched off and rebound. When
                    // everything was deleted, all four toggles are switched off; masks leave the
                    // toggles unchanged.
                    if (det_mask_area >= DrawAreaT.AreaId1 && det_mask_area <= DrawAreaT.AreaId4)
                    {
                        SelectedTabIndex = ((int)det_mask_area).ToTabSelectedIndex();
                        StatusToggleModelList[SelectedTabIndex].IsChecked = false;
                        StatusToggleModelList[SelectedTabIndex].IsModify = false;
                        StatusToggleModelList[SelectedTabIndex].IsModify = true;
                    }
                    else if (det_mask_area == DrawAreaT.DeleteFigureDrawTypeAll)
                    {
                        for (int i = 0; i < 4; i++)
                        {
                            StatusToggleModelList[i].IsChecked = false;
                            StatusToggleModelList[i].IsModify = false;
                            StatusToggleModelList[i].IsModify = true;
                        }
                    }
                    det_mask_area = DrawAreaT.DeleteFigureDrawTypeAll;
                }
                else if (ProgressType == ProgressTypeT.NotifyDelete)
                {
                    ResetListViewDataInfo();
                    RefreshDeleteNotifyTab();
                }
            }
            if (ProgressType == ProgressTypeT.DeleteInfoSetClick)
            {
                DrawGraphicsHelper.SetFigureDrawType((DrawLineTypeT)InputParams[InputParams.Length - 1]);
            }
            SelectedArea = DrawAreaT.DeleteFigureDrawTypeAll;
        }
        private void DeleteInfoSetClick(object obj)
        {
            ProgressType = ProgressTypeT.DeleteInfoSetClick;
            if (NeedShowProgressWindow())
            {
                ProgressDoWorkerInputParams(obj);
                ProgressWindowHelper.ShowProgressWindowOpened(DetectionAreaClearDoWork, DetectionAreaClearCompleted, GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560), true);
            }
        }

        /// <summary>
        /// Adds the model of each listed parameter with its pending value cleared, in the given
        /// order.
        /// </summary>
        private void SetOccupancyDetectionAreaCgiList(CgiReqT[] cgiReqList, ref List<CgiParamModel> cgiList)
        {
            try
            {
                int i = 1;
                foreach (CgiReqT reqValue in cgiReqList)
                {
                    CgiParamModel paramModelArea = CgiParamMgr.GetCgiParamModel(reqValue);
                    paramModelArea.SetValue = null;
                    cgiList.Add(paramModelArea);
                    i++;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }
        /// <summary>
        /// Encodes the current points of detection area 1..4 as its camera string and queues it
        /// only if it differs from det_area_info. Any other parameter sets cgiList to null. Fewer
        /// than three points (header, count, one vertex) encode as an empty string.
        /// </summary>
        private void GetOccupancyDetectionAreaCgiList(CgiReqT cgiReq, ref List<CgiParamModel> cgiList)
        {
            try
            {
                int iNo = 0;
                if (cgiReq == CgiReqT.det_area1)
                {
                    iNo = 1;
                }
                else if (cgiReq == CgiReqT.det_area2)
                {
                    iNo = 2;
                }
                else if (cgiReq == CgiReqT.det_area3)
                {
                    iNo = 3;
                }
                else if (cgiReq == CgiReqT.det_area4)
                {
                    iNo = 4;
                }
                else
                {
                    cgiList = null;
                    return;
                }
                List<DrawPointData> DrawPointDatas = new List<DrawPointData>();
                DrawPointDatas = GetPosByAiVMD((DrawAreaT)iNo);

                CgiParamModel paramModelArea = CgiParamMgr.GetCgiParamModel(cgiReq);

                string val = "";
                if (DrawPointDatas != null && DrawPointDatas.Count > 2)
                {
                    for (int i = 0; i < DrawPointDatas.Count; i++)
                    {
                        // Index 0 is the header point and is skipped. Index 1 carries the vertex
                        // count in X, written with ToHexStr. GetMaskDetFlgXYInfo reads back a
                        // single character at this position.
                        if (i == 1)
                        {
                            val = DrawPointDatas[i].X.ToHexStr();
                        }
                        else if (i > 1)
                        {
                            // Each vertex becomes two zero-padded 4-digit numbers. For example,
                            // (100, 200) gives "01000200", matching the 8-character blocks the
                            // decoder expects.
                            val += Convert.ToString(DrawPointDatas[i].X).PadLeft(4, '0');
                            val += Convert.ToString(DrawPointDatas[i].Y).PadLeft(4, '0');
                        }
                    }
                }
                else
                {
                    val = "";
                }
                //比较是否变更
                if (det_area_info[iNo - 1] != val)
                {
                    paramModelArea.SetValue = val;
                }
                else
                {
                    paramModelArea.SetValue = null;
                }
                cgiList.Add(paramModelArea);

            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }
        /// <summary>
        /// Encodes mask figure id 9..16 with a leading "0", then the count and vertex blocks like
        /// detection areas; with fewer than three points the value is just "0". It is always
        /// queued, because no baseline comparison is made for masks.
        /// </summary>
        private void GetOccupancyMaskAreaCgiList(int areaEventId, ref List<CgiParamModel> cgiList)
        {
            try
            {
                CgiReqT cgiReq = maskareaCgiArray[areaEventId - 9];
                List<DrawPointData> DrawPointDatas = new List<DrawPointData>();
                DrawPointDatas = GetPosByAiVMD((DrawAreaT)areaEventId);

                CgiParamModel paramModelArea = CgiParamMgr.GetCgiParamModel(cgiReq);

                string val = string.Empty;
                if (DrawPointDatas != null && DrawPointDatas.Count > 2)
                {
                    for (int i = 0; i < DrawPointDatas.Count; i++)
                    {
                        if (i == 0)
                        {
                            val = "0";
                        }
                        else if (i == 1)
                        {
                            val += DrawPointDatas[i].X.ToHexStr();
                        }
                        else
                        {
                            val += Convert.ToString(DrawPointDatas[i].X).PadLeft(4, '0');
                            val += Convert.ToString(DrawPointDatas[i].Y).PadLeft(4, '0');
                        }
                    }
                }
                else
                {
                    val = "0";
                }
                paramModelArea.SetValue = val;
                cgiList.Add(paramModelArea);

            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }
        /// <summary>
        /// Appends one ",{"key":"value"}" fragment for each entry that belongs to the given data
        /// group. It then adds a randomnum fragment obtained for the request parameters. If no
        /// randomnum is returned the whole string is cleared, which callers treat as failure.
        /// </summary>
        private void GetPostInfo(Dictionary<string, string> dic, ref string strData, AppDataTypeT type, Dictionary<string, string> parDic)
        {
            try
            {
                if (dic == null)
                {
                    return;
                }
                foreach (KeyValuePair<string, string> kvp in dic)
                {
                    switch (type)
                    {
                        case AppDataTypeT.AppDataType_0:
                            if (CgiParamMgr.GetKey(CgiReqT.det_area1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.det_area2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.det_area3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.det_area4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area1_state).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area2_state).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area3_state).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area4_state).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area1_alarm_num).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area2_alarm_num).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area3_alarm_num).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area4_alarm_num).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area1_alarm_sec).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area2_alarm_sec).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area3_alarm_sec).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.area4_alarm_sec).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.OccupancyDetection_area1_name).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.OccupancyDetection_area2_name).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.OccupancyDetection_area3_name).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.OccupancyDetection_area4_name).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mask_fig1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mask_fig2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mask_fig3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mask_fig4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mask_fig5).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mask_fig6).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mask_fig7).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mask_fig8).Equals(kvp.Key)
                            )
                            {
                                // Null values are sent as empty strings, so a parameter can be
                                // cleared as well as set.
                                if (kvp.Value != null)
                                {
                                    strData = strData + ",{\"" + kvp.Key + "\":\"" + kvp.Value + "\"}";
                                }
                                else
                                {
                                    strData = strData + ",{\"" + kvp.Key + "\":\"" + "" + "\"}";
                                }
                            }
                            break;
                        case AppDataTypeT.AppDataType_1:
                            if (CgiParamMgr.GetKey(CgiReqT.notify1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.notify2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.notify3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.notify4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odaddr1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odaddr2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odaddr3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odaddr4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odpath1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odpath2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odpath3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odpath4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.ssl1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.ssl2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.ssl3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.ssl4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.interval1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.interval2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.interval3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.interval4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odport1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odport2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odport3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odport4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odusr1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odusr2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odusr3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odusr4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odpass1).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odpass2).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odpass3).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.odpass4).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mqtt_notify).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mqtt_topic).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mqtt_qos).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mqtt_retain).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_Mqtt_interval).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_notify_alarm).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_topic_alarm).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_qos_alarm).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_retain_alarm).Equals(kvp.Key)
                            )
                            {
                                if (kvp.Value != null)
                                {
                                    string val = kvp.Value;
                                    // Non-empty notification user names and passwords are passed
                                    // through ChkUserEncryption before being embedded; empty ones
                                    // are sent as they are.
                                    if (CgiParamMgr.GetKey(CgiReqT.odusr1).Equals(kvp.Key)
                                        || CgiParamMgr.GetKey(CgiReqT.odusr2).Equals(kvp.Key)
                                        || CgiParamMgr.GetKey(CgiReqT.odusr3).Equals(kvp.Key)
                                        || CgiParamMgr.GetKey(CgiReqT.odusr4).Equals(kvp.Key)
                                        || CgiParamMgr.GetKey(CgiReqT.odpass1).Equals(kvp.Key)
                                        || CgiParamMgr.GetKey(CgiReqT.odpass2).Equals(kvp.Key)
                                        || CgiParamMgr.GetKey(CgiReqT.odpass3).Equals(kvp.Key)
                                        || CgiParamMgr.GetKey(CgiReqT.odpass4).Equals(kvp.Key)
                                       )
                                    {
                                        if (!kvp.Value.Equals(""))
                                        {
                                            val = CommonFunc.ChkUserEncryption(kvp.Value, "<ENCRYPTION_KEY>", kvp.Value.Length);
                                        }
                                    }
                                    strData = strData + ",{\"" + kvp.Key + "\":\"" + val + "\"}";
                                }
                                else
                                {
                                    strData = strData + ",{\"" + kvp.Key + "\":\"" + "" + "\"}";
                                }
                            }
                            break;
                        case AppDataTypeT.AppDataType_2:
                            if (CgiParamMgr.GetKey(CgiReqT.count_stop_num_percent).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.count_stop_time).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.alarm_notification_timing).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_thresh_head).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_thresh_body).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.min_det_size_pixel).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.saving_csv_enable).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_additional_info_type_area).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_info_interval).Equals(kvp.Key)
                                || CgiParamMgr.GetKey(CgiReqT.Occupancy_Detection_info_interval_Expanded).Equals(kvp.Key)
                            )
                            {
                                if (kvp.Value != null)
                                {
                                    strData = strData + ",{\"" + kvp.Key + "\":\"" + kvp.Value + "\"}";
                                }
                                else
                                {
                                    strData = strData + ",{\"" + kvp.Key + "\":\"" + "" + "\"}";
                                }
                            }
                            break;
                    }
                }

                // Joins parDic as key=value pairs separated by "&". For example, {a:1, b:2} gives
                // "a=1&b=2". The randomnum request is made per data group.
                string tmpParam = string.Empty;
                int tmpIndex = 1;
                foreach (KeyValuePair<string, string> kvp in parDic)
                {
                    tmpParam += kvp.Key + "=" + kvp.Value;
                    if (tmpIndex < parDic.Count)
                    {
                        tmpParam += "&";
                    }
                    tmpIndex++;
                }
                var strRandomnum = HttpHelper.GetAdamRandomnum((int)type, tmpParam);
                if (strRandomnum == string.Empty)
                {
                    strData = string.Empty;
                }
                else
                {
                    strData = strData + ",{\"randomnum\":\"" + strRandomnum + "\"}";
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }

        /// <summary>
        /// Builds the Base64 payload that clears det_mask_area's target: polygons and masks are set
        /// to empty, states to "0". With DeleteFigureDrawTypeAll every area, state and mask is
        /// cleared. Ids without a case, such as 5..8, return null.
        /// </summary>
        private string GetOccupancyDetectionAreaDeleteInfoToBase64()
        {
            string str = null;
            try
            {
                List<CgiReqT> list = null;
                switch (det_mask_area)
                {
                    default:
                        return str;
                    case DrawAreaT.DeleteFigureDrawTypeAll:
                        list = new List<CgiReqT>
                        {
                        CgiReqT.det_area1,CgiReqT.det_area2,CgiReqT.det_area3,CgiReqT.det_area4,
                        CgiReqT.area1_state,CgiReqT.area2_state,CgiReqT.area3_state,CgiReqT.area4_state,
                                CgiReqT.Occupancy_Detection_Mask_fig1,
                                CgiReqT.Occupancy_Detection_Mask_fig2,
                                CgiReqT.Occupancy_Detection_Mask_fig3,
                                CgiReqT.Occupancy_Detection_Mask_fig4,
                                CgiReqT.Occupancy_Detection_Mask_fig5,
                                CgiReqT.Occupancy_Detection_Mask_fig6,
                                CgiReqT.Occupancy_Detection_Mask_fig7,
                                CgiReqT.Occupancy_Detection_Mask_fig8
                        };
                        break;
                    case DrawAreaT.AreaId1:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.det_area1,CgiReqT.area1_state
                        };
                        break;
                    case DrawAreaT.AreaId2:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.det_area2,CgiReqT.area2_state
                        };
                        break;
                    case DrawAreaT.AreaId3:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.det_area3,CgiReqT.area3_state
                        };
                        break;
                    case DrawAreaT.AreaId4:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.det_area4,CgiReqT.area4_state
                        };
                        break;
                    case DrawAreaT.AreaId9:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.Occupancy_Detection_Mask_fig1
                        };
                        break;
                    case DrawAreaT.AreaId10:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.Occupancy_Detection_Mask_fig2
                        };
                        break;
                    case DrawAreaT.AreaId11:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.Occupancy_Detection_Mask_fig3
                        };
                        break;
                    case DrawAreaT.AreaId12:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.Occupancy_Detection_Mask_fig4
                        };
                        break;
                    case DrawAreaT.AreaId13:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.Occupancy_Detection_Mask_fig5
                        };
                        break;
                    case DrawAreaT.AreaId14:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.Occupancy_Detection_Mask_fig6
                        };
                        break;
                    case DrawAreaT.AreaId15:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.Occupancy_Detection_Mask_fig7
                        };
                        break;
                    case DrawAreaT.AreaId16:
                        list = new List<CgiReqT>
                        {
                            CgiReqT.Occupancy_Detection_Mask_fig8
                        };
                        break;
                }
                Dictionary<string, string> dic = new Dictionary<string, string>();
                foreach (CgiReqT item in list)
                {
                    var tmpCgi = CgiParamMgr.GetCgiParamModel(item);
                    // This range check relies on the eight mask figure members being declared
                    // consecutively in CgiReqT.
                    if (item == CgiReqT.det_area1 || item == CgiReqT.det_area2 ||
                    item == CgiReqT.det_area3 || item == CgiReqT.det_area4 ||
                    item >= CgiReqT.Occupancy_Detection_Mask_fig1 && item <= CgiReqT.Occupancy_Detection_Mask_fig8)
                    {
                        dic.Add(tmpCgi.GetParam, "");
                    }
                    else
                    {
                        dic.Add(tmpCgi.GetParam, "0");
                    }
                }
                string tmpStrParam = string.Empty;
                AppDataTypeT tmpType = AppDataTypeT.AppDataType_0;
                var tmpParam = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", tmpType, "");
                GetPostInfo(dic, ref tmpStrParam, tmpType, tmpParam);
                // The set_data wrapper is prepended to the fragments. Because the fragment string
                // starts with a comma, the result has the form
                // "{{appMethod:set_data},{...},{...}}".
                tmpStrParam = "{{appMethod:set_data}" + tmpStrParam + "}";
                str = HttpPrepareDataHelper.ToBase64(tmpStrParam);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return str;
        }

        /// <summary>
        /// Builds the Base64 payload that resets notification settings to fixed defaults. A combo
        /// index of 1 resets all four areas; otherwise only the area of the current notification
        /// tab is reset. An out-of-range tab returns null.
        /// </summary>
        private string GetOccupancyDetectionAreaDeleteNotifyInfoToBase64(int index)
        {
            string str = null;
            try
            {
                List<CgiReqT> list = null;
                if (index == 1)
                {
                    list = new List<CgiReqT>()
                    {
                        CgiReqT.notify1,CgiReqT.odaddr1,CgiReqT.odpath1,CgiReqT.ssl1,CgiReqT.odport1,CgiReqT.odusr1,CgiReqT.odpass1,CgiReqT.interval1,
                        CgiReqT.notify2,CgiReqT.odaddr2,CgiReqT.odpath2,CgiReqT.ssl2,CgiReqT.odport2,CgiReqT.odusr2,CgiReqT.odpass2,CgiReqT.interval2,
                        CgiReqT.notify3,CgiReqT.odaddr3,CgiReqT.odpath3,CgiReqT.ssl3,CgiReqT.odport3,CgiReqT.odusr3,CgiReqT.odpass3,CgiReqT.interval3,
                        CgiReqT.notify4,CgiReqT.odaddr4,CgiReqT.odpath4,CgiReqT.ssl4,CgiReqT.odport4,CgiReqT.odusr4,CgiReqT.odpass4,CgiReqT.interval4
                    };
                }
                else
                {
                    switch ((DrawAreaT)(NotifySelectedTabIndex + 1))
                    {
                        default:
                            return str;
                        case DrawAreaT.AreaId1:
                            list = new List<CgiReqT>()
                            {
                                CgiReqT.notify1,CgiReqT.odaddr1,CgiReqT.odpath1,CgiReqT.ssl1,CgiReqT.odport1,CgiReqT.odusr1,CgiReqT.odpass1,CgiReqT.interval1
                            };
                            break;
                        case DrawAreaT.AreaId2:
                            list = new List<CgiReqT>()
                            {
                                CgiReqT.notify2,CgiReqT.odaddr2,CgiReqT.odpath2,CgiReqT.ssl2,CgiReqT.odport2,CgiReqT.odusr2,CgiReqT.odpass2,CgiReqT.interval2
                            };
                            break;
                        case DrawAreaT.AreaId3:
                            list = new List<CgiReqT>()
                            {
                                CgiReqT.notify3,CgiReqT.odaddr3,CgiReqT.odpath3,CgiReqT.ssl3,CgiReqT.odport3,CgiReqT.odusr3,CgiReqT.odpass3,CgiReqT.interval3
                            };
                            break;
                        case DrawAreaT.AreaId4:
                            list = new List<CgiReqT>()
                            {
                                CgiReqT.notify4,CgiReqT.odaddr4,CgiReqT.odpath4,CgiReqT.ssl4,CgiReqT.odport4,CgiReqT.odusr4,CgiReqT.odpass4,CgiReqT.interval4
                            };
                            break;
                    }
                }

                Dictionary<string, string> dic = new Dictionary<string, string>();
                foreach (CgiReqT item in list)
                {
                    var tmpCgi = CgiParamMgr.GetCgiParamModel(item);
                    switch (item)
                    {
                        case CgiReqT.notify1:
                        case CgiReqT.notify2:
                        case CgiReqT.notify3:
                        case CgiReqT.notify4:
                            dic.Add(tmpCgi.GetParam, "0");
                            continue;
                        case CgiReqT.odaddr1:
                        case CgiReqT.odaddr2:
                        case CgiReqT.odaddr3:
                        case CgiReqT.odaddr4:
                            dic.Add(tmpCgi.GetParam, "");
                            continue;
                        case CgiReqT.odpath1:
                        case CgiReqT.odpath2:
                        case CgiReqT.odpath3:
                        case CgiReqT.odpath4:
                            dic.Add(tmpCgi.GetParam, "/AIOccupancyDetectionApp");
                            continue;
                        case CgiReqT.ssl1:
                        case CgiReqT.ssl2:
                        case CgiReqT.ssl3:
                        case CgiReqT.ssl4:
                            dic.Add(tmpCgi.GetParam, "1");
                            continue;
                        case CgiReqT.odport1:
                        case CgiReqT.odport2:
                        case CgiReqT.odport3:
                        case CgiReqT.odport4:
                            dic.Add(tmpCgi.GetParam, "443");
                            continue;
                        case CgiReqT.odusr1:
                        case CgiReqT.odusr2:
                        case CgiReqT.odusr3:
                        case CgiReqT.odusr4:
                            dic.Add(tmpCgi.GetParam, "");
                            continue;
                        case CgiReqT.odpass1:
                        case CgiReqT.odpass2:
                        case CgiReqT.odpass3:
                        case CgiReqT.odpass4:
                            dic.Add(tmpCgi.GetParam, "");
                            continue;
                        case CgiReqT.interval1:
                        case CgiReqT.interval2:
                        case CgiReqT.interval3:
                        case CgiReqT.interval4:
                            dic.Add(tmpCgi.GetParam, "5");
                            continue;
                    }
                }
                string tmpStrParam = string.Empty;
                AppDataTypeT tmpType = AppDataTypeT.AppDataType_1;
                var tmpParam = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", tmpType, "");
                GetPostInfo(dic, ref tmpStrParam, tmpType, tmpParam);
                tmpStrParam = "{{appMethod:set_data}" + tmpStrParam + "}";
                str = HttpPrepareDataHelper.ToBase64(tmpStrParam);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return str;
        }

        /// <summary>
        /// Sends one data group of changedDic to adam.cgi as a Base64 set_data payload and returns
        /// the response code. It returns "500" when no payload could be built, for example without
        /// a randomnum, and "200" if an exception occurs before sending.
        /// </summary>
        public string OccupancyDetectionPostProcess(Dictionary<string, string> changedDic, AppDataTypeT type)
        {
            string res = "200";
            try
            {
                string strData = string.Empty;
                var tmpParam = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", type, "");
                GetPostInfo(changedDic, ref strData, type, tmpParam);

                if (!string.IsNullOrEmpty(strData))
                {
                    strData = "{{appMethod:set_data}" + strData + "}";
                    string strDatabase64 = HttpPrepareDataHelper.ToBase64(strData);
                    Dictionary<string, string> res1 = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", type, "", "", strDatabase64);
                    res = HttpHelper.HttpPost("adam.cgi", res1)[0];
                }
                else
                {
                    res = "500";
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return res;
        }

        /// <summary>
        /// Flags which of the three data groups contain a value that differs from the one currently
        /// stored: [areas/masks, notifications, counting]. Each key is matched by walking CgiReqT
        /// from det_area1 to Occupancy_Detection_additional_info_type_area, so the group limits
        /// depend on that enum's declaration order. Keys outside the walk set no flag.
        /// </summary>
        public bool[] CheckChangeValue(Dictionary<string, string> changedDic)
        {
            bool[] res = new bool[3] { false, false, false };

            try
            {
                foreach (KeyValuePair<string, string> kvp in changedDic)
                {
                    for (CgiReqT tmpType = CgiReqT.det_area1; tmpType <= CgiReqT.Occupancy_Detection_additional_info_type_area; tmpType++)
                    {
                        if (CgiParamMgr.GetKey(tmpType).Equals(kvp.Key))
                        {
                            if (!CgiParamMgr.GetStrValue(tmpType, false).Equals(kvp.Value))
                            {
                                if (tmpType >= CgiReqT.det_area1 && tmpType < CgiReqT.notify1)
                                {
                                    res[0] = true;
                                }
                                else if (tmpType >= CgiReqT.notify1 && tmpType <= CgiReqT.Occupancy_Detection_retain_alarm)
                                {
                                    res[1] = true;
                                }
                                else if (tmpType >= CgiReqT.count_stop_num_percent && tmpType <= CgiReqT.Occupancy_Detection_additional_info_type_area)
                                {
                                    res[2] = true;
                                }
                            }
                        }
                    }

                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return res;
        }

        /// <summary>
        /// Reads the application data and records the outcome in ResArray as [error flag, message,
        /// status code]. On failure HttpRes is also set and false is returned. On success the JSON
        /// replaces jsonDetailObj before the camera data is reinitialised from it.
        /// </summary>
        private bool GetOccupancyDetectionDataInfo(bool isCopyData)
        {
            string str = string.Empty;
            Tuple<string, string> json = HttpPrepareDataHelper.GetApplicationData(string.Empty);
            if (ResArray == null)
            {
                ResArray = new object[] { false, "", "200" };
            }
            if (!HttpHelper.IsResponseCode(json.Item1) || string.IsNullOrEmpty(json.Item2))
            {
                ResArray[0] = true;
                ResArray[1] = CommonFunc.GetErrorMsg<HttpStatusCodeT>(json.Item1);
                ResArray[2] = json.Item1;
                HttpRes = Convert.ToString(ResArray[2]);
                return false;
            }
            else
            {
                str = json.Item2;
                ResArray[0] = false;
                ResArray[1] = "";
                ResArray[2] = "200";
            }
            HttpHelper.IsInitJson(str, ref jsonDetailObj);
            // Without copying, the alarm count and seconds entries of the fresh JSON are
            // overwritten with the values CgiParamMgr holds. Those two fields therefore keep their
            // current page values rather than the camera's.
            if (!isCopyData)
            {
                foreach (KeyValuePair<int, CgiReqT[]> item in cgiArry)
                {
                    jsonDetailObj[CgiParamMgr.GetKey(item.Value[0])].value = CgiParamMgr.GetStrValue(item.Value[0], true);
                    jsonDetailObj[CgiParamMgr.GetKey(item.Value[1])].value = CgiParamMgr.GetStrValue(item.Value[1], true);
                }
            }
            CameraDataRes.ExpandInitCameraData(jsonDetailObj, true);
            return true;
        }

        /// <summary>
        /// Rebuilds the summary list and the det_area_info baseline together; callers rely on both
        /// being refreshed from the same data.
        /// </summary>
        private void ResetListViewDataInfo()
        {
            SetListViewDataInfo();
            SetMaskAreaInfo();
        }

        /// <summary>
        /// Resets notification tab fields after a delete. With no scope or key 0 only the current
        /// tab is reset; otherwise all four are. Address, path, port, user and password get the
        /// same defaults that GetOccupancyDetectionAreaDeleteNotifyInfoToBase64 sends.
        /// </summary>
        private void RefreshDeleteNotifyTab()
        {
            if (DeleteListSelectedItem == null || DeleteListSelectedItem.Value.Key == 0)
            {
                switch (NotifySelectedTabIndex)
                {
                    case 0:
                        NotifyIsChecked1 = false;
                        OdaddrText1 = "";
                        OdpathText1 = "/AIOccupancyDetectionApp";
                        Ssl1_SelectedIndex = -1;
                        Ssl1_SelectedIndex = 1;
                        OdportText1 = "443";
                        OdusrText1 = "";
                        OdpassText1 = new SecureString();
                        Interval1_SelectedIndex = -1;
                        Interval1_SelectedIndex = 1;
                        IsNotifyModify1 = false;
                        IsNotifyModify1 = true;
                        break;
                    case 1:
                        NotifyIsChecked2 = false;
                        OdaddrText2 = "";
                        OdpathText2 = "/AIOccupancyDetectionApp";
                        Ssl2_SelectedIndex = -1;
                        Ssl2_SelectedIndex = 1;
                        OdportText2 = "443";
                        OdusrText2 = "";
                        OdpassText2 = new SecureString();
                        Interval2_SelectedIndex = -1;
                        Interval2_SelectedIndex = 1;
                        IsNotifyModify2 = false;
                        IsNotifyModify2 = true;
                        break;
                    case 2:
                        NotifyIsChecked3 = false;
                        OdaddrText3 = "";
                        OdpathText3 = "/AIOccupancyDetectionApp";
                        Ssl3_SelectedIndex = -1;
                        Ssl3_SelectedIndex = 1;
                        OdportText3 = "443";
                        OdusrText3 = "";
                        OdpassText3 = new SecureString();
                        Interval3_SelectedIndex = -1;
                        Interval3_SelectedIndex = 1;
                        IsNotifyModify3 = false;
                        IsNotifyModify3 = true;
                        break;
                    case 3:
                        NotifyIsChecked4 = false;
                        OdaddrText4 = "";
                        OdpathText4 = "/AIOccupancyDetectionApp";
                        Ssl4_SelectedIndex = -1;
                        Ssl4_SelectedIndex = 1;
                        OdportText4 = "443";
                        OdusrText4 = "";
                        OdpassText4 = new SecureString();
                        Interval4_SelectedIndex = -1;
                        Interval4_SelectedIndex = 1;
                        IsNotifyModify4 = false;
                        IsNotifyModify4 = true;
                        break;
                }
            }
            else
            {
                NotifyIsChecked1 = false;
                OdaddrText1 = "";
                OdpathText1 = "/AIOccupancyDetectionApp";
                Ssl1_SelectedIndex = -1;
                Ssl1_SelectedIndex = 1;
                OdportText1 = "443";
                OdusrText1 = "";
                OdpassText1 = new SecureString();
                Interval1_SelectedIndex = -1;
                Interval1_SelectedIndex = 1;

                NotifyIsChecked2 = false;
                OdaddrText2 = "";
                OdpathText2 = "/AIOccupancyDetectionApp";
                Ssl2_SelectedIndex = -1;
                Ssl2_SelectedIndex = 1;
                OdportText2 = "443";
                OdusrText2 = "";
                OdpassText2 = new SecureString();
                Interval2_SelectedIndex = -1;
                Interval2_SelectedIndex = 1;

                NotifyIsChecked3 = false;
                OdaddrText3 = "";
                OdpathText3 = "/AIOccupancyDetectionApp";
                Ssl3_SelectedIndex = -1;
                Ssl3_SelectedIndex = 1;
                OdportText3 = "443";
                OdusrText3 = "";
                OdpassText3 = new SecureString();
                Interval3_SelectedIndex = -1;
                Interval3_SelectedIndex = 1;

                NotifyIsChecked4 = false;
                OdaddrText4 = "";
                OdpathText4 = "/AIOccupancyDetectionApp";
                Ssl4_SelectedIndex = -1;
                Ssl4_SelectedIndex = 1;
                OdportText4 = "443";
                OdusrText4 = "";
                OdpassText4 = new SecureString();
                Interval4_SelectedIndex = -1;
                Interval4_SelectedIndex = 1;
                IsNotifyModify1 = false;
                IsNotifyModify1 = true;
                IsNotifyModify2 = false;
                IsNotifyModify2 = true;
                IsNotifyModify3 = false;
                IsNotifyModify3 = true;
                IsNotifyModify4 = false;
                IsNotifyModify4 = true;
            }
        }

        /// <summary>
        /// Pulses the modify flag of every area toggle and notification tab so all of them rebind
        /// to current values.
        /// </summary>
        public void RefreshOccupancyDetectionPage()
        {
            for (int i = 0; i < 4; i++)
            {
                StatusToggleModelList[i].IsModify = false;
                StatusToggleModelList[i].IsModify = true;
            }
            IsNotifyModify1 = false;
            IsNotifyModify1 = true;
            IsNotifyModify2 = false;
            IsNotifyModify2 = true;
            IsNotifyModify3 = false;
            IsNotifyModify3 = true;
            IsNotifyModify4 = false;
            IsNotifyModify4 = true;
        }
    }
}
