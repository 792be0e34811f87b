/*
 * Drives an action schedule settings page. It holds two timetables, white and blue, each with six
 * schedule models and delete flags. It also holds per-weekday values, each paired with the CGI
 * request it is sent under, plus labels, visibility and error-display state. Choosing an install
 * ID sets the selected function, creates or clears a helper ActionScheduleAdamPageViewModel, and
 * loads page data in the background under a progress window. On save, AddChangedDic fills in or
 * hands off parameter values and CameraModifyHttpProcess posts them. Both read the helper chosen
 * when InstallIdSelectItem last changed, so which path a save takes depends on that selection.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public partial class ActionSchedulePageViewModel : BaseViewModel
    {
        /// <summary>
        /// Fills both draw-info maps with a default entry for each schedule number. Each entry gets
        /// the mode-0 attribute value and a 00:00 to 00:00 span, so every key exists before any
        /// data is loaded.
        /// </summary>
        public ActionSchedulePageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // Two separate dictionaries with separate ActionScheduleInfo objects, so editing an
            // entry for one timetable never changes the other.
            m_ScheduleDrawInfos1 = new Dictionary<ActionScheduleDataNoT, ActionScheduleInfo>();
            m_ScheduleDrawInfos2 = new Dictionary<ActionScheduleDataNoT, ActionScheduleInfo>();

            // The loop stops on the enum's integer value, so the entry count depends on
            // ActionScheduleNo1's number. If ActionScheduleNo1 is 1, the keys 1 through 6 give six
            // entries per map.
            for (ActionScheduleDataNoT i = ActionScheduleDataNoT.ActionScheduleNo1; (int)i <= 6; i++)
            {
                ActionScheduleInfo actionScheduleInfo1 = new ActionScheduleInfo();
                // Mode is set to the Value of the attribute on ExtTimeScheMode_0, not to the enum
                // member itself.
                actionScheduleInfo1.Mode = CommonResource.GetEnumAttributeByField(ExtTimeScheModeT.ExtTimeScheMode_0).Value;
                actionScheduleInfo1.StartHour = 0;
                actionScheduleInfo1.StartMinute = 0;
                actionScheduleInfo1.EndHour = 0;
                actionScheduleInfo1.EndMinute = 0;
                // Each loop value is a distinct key, so Add never meets a duplicate here.
                m_ScheduleDrawInfos1.Add(i, actionScheduleInfo1);

                ActionScheduleInfo actionScheduleInfo2 = new ActionScheduleInfo();
                actionScheduleInfo2.Mode = CommonResource.GetEnumAttributeByField(ExtTimeScheModeT.ExtTimeScheMode_0).Value;
                actionScheduleInfo2.StartHour = 0;
                actionScheduleInfo2.StartMinute = 0;
                actionScheduleInfo2.EndHour = 0;
                actionScheduleInfo2.EndMinute = 0;
                // The second map gets its own instance with the same defaults.
                m_ScheduleDrawInfos2.Add(i, actionScheduleInfo2);
            }
        }

        #region Properties
        /// <summary>
        /// Static, so every instance shares one request-to-value table per extension app number.
        /// </summary>
        private static Dictionary<ExtAppNoT, Dictionary<CgiReqT, string>> m_CgiReqAndValueDic = null;
        private static Dictionary<ExtAppNoT, Dictionary<CgiReqT, string>> CgiReqAndValueDic
        {
            get
            {
                // Built only on the first read while the field is null. Later reads, from any
                // instance, return the same dictionary.
                if (m_CgiReqAndValueDic == null)
                    m_CgiReqAndValueDic = GetCgiReqAndValueDic();
                return m_CgiReqAndValueDic;
            }
        }

        /// <summary>
        /// Non-null only when the selected function is an Adam action schedule. While set, it takes
        /// over AddChangedDic for non-installid parameters and all of CameraModifyHttpProcess.
        /// </summary>
        private ActionScheduleAdamPageViewModel m_ActionScheduleAdamPageViewModel;

        private KeyValuePair<int, string>? installIdSelectItem = null;
        public KeyValuePair<int, string>? InstallIdSelectItem
        {
            get => installIdSelectItem;
            set
            {
                // Runs only on the first selection or when the key changes. Reselecting the same
                // key starts no reload and raises no notification.
                if (InstallIdSelectItem == null ||
                    (value != null && installIdSelectItem.Value.Key != value.Value.Key))
                {
                    installIdSelectItem = value;
                    // The item's integer key is cast straight to FunctionIDT, so the list keys are
                    // function ID values.
                    SelectedFunctionId = (FunctionIDT)value.Value.Key;
                    if (value != null && SelectedFunctionId.Value.IsActionScheduleAdam())
                    {
                        // A new helper is built on each change, so state held by the previous
                        // helper is dropped.
                        m_ActionScheduleAdamPageViewModel = new ActionScheduleAdamPageViewModel(
                            EnlargeThumbnailViewModel, SelectedFunctionId.Value, UpdateInfoAction);
                    }
                    else
                    {
                        m_ActionScheduleAdamPageViewModel = null;
                    }

                    // Loads the page data in the background: GetSelectItemDataDoWork runs under a
                    // progress window and GetSelectItemDataCompleted runs after it. The window's
                    // message comes from the language table by its ID.
                    ProgressWindowHelper.ShowProgressWindowOpened(
                        GetSelectItemDataDoWork, GetSelectItemDataCompleted, GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560), true);
                    // The change is announced after loading has started, not after it completes.
                    OnPropertyChanged("InstallIdSelectItem");
                }
            }
        }

        private FunctionIDT? selectedFunctionId = null;
        public FunctionIDT? SelectedFunctionId
        {
            get => selectedFunctionId;
            set { selectedFunctionId = value; OnPropertyChanged("SelectedFunctionId"); }
        }

        private bool isActionScheduleTimeEnable;
        public bool IsActionScheduleTimeEnable
        {
            get => isActionScheduleTimeEnable;
            set { isActionScheduleTimeEnable = value; OnPropertyChanged("IsActionScheduleTimeEnable"); }
        }

        /// <summary>
        /// Each weekday has a value and the request it is sent under. The request defaults to the
        /// EXT1 member for that day until CgiExtMon and the others are reassigned.
        /// </summary>
        private CgiReqT cgiExtMon = CgiReqT.EXT1_MON;
        private int extMon;
        /// <summary>
        /// Weekday value shown and edited on the page. The same pattern repeats for each day below.
        /// </summary>
        public int ExtMon
        {
            get => extMon;
            set { extMon = value; OnPropertyChanged("ExtMon"); }
        }
        public CgiReqT CgiExtMon
        {
            get => cgiExtMon;
            set { cgiExtMon = value; OnPropertyChanged("CgiExtMon"); }
        }

        private CgiReqT cgiExtTue = CgiReqT.EXT1_TUE;
        private int extTue;
        public int ExtTue
        {
            get => extTue;
            set { extTue = value; OnPropertyChanged("ExtTue"); }
        }
        public CgiReqT CgiExtTue
        {
            get => cgiExtTue;
            set { cgiExtTue = value; OnPropertyChanged("CgiExtTue"); }
        }

        private CgiReqT cgiExtWed = CgiReqT.EXT1_WED;
        private int extWed;
        public int ExtWed
        {
            get => extWed;
            set { extWed = value; OnPropertyChanged("ExtWed"); }
        }
        public CgiReqT CgiExtWed
        {
            get => cgiExtWed;
            set { cgiExtWed = value; OnPropertyChanged("CgiExtWed"); }
        }

        private CgiReqT cgiExtThu = CgiReqT.EXT1_THU;
        private int extThu;
        public int ExtThu
        {
            get => extThu;
            set { extThu = value; OnPropertyChanged("ExtThu"); }
        }
        public CgiReqT CgiExtThu
        {
            get => cgiExtThu;
            set { cgiExtThu = value; OnPropertyChanged("CgiExtThu"); }
        }

        private CgiReqT cgiExtFri = CgiReqT.EXT1_FRI;
        private int extFri;
        public int ExtFri
        {
            get => extFri;
            set { extFri = value; OnPropertyChanged("ExtFri"); }
        }
        public CgiReqT CgiExtFri
        {
            get => cgiExtFri;
            set { cgiExtFri = value; OnPropertyChanged("CgiExtFri"); }
        }

        private CgiReqT cgiExtSat = CgiReqT.EXT1_SAT;
        private int extSat;
        public int ExtSat
        {
            get => extSat;
            set { extSat = value; OnPropertyChanged("ExtSat"); }
        }
        public CgiReqT CgiExtSat
        {
            get => cgiExtSat;
            set { cgiExtSat = value; OnPropertyChanged("CgiExtSat"); }
        }

        private CgiReqT cgiExtSun = CgiReqT.EXT1_SUN;
        private int extSun;
        public int ExtSun
        {
            get => extSun;
            set { extSun = value; OnPropertyChanged("ExtSun"); }
        }
        public CgiReqT CgiExtSun
        {
            get => cgiExtSun;
            set { cgiExtSun = value; OnPropertyChanged("CgiExtSun"); }
        }

        /// <summary>
        /// Display text for the schedule title, day headers and delete control. These setters only
        /// store the value and notify.
        /// </summary>
        private string scheduleTitleLabel;
        public string ScheduleTitleLabel
        {
            get => scheduleTitleLabel;
            set { scheduleTitleLabel = value; OnPropertyChanged("ScheduleTitleLabel"); }
        }

        private string scheduleMonLabel;
        public string ScheduleMonLabel
        {
            get => scheduleMonLabel;
            set { scheduleMonLabel = value; OnPropertyChanged("ScheduleMonLabel"); }
        }

        private string scheduleTueLabel;
        public string ScheduleTueLabel
        {
            get => scheduleTueLabel;
            set { scheduleTueLabel = value; OnPropertyChanged("ScheduleTueLabel"); }
        }

        private string scheduleWedLabel;
        public string ScheduleWedLabel
        {
            get => scheduleWedLabel;
            set { scheduleWedLabel = value; OnPropertyChanged("ScheduleWedLabel"); }
        }

        private string scheduleThuLabel;
        public string ScheduleThuLabel
        {
            get => scheduleThuLabel;
            set { scheduleThuLabel = value; OnPropertyChanged("ScheduleThuLabel"); }
        }

        private string scheduleFriLabel;
        public string ScheduleFriLabel
        {
            get => scheduleFriLabel;
            set { scheduleFriLabel = value; OnPropertyChanged("ScheduleFriLabel"); }
        }

        private string scheduleSatLabel;
        public string ScheduleSatLabel
        {
            get => scheduleSatLabel;
            set { scheduleSatLabel = value; OnPropertyChanged("ScheduleSatLabel"); }
        }

        private string scheduleSunLabel;
        public string ScheduleSunLabel
        {
            get => scheduleSunLabel;
            set { scheduleSunLabel = value; OnPropertyChanged("ScheduleSunLabel"); }
        }

        private string scheduleDeleteLabel;
        public string ScheduleDeleteLabel
        {
            get => scheduleDeleteLabel;
            set { scheduleDeleteLabel = value; OnPropertyChanged("ScheduleDeleteLabel"); }
        }

        /// <summary>
        /// Changing the colour tab rebuilds the schedule list, but only after IsLoadedFlag reports
        /// the page is loaded. Setting it during start-up only stores the value.
        /// </summary>
        private DrawColorT tabColor;
        public DrawColorT TabColor
        {
            get => tabColor;
            set
            {
                tabColor = value;
                if (IsLoadedFlag())
                    MakeScheduleList();

                OnPropertyChanged("TabColor");
            }
        }

        /// <summary>
        /// Modified state for each timetable, bound separately for white and blue.
        /// </summary>
        private bool isWhiteModify;
        public bool IsWhiteModify
        {
            get => isWhiteModify;
            set { isWhiteModify = value; OnPropertyChanged("IsWhiteModify"); }
        }

        private bool isBlueModify;
        public bool IsBlueModify
        {
            get => isBlueModify;
            set { isBlueModify = value; OnPropertyChanged("IsBlueModify"); }
        }

        private string whiteLabel;
        public string WhiteLabel
        {
            get => whiteLabel;
            set { whiteLabel = value; OnPropertyChanged("WhiteLabel"); }
        }

        private string blueLabel;
        public string BlueLabel
        {
            get => blueLabel;
            set { blueLabel = value; OnPropertyChanged("BlueLabel"); }
        }

        /// <summary>
        /// Visibility of each timetable, set per tab.
        /// </summary>
        private Visibility timeTableWhiteVisibility;
        public Visibility TimeTableWhiteVisibility
        {
            get => timeTableWhiteVisibility;
            set { timeTableWhiteVisibility = value; OnPropertyChanged("TimeTableWhiteVisibility"); }
        }

        private Visibility timeTableBlueVisibility;
        public Visibility TimeTableBlueVisibility
        {
            get => timeTableBlueVisibility;
            set { timeTableBlueVisibility = value; OnPropertyChanged("TimeTableBlueVisibility"); }
        }

        /// <summary>
        /// Starts disabled. DeleteListSelected enables it directly, or lets the current tab's
        /// delete-flag handler recompute it.
        /// </summary>
        private bool isEnableDeleteButton = false;
        public bool IsEnableDeleteButton
        {
            get => isEnableDeleteButton;
            set
            {
                isEnableDeleteButton = value;
                OnPropertyChanged("IsEnableDeleteButton");
            }
        }

        /// <summary>
        /// First of six white-timetable schedule models. Each is paired with a delete flag below.
        /// </summary>
        private ScheduleModel funcScheduleModelWhite1 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelWhite1
        {
            get => funcScheduleModelWhite1;
            set { funcScheduleModelWhite1 = value; OnPropertyChanged("FuncScheduleModelWhite1"); }
        }

        private bool deleteWhite1 = false;
        public bool DeleteWhite1
        {
            get => deleteWhite1;
            set
            {
                deleteWhite1 = value;
                // The white delete-flag handler runs before this flag's own notification, so state
                // it derives is updated by the time bindings see the flag change.
                WhiteTableDeleteFlagChanged();
                OnPropertyChanged("DeleteWhite1");
            }
        }

        /// <summary>
        /// Same model and delete-flag pairing as the first white entry.
        /// </summary>
        private ScheduleModel funcScheduleModelWhite2 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelWhite2
        {
            get => funcScheduleModelWhite2;
            set { funcScheduleModelWhite2 = value; OnPropertyChanged("FuncScheduleModelWhite2"); }
        }

        private bool deleteWhite2 = false;
        public bool DeleteWhite2
        {
            get => deleteWhite2;
            set
            {
                deleteWhite2 = value;
                WhiteTableDeleteFlagChanged();
                OnPropertyChanged("DeleteWhite2");
            }
        }

        private ScheduleModel funcScheduleModelWhite3 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelWhite3
        {
            get => funcScheduleModelWhite3;
            set { funcScheduleModelWhite3 = value; OnPropertyChanged("FuncScheduleModelWhite3"); }
        }

        private bool deleteWhite3 = false;
        public bool DeleteWhite3
        {
            get => deleteWhite3;
            set
            {
                deleteWhite3 = value;
                WhiteTableDeleteFlagChanged();
                OnPropertyChanged("DeleteWhite3");
            }
        }

        private ScheduleModel funcScheduleModelWhite4 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelWhite4
        {
            get => funcScheduleModelWhite4;
            set { funcScheduleModelWhite4 = value; OnPropertyChanged("FuncScheduleModelWhite4"); }
        }

        private bool deleteWhite4 = false;
        public bool DeleteWhite4
        {
            get => deleteWhite4;
            set
            {
                deleteWhite4 = value;
                WhiteTableDeleteFlagChanged();
                OnPropertyChanged("DeleteWhite4");
            }
        }

        private ScheduleModel funcScheduleModelWhite5 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelWhite5
        {
            get => funcScheduleModelWhite5;
            set { funcScheduleModelWhite5 = value; OnPropertyChanged("FuncScheduleModelWhite5"); }
        }

        private bool deleteWhite5 = false;
        public bool DeleteWhite5
        {
            get => deleteWhite5;
            set
            {
                deleteWhite5 = value;
                WhiteTableDeleteFlagChanged();
                OnPropertyChanged("DeleteWhite5");
            }
        }

        private ScheduleModel funcScheduleModelWhite6 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelWhite6
        {
            get => funcScheduleModelWhite6;
            set { funcScheduleModelWhite6 = value; OnPropertyChanged("FuncScheduleModelWhite6"); }
        }

        private bool deleteWhite6 = false;
        public bool DeleteWhite6
        {
            get => deleteWhite6;
            set
            {
                deleteWhite6 = value;
                WhiteTableDeleteFlagChanged();
                OnPropertyChanged("DeleteWhite6");
            }
        }

        /// <summary>
        /// Blue-timetable counterpart of the white models. Its delete flags call
        /// BlueTableDeleteFlagChanged instead.
        /// </summary>
        private ScheduleModel funcScheduleModelBlue1 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelBlue1
        {
            get => funcScheduleModelBlue1;
            set { funcScheduleModelBlue1 = value; OnPropertyChanged("FuncScheduleModelBlue1"); }
        }

        private bool deleteBlue1 = false;
        public bool DeleteBlue1
        {
            get => deleteBlue1;
            set
            {
                deleteBlue1 = value;
                // Same ordering as the white flags: the blue handler runs first, then this flag is
                // announced.
                BlueTableDeleteFlagChanged();
                OnPropertyChanged("DeleteBlue1");
            }
        }

        private ScheduleModel funcScheduleModelBlue2 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelBlue2
        {
            get => funcScheduleModelBlue2;
            set { funcScheduleModelBlue2 = value; OnPropertyChanged("FuncScheduleModelBlue2"); }
        }

        private bool deleteBlue2 = false;
        public bool DeleteBlue2
        {
            get => deleteBlue2;
            set
            {
                deleteBlue2 = value;
                BlueTableDeleteFlagChanged();
                OnPropertyChanged("DeleteBlue2");
            }
        }

        private ScheduleModel funcScheduleModelBlue3 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelBlue3
        {
            get => funcScheduleModelBlue3;
            set { funcScheduleModelBlue3 = value; OnPropertyChanged("FuncScheduleModelBlue3"); }
        }

        private bool deleteBlue3 = false;
        public bool DeleteBlue3
        {
            get => deleteBlue3;
            set
            {
                deleteBlue3 = value;
                BlueTableDeleteFlagChanged();
                OnPropertyChanged("DeleteBlue3");
            }
        }

        private ScheduleModel funcScheduleModelBlue4 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelBlue4
        {
            get => funcScheduleModelBlue4;
            set { funcScheduleModelBlue4 = value; OnPropertyChanged("FuncScheduleModelBlue4"); }
        }

        private bool deleteBlue4 = false;
        public bool DeleteBlue4
        {
            get => deleteBlue4;
            set
            {
                deleteBlue4 = value;
                BlueTableDeleteFlagChanged();
                OnPropertyChanged("DeleteBlue4");
            }
        }

        private ScheduleModel funcScheduleModelBlue5 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelBlue5
        {
            get => funcScheduleModelBlue5;
            set { funcScheduleModelBlue5 = value; OnPropertyChanged("FuncScheduleModelBlue5"); }
        }

        private bool deleteBlue5 = false;
        public bool DeleteBlue5
        {
            get => deleteBlue5;
            set
            {
                deleteBlue5 = value;
                BlueTableDeleteFlagChanged();
                OnPropertyChanged("DeleteBlue5");
            }
        }

        private ScheduleModel funcScheduleModelBlue6 = new ScheduleModel();
        public ScheduleModel FuncScheduleModelBlue6
        {
            get => funcScheduleModelBlue6;
            set { funcScheduleModelBlue6 = value; OnPropertyChanged("FuncScheduleModelBlue6"); }
        }

        private bool deleteBlue6 = false;
        public bool DeleteBlue6
        {
            get => deleteBlue6;
            set
            {
                deleteBlue6 = value;
                BlueTableDeleteFlagChanged();
                OnPropertyChanged("DeleteBlue6");
            }
        }

        /// <summary>
        /// Text for the extension, operating-day, timetable and mode headings.
        /// </summary>
        private string operationScheduleExt;
        public string OperationScheduleExt
        {
            get => operationScheduleExt;
            set { operationScheduleExt = value; OnPropertyChanged("OperationScheduleExt"); }
        }

        private string operatingDayOfWeek;
        public string OperatingDayOfWeek
        {
            get => operatingDayOfWeek;
            set { operatingDayOfWeek = value; OnPropertyChanged("OperatingDayOfWeek"); }
        }

        private string timeTable;
        public string TimeTable
        {
            get => timeTable;
            set { timeTable = value; OnPropertyChanged("TimeTable"); }
        }

        private string scheduleModeLabel;
        public string ScheduleModeLabel
        {
            get => scheduleModeLabel;
            set { scheduleModeLabel = value; OnPropertyChanged("ScheduleModeLabel"); }
        }

        /// <summary>
        /// Tooltip text for the page.
        /// </summary>
        private string tipDataContext;
        public string TipDataContext
        {
            get => tipDataContext;
            set { tipDataContext = value; OnPropertyChanged("TipDataContext"); }
        }

        /// <summary>
        /// Error text, with ErrorMsgGrid controlling whether it is shown.
        /// </summary>
        private string errorMsg;
        public string ErrorMsg
        {
            get => errorMsg;
            set { errorMsg = value; OnPropertyChanged("ErrorMsg"); }
        }

        private Visibility errorMsgGrid;
        public Visibility ErrorMsgGrid
        {
            get => errorMsgGrid;
            set { errorMsgGrid = value; OnPropertyChanged("ErrorMsgGrid"); }
        }

        /// <summary>
        /// Per-schedule-number draw data, one map for each timetable, keyed as filled by the
        /// constructor.
        /// </summary>
        private Dictionary<ActionScheduleDataNoT, ActionScheduleInfo> m_ScheduleDrawInfos1;
        private Dictionary<ActionScheduleDataNoT, ActionScheduleInfo> m_ScheduleDrawInfos2;

        /// <summary>
        /// Collection bound to the schedule graph. The setter replaces the whole collection and
        /// notifies, rather than editing items.
        /// </summary>
        private ObservableCollection<ActionScheduleGraphDayModel> mScheduleList = new ObservableCollection<ActionScheduleGraphDayModel>();
        public ObservableCollection<ActionScheduleGraphDayModel> ScheduleList
        {
            get => mScheduleList;
            set { mScheduleList = value; OnPropertyChanged("ScheduleList"); }
        }

        private KeyValuePair<int, string>? deleteListSelected = null;
        public KeyValuePair<int, string>? DeleteListSelected
        {
            get => deleteListSelected;
            set
            {
                deleteListSelected = value;
                // A selection with key 1 enables the delete button at once. A null selection or
                // any other key recomputes the button state from the current tab's delete flags.
                if (deleteListSelected != null && deleteListSelected.Value.Key == 1)
                {
                    IsEnableDeleteButton = true;
                }
                else
                {
                    // Only index 0 counts as the white tab. Any other index, including the
                    // starting -1, is handled as the blue tab.
                    if (SelectedTabIndex == 0)
                    {
                        WhiteTableDeleteFlagChanged();
                    }
                    else
                    {
                        BlueTableDeleteFlagChanged();
                    }
                }

                OnPropertyChanged("DeleteListSelected");
            }
        }

        /// <summary>
        /// Starts at -1 until a tab index is assigned.
        /// </summary>
        private int selectedTabIndex = -1;
        public int SelectedTabIndex
        {
            get => selectedTabIndex;
            set { selectedTabIndex = value; OnPropertyChanged("SelectedTabIndex"); }
        }

        /// <summary>
        /// Width of the schedule grid, stored and announced for the view.
        /// </summary>
        private double scheduleGridWidth;
        public double ScheduleGridWidth
        {
            get => scheduleGridWidth;
            set { scheduleGridWidth = value; OnPropertyChanged("ScheduleGridWidth"); }
        }

        /// <summary>
        /// Commands for the delete action and for mouse-down on a tab item.
        /// </summary>
        public DelegateCommand ScheduleDeleteCommand { get; set; }
        public DelegateCommand TabItemMouseDownCmd { get; set; }
        #endregion

        /// <summary>
        /// Prepares one parameter for saving. For installid, it returns early on the Adam path, or
        /// works out the value and then falls through to the base handler. Any other parameter goes
        /// to the helper on the Adam path, or otherwise to the base class. Exceptions are logged
        /// and swallowed, so the parameter may be left out of changedDic with no error reaching the
        /// caller.
        /// </summary>
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                if (cgiParamModel.CgiReq == CgiReqT.installid)
                {
                    // On the Adam path, installid is neither added nor handed to the helper.
                    if (SelectedFunctionId.Value.IsActionScheduleAdam())
                        return;
                    // For multiple cameras, the value is looked up in ScheduleMgr.ExtIdDic at the
                    // index from GetExtAppIndex and converted to its string form.
                    if (CameraParamDatas.IsMultiCamera())
                    {
                        cgiParamModel.SetValue = CgiParamMgr.GetStrValue(
                            ScheduleMgr.ExtIdDic[GetExtAppIndex()], false);
                    }
                    // Fallback for a single camera, or when the lookup gave null. A value already
                    // present on a single-camera page is kept.
                    if (cgiParamModel.SetValue == null)
                    {
                        cgiParamModel.SetValue = CommonResource.GetEnumAttributeByField(GetSelectedFuncId()).Value;
                    }
                }
                else
                {
                    // The helper receives the parameter and changedDic and does all the work for
                    // it.
                    if (SelectedFunctionId.Value.IsActionScheduleAdam())
                    {
                        m_ActionScheduleAdamPageViewModel.AddChangedDic(cgiParamModel, changedDic);
                        return;
                    }
                }
                // Reached for installid on the non-Adam path, and for any other parameter when the
                // function is not an Adam schedule.
                base.AddChangedDic(cgiParamModel, changedDic);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Sends the collected changes. If a helper exists, its result is returned unchanged.
        /// Otherwise one POST is made for the selected function.
        /// </summary>
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            if (m_ActionScheduleAdamPageViewModel != null)
            {
                return m_ActionScheduleAdamPageViewModel.CameraModifyHttpProcess(changedDic);
            }
            else
            {
                // This default is returned when no function is selected or when no request data
                // exists for its extension app number.
                string res = "200";
                try
                {
                    if (SelectedFunctionId != null && SelectedFunctionId.HasValue)
                    {
                        // The request data is looked up by the function's extension app number.
                        var requestAndRes = ScheduleMgr.GetScheduleCgiReqData(SelectedFunctionId.Value.GetExtAppNo());
                        if (requestAndRes != null)
                        {
                            // The URL is built only from MondayCgiReq, and every changed value
                            // goes in that one request body. The first element of the POST result
                            // is what gets returned.
                            res = HttpHelper.HttpPost(CgiParamMgr.HttpCommand(requestAndRes.MondayCgiReq),
                                changedDic, null, "", "", false)[0];
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Failures are logged and an empty string is returned, so callers can
                    // tell a failed post from a successful one.
                    LogHelper.WriteLog(ex, "");
                    res = string.Empty;
                }
                // Holds "200" when nothing was posted, the POST's first result when it succeeded,
                // or the empty string after a failure.
                return res;
            }
        }
    }
}
