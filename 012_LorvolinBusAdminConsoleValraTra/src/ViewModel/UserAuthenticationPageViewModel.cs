/*
 * Lets an administrator list, add and delete camera user accounts. The user list is read from the
 * cached UserName parameter, split into a two-column grid, and the form is filled from the
 * selected row or cleared for a new entry. Adding or deleting runs in a fixed order: ProgressType
 * is set, NeedShowProgressWindow checks or asks for confirmation, and ProgressDoWorkerInputParams
 * fills InputParams. A progress window then runs the work, and the overridden Before and After
 * steps post "reg_user" or "del_user", then report the result and reset the form. The three
 * access-level parameters arrive from the camera as hexadecimal strings and are turned into
 * decimal before being sent or compared.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Security;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using DelegateCommand = Lorvolin.Bus.AdminConsole.ValraTra.Common.DelegateCommand;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    /// Keeps the selected row, form fields, field enable flags and the users added during this
    /// visit in step. Each setter that touches input state recomputes IsEditButtonEnable.
    /// </summary>
    public class UserAuthenticationPageViewModel : BaseViewModel
    {
        /// <summary>
        /// Creates the list of users added during this visit up front, because
        /// UnLoadedProcessByPage clears it and UserPageControl searches it without null checks.
        /// </summary>
        public UserAuthenticationPageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo) : base(enlargeThumbnailViewModel, setUpdateInfo) 
        {
            CurrentAddUserData = new List<UserAuthModel>();
        }

        #region Parameters

        /// <summary>
        /// Attribute values of the three AccessLevelT fields. BuildDataGrid compares each parsed
        /// level piece against these to choose the displayed role text.
        /// </summary>
        public static string AdministratorLevel = CommonResource.GetEnumAttributeByField(AccessLevelT.AccessLevel_1).Value;
        public static string CameraControlLevel = CommonResource.GetEnumAttributeByField(AccessLevelT.AccessLevel_2).Value;
        public static string LiveOnlyLevel = CommonResource.GetEnumAttributeByField(AccessLevelT.AccessLevel_3).Value;

        private DataTable userDataTable;
        public DataTable UserDataTable
        {
            set
            {
                userDataTable = value;
                OnPropertyChanged("UserDataTable");
            }
            get { return userDataTable; }
        }

        private List<DataGridCustomColumnData> columnList;
        public List<DataGridCustomColumnData> ColumnList
        {
            set
            {
                columnList = value;
                OnPropertyChanged("ColumnList");
            }
            get { return columnList; }
        }

        private double dgUserListWidth;
        public double DgUserListWidth
        {
            set
            {
                dgUserListWidth = value;
                OnPropertyChanged("DgUserListWidth");
            }
            get { return dgUserListWidth; }
        }

        private object selectUserData;
        public object SelectUserData
        {
            set
            {
                selectUserData = value;

                // Only a DataRowView is read. A null value, such as the one ClearUserData assigns,
                // skips straight to the change notification, so the form keeps the state
                // ClearUserData gave it.
                if (selectUserData != null && selectUserData is DataRowView drv)
                {
                    try
                    {
                        UserName = drv.Row[DataGridColumnName.UserName].ToString();

                        // The row holds localized role text, so it is mapped back to a selector
                        // index by comparing it with the same language strings BuildDataGrid used.
                        // Text that matches none of them leaves AccessLevelSelectIndex as it was.
                        string accessLevel = drv.Row[DataGridColumnName.AccessLevel].ToString();
                        if (accessLevel == CommonFunc.GetLanguageStr(60592))
                        {
                            AccessLevelSelectIndex = 0;
                        }
                        else if (accessLevel == CommonFunc.GetLanguageStr(60593))
                        {
                            AccessLevelSelectIndex = 1;
                        }
                        else if (accessLevel == CommonFunc.GetLanguageStr(60594))
                        {
                            AccessLevelSelectIndex = 2;
                        }

                        // Runs after UserName is set, so field enabling and the password refill
                        // act on the selected row's user.
                        UserPageControl(UserName);

                        // For an existing row only Delete starts enabled. Edit can turn on later
                        // through CheckTextInput once the input-limit states report OK.
                        IsEditButtonEnable = false;
                        IsDeleteButtonEnable = true;
                        // The logged-in account can be neither edited nor deleted from this page,
                        // so both buttons are forced off for its row.
                        if (UserName == CameraParamDatas.GetHttpData().UserName)
                        {
                            IsEditButtonEnable = false;
                            IsDeleteButtonEnable = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while reading the row is logged, and the selection is still
                        // stored and announced.
                        LogHelper.WriteLog(ex, "");
                    }
                }
                OnPropertyChanged("SelectUserData");
            }
            get { return selectUserData; }
        }

        private string userAuthenticationTitleLabel;
        public string UserAuthenticationTitleLabel
        {
            set
            {
                userAuthenticationTitleLabel = value;
                OnPropertyChanged("UserAuthenticationTitleLabel");
            }
            get { return userAuthenticationTitleLabel; }
        }
        
        private UserAccessTypeT? errorUserAccessType;
        public UserAccessTypeT? ErrorUserAccessType
        {
            set
            {
                errorUserAccessType = value;
                OnPropertyChanged("ErrorUserAccessType");
            }
            get { return errorUserAccessType; }
        }

        private string accessLevelLabel;
        public string AccessLevelLabel
        {
            set
            {
                accessLevelLabel = value;
                OnPropertyChanged("AccessLevelLabel");
            }
            get { return accessLevelLabel; }
        }

        private string accessLevelTip;
        public string AccessLevelTip
        {
            set
            {
                accessLevelTip = value;
                OnPropertyChanged("AccessLevelTip");
            }
            get { return accessLevelTip; }
        }

        private string registrationLabel;
        public string RegistrationLabel
        {
            set
            {
                registrationLabel = value;
                OnPropertyChanged("RegistrationLabel");
            }
            get { return registrationLabel; }
        }

        private string cameraControlLabel;
        public string CameraControlLabel
        {
            set
            {
                cameraControlLabel = value;
                OnPropertyChanged("CameraControlLabel");
            }
            get { return cameraControlLabel; }
        }

        private string liveOnlyLabel;
        public string LiveOnlyLabel
        {
            set
            {
                liveOnlyLabel = value;
                OnPropertyChanged("LiveOnlyLabel");
            }
            get { return liveOnlyLabel; }
        }

        private string guestUserLabel;
        public string GuestUserLabel
        {
            set
            {
                guestUserLabel = value;
                OnPropertyChanged("GuestUserLabel");
            }
            get { return guestUserLabel; }
        }

        private string userLabel;
        public string UserLabel
        {
            set
            {
                userLabel = value;
                OnPropertyChanged("UserLabel");
            }
            get { return userLabel; }
        }

        private string userNameTipText;
        public string UserNameTipText
        {
            set
            {
                userNameTipText = value;
                OnPropertyChanged("UserNameTipText");
            }
            get { return userNameTipText; }
        }

        private string passwordTipText;
        public string PasswordTipText
        {
            set
            {
                passwordTipText = value;
                OnPropertyChanged("PasswordTipText");
            }
            get { return passwordTipText; }
        }

        private string rePasswordTipText;
        public string RePasswordTipText
        {
            set
            {
                rePasswordTipText = value;
                OnPropertyChanged("RePasswordTipText");
            }
            get { return rePasswordTipText; }
        }

        private string accessLevelTpText;
        public string AccessLevelTpText
        {
            set
            {
                accessLevelTpText = value;
                OnPropertyChanged("AccessLevelTpText");
            }
            get { return accessLevelTpText; }
        }

        private bool userNameIsEnable;
        public bool UserNameIsEnable
        {
            set
            {
                userNameIsEnable = value;
                OnPropertyChanged("UserNameIsEnable");
            }
            get { return userNameIsEnable; }
        }

        private bool passwordIsEnable;
        public bool PasswordIsEnable
        {
            set
            {
                passwordIsEnable = value;
                OnPropertyChanged("PasswordIsEnable");
            }
            get { return passwordIsEnable; }
        }

        private bool rePasswordIsEnable;
        public bool RePasswordIsEnable
        {
            set
            {
                rePasswordIsEnable = value;
                OnPropertyChanged("RePasswordIsEnable");
            }
            get { return rePasswordIsEnable; }
        }

        private bool accessLevelIsEnable;
        public bool AccessLevelIsEnable
        {
            set
            {
                accessLevelIsEnable = value;
                OnPropertyChanged("AccessLevelIsEnable");
            }
            get { return accessLevelIsEnable; }
        }

        private KeyValuePair<CgiReqT, InputLimitT>? isUserNameInputLimitStates;
        public KeyValuePair<CgiReqT, InputLimitT>? IsUserNameInputLimitStates
        {
            set
            {
                isUserNameInputLimitStates = value;
                // Every input-limit change re-evaluates whether the Edit button may be enabled.
                // The password, re-password and access-level selection setters below do the same.
                IsEditButtonEnable = CheckTextInput();

                OnPropertyChanged("IsUserNameInputLimitStates");
            }
            get { return isUserNameInputLimitStates; }
        }

        private KeyValuePair<CgiReqT, InputLimitT>? isPasswordInputLimitStates;
        public KeyValuePair<CgiReqT, InputLimitT>? IsPasswordInputLimitStates
        {
            set
            {
                isPasswordInputLimitStates = value;
                IsEditButtonEnable = CheckTextInput();

                OnPropertyChanged("IsPasswordInputLimitStates");
            }
            get { return isPasswordInputLimitStates; }
        }

        private KeyValuePair<CgiReqT, InputLimitT>? isRePasswordInputLimitStates;
        public KeyValuePair<CgiReqT, InputLimitT>? IsRePasswordInputLimitStates
        {
            set
            {
                isRePasswordInputLimitStates = value;
                IsEditButtonEnable = CheckTextInput();

                OnPropertyChanged("IsRePasswordInputLimitStates");
            }
            get { return isRePasswordInputLimitStates; }
        }

        private double columnWidthBetweenTwoCards;
        public double ColumnWidthBetweenTwoCards
        {
            set
            {
                columnWidthBetweenTwoCards = value;
                OnPropertyChanged("ColumnWidthBetweenTwoCards");
            }
            get { return columnWidthBetweenTwoCards; }
        }

        private Thickness addIconPadding;
        public Thickness AddIconPadding
        {
            set
            {
                addIconPadding = value;
                OnPropertyChanged("AddIconPadding");
            }
            get { return addIconPadding; }
        }

        /// <summary>
        /// Created in InitCommandByPage rather than in the constructor, so they are null until the
        /// base class calls it.
        /// </summary>
        public DelegateCommand AddUserEventCommand { get; set; }
        public DelegateCommand DelUserEventCommand { get; set; }
        public DelegateCommand ClearDataEventCommand { get; set; }
        public DelegateCommand UserNameGotFocusEventCommand { get; set; }
        public DelegateCommand PasswordGotFocusEventCommand { get; set; }
        public DelegateCommand RePasswordGotFocusEventCommand { get; set; }

        private string userName;
        public string UserName
        {
            set
            {
                userName = value;
                OnPropertyChanged("UserName");
            }
            get { return userName; }
        }

        private SecureString password;
        public SecureString Password
        {
            set
            {
                password = value;
                OnPropertyChanged("Password");
            }
            get { return password; }
        }

        private SecureString rePassword;
        public SecureString RePassword
        {
            set
            {
                rePassword = value;
                OnPropertyChanged("RePassword");
            }
            get { return rePassword; }
        }

        /// <summary>
        /// AccessLevelSelectIndex drives the selector. AccessLevelSelectItem reports back the
        /// chosen key and text, and that key plus one is sent as access_level.
        /// </summary>
        private int accessLevelSelectIndex;
        public int AccessLevelSelectIndex
        {
            set
            {
                accessLevelSelectIndex = value;
                OnPropertyChanged("AccessLevelSelectIndex");
            }
            get { return accessLevelSelectIndex; }
        }

        private KeyValuePair<int, string> accessLevelSelectItem;
        public KeyValuePair<int, string> AccessLevelSelectItem
        {
            set
            {
                accessLevelSelectItem = value;
                IsEditButtonEnable = CheckTextInput();

                OnPropertyChanged("AccessLevelSelectItem");
            }
            get { return accessLevelSelectItem; }
        }

        private Dictionary<int, string> accessLevelData = null;
        public Dictionary<int, string> AccessLevelData
        {
            set
            {
                accessLevelData = value;
                OnPropertyChanged("AccessLevelData");
            }
            get { return accessLevelData; }
        }

        private bool isEditButtonEnable;
        /// <summary>
        /// Recomputed by CheckTextInput whenever an input-limit state or the selected level
        /// changes, and forced false by selection, clearing and completed requests.
        /// </summary>
        public bool IsEditButtonEnable
        {
            set
            {
                isEditButtonEnable = value;
                OnPropertyChanged("IsEditButtonEnable");
            }
            get { return isEditButtonEnable; }
        }

        private bool isDeleteButtonEnable;
        public bool IsDeleteButtonEnable
        {
            set
            {
                isDeleteButtonEnable = value;
                OnPropertyChanged("IsDeleteButtonEnable");
            }
            get { return isDeleteButtonEnable; }
        }

        /// <summary>
        /// 视图高度
        /// </summary>
        private double userAuthCardHeight;
        public double UserAuthCardHeight
        {
            set
            {
                userAuthCardHeight = value;
                OnPropertyChanged("UserAuthCardHeight");
            }
            get { return userAuthCardHeight; }
        }

        #endregion

        #region Init Data

        /// <summary>
        /// Users added successfully during this visit, with the passwords entered for them, so that
        /// selecting one of their rows again refills both password fields. The list is cleared when
        /// the page unloads.
        /// </summary>
        private List<UserAuthModel> CurrentAddUserData = null;

        /// <summary>
        /// Users parsed by BuildDataGrid, with the logged-in user placed first.
        /// NeedShowProgressWindow searches it for duplicate names before adding.
        /// </summary>
        private List<UserData> userDatas;

        public override void InitCommandByPage()
        {
            AddUserEventCommand = new DelegateCommand(AddUserEvent);
            DelUserEventCommand = new DelegateCommand(DelUserEvent);
            ClearDataEventCommand = new DelegateCommand(ClearUserEvent);
            UserNameGotFocusEventCommand = new DelegateCommand(UserNameGotFocusEvent);
            PasswordGotFocusEventCommand = new DelegateCommand(PasswordGotFocusEvent);
            RePasswordGotFocusEventCommand = new DelegateCommand(RePasswordGotFocusEvent);
        }

        public override void SetWindowRange(object obj)
        {
            // Fixed design size for this page. BuildDataGrid's column-width formula also starts
            // from this 644 width.
            SetViewWidth(644);
            SetViewHeight(830);

            // The gap between the two cards. BuildDataGrid subtracts it when sizing the grid
            // columns.
            ColumnWidthBetweenTwoCards = 10;
            AddIconPadding = CommonFunc.GetAddIconPadding();
            // Font size type 0 uses a fixed card height of 340. Any other type scales 360 by the
            // height ratio; for example, a ratio of 1.25 gives 450.
            if (CameraParamDatas.GetFontSizeType() == 0)
            {
                UserAuthCardHeight = 340;
            }
            else
            {
                UserAuthCardHeight = 360 * CommonFunc.CalculationHeightScalingRatio();
            }
        }

        /// <summary>
        /// 初始化摄像机CGI参数
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // The flag passes through false before ending true, so anything that reacts to a
            // change of IsAllModify sees one even when it was already true.
            IsAllModify = false;
            IsAllModify = true;

            AccessLevelData = null;
            Dictionary<int, string> accessLevelData = new Dictionary<int, string>();

            // The selector items are rebuilt from every AccessLevelT attribute returned here. Each
            // keeps its key and shows the language string for its LanId.
            Dictionary<int, EnumAttribute> dic = CommonResource.GetEnumAttributeByType(typeof(AccessLevelT), true);
            foreach (KeyValuePair<int, EnumAttribute> item in dic)
            {
                accessLevelData.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
            }
            AccessLevelData = accessLevelData;

            //绘制表格
            string userAuth = CgiParamMgr.GetStrValue(CgiReqT.UserName, false);
            // The grid is built from the cached UserName parameter string. An empty value leaves
            // the previous grid in place.
            BuildDataGrid(userAuth);
            // ClearUserData enables the fields and resets the form, and DisableAllControl then
            // locks them. The page therefore opens read-only until Clear or a row selection
            // unlocks the fields.
            ClearUserData(null);
            IsEditButtonEnable = false;
            IsDeleteButtonEnable = false;
            DisableAllControl();
        }

        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            AccessLevelLabel = CommonFunc.GetLanguageStr(63318);
            AccessLevelTip = CommonFunc.GetLanguageStr(63319);
            UserAuthenticationTitleLabel = CommonFunc.GetLanguageStr(63300);
            RegistrationLabel = CommonFunc.GetLanguageStr(63301);
            CameraControlLabel = CommonFunc.GetLanguageStr(63320);
            LiveOnlyLabel = CommonFunc.GetLanguageStr(63322);
            GuestUserLabel = CommonFunc.GetLanguageStr(63309);
            UserLabel = CommonFunc.GetLanguageStr(63302);
            UserNameTipText = CommonFunc.GetLanguageStr(60511);
            PasswordTipText = CommonFunc.GetLanguageStr(60512);
            RePasswordTipText = CommonFunc.GetLanguageStr(63303);
            AccessLevelTpText = CommonFunc.GetLanguageStr(63336);
        }

        public override List<CgiReqT> GetCgiReqAllList()
        {
            // The six parameters this page manages, listed for the base class.
            return new List<CgiReqT>()
            {
                CgiReqT.UserAuth,
                CgiReqT.NoRegUser,
                CgiReqT.AuthMethod,
                CgiReqT.CameraCtrlLevel,
                CgiReqT.LiveLevel,
                CgiReqT.NoRegUserLevel,
            };
        }

        public override List<CgiReqT> GetShowPageCgiList()
        {
            // Copies m_CgiReqCheckList and appends UserName, so the user list is loaded together
            // with the page's other parameters.
            return new List<CgiReqT>(m_CgiReqCheckList)
            {
                CgiReqT.UserName
            };
        }

        /// <summary>
        /// 切换页面时触发的事件(加载页面)
        /// </summary>
        /// <param name="obj"></param>
        public override void LoadedProcessByPage(object obj)
        {
            base.LoadedProcessByPage(obj);
            // Clears any error marker left over from a previous visit.
            ErrorUserAccessType = null;
        }

        /// <summary>
        /// 切换页面时触发的事件(卸载页面)
        /// </summary>
        /// <param name="obj"></param>
        public override void UnLoadedProcessByPage(object obj)
        {
            // Forgets the passwords remembered for users added during this visit before the base
            // unload runs.
            CurrentAddUserData.Clear();
            base.UnLoadedProcessByPage(obj);
        }

        /// <summary>
        /// 在点击SetBtn之前初始化的数据
        /// </summary>
        public override void InitDataBeforeSetBtnClick()
        {
            // Resets the error marker before parameters are sent.
            ErrorUserAccessType = null;
        }

        /// <summary>
        /// dataGrid的宽度变化
        /// </summary>
        /// <param name="width"></param>
        public override void DataGridWidthChanged(double width)
        {
            if (ColumnList != null && ColumnList.Count > 0)
            {
                // The two columns share the new width equally; for example, 600 gives 300 each.
                double colWidth = width / 2;

                List<DataGridCustomColumnData> tmpGridCol = ColumnList;
                tmpGridCol[0].ColWidth = colWidth;
                tmpGridCol[1].ColWidth = colWidth;

                // Null is assigned before the same list again so that bindings see a changed
                // value. Reassigning an identical reference would not count as a change for a
                // bound dependency property.
                ColumnList = null;
                ColumnList = tmpGridCol;
            }
        }

        /// <summary>
        /// 添加要更改的参数字典
        /// </summary>
        /// <param name="cgiParamModel"></param>
        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            try
            {
                // Only the level parameters with no new value from the form are handled here.
                // Their current cached value is written into the dictionary instead of going
                // through the base class.
                if (cgiParamModel.SetValue == null)
                {
                    if (cgiParamModel.CgiReq == CgiReqT.CameraCtrlLevel ||
                        cgiParamModel.CgiReq == CgiReqT.LiveLevel ||
                        cgiParamModel.CgiReq == CgiReqT.NoRegUserLevel)
                    {
                        string hexStr = CgiParamMgr.GetStrValue(cgiParamModel.CgiReq, false);
                        // The cached value is hexadecimal and is written in decimal; for example,
                        // "1A" becomes "26". A string that is not valid hex throws and is logged,
                        // and no entry is added for that key.
                        changedDic[cgiParamModel.SetParam] = Convert.ToInt32(hexStr, 16).ToString();
                        return;
                    }
                }
                base.AddChangedDic(cgiParamModel, changedDic);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            var cgiReq = item.CgiReq;
            if (cgiReq == CgiReqT.CameraCtrlLevel ||
                cgiReq == CgiReqT.LiveLevel ||
                cgiReq == CgiReqT.NoRegUserLevel
                )
            {
                // The camera replies to these levels in hexadecimal, so the reply is turned into
                // decimal before the base comparison, matching the form AddChangedDic writes. For
                // example, "0A" becomes "10".
                valueRet = Convert.ToInt32(valueRet, 16).ToString();
            }
            return base.IsSetValueChangedSuccess(valueRet, item);
        }

        #endregion

        /// <summary>
        /// 创建用户列表
        /// </summary>
        /// <param name="dataStr"></param>
        private void BuildDataGrid(string dataStr)
        {
            // An empty user string leaves both the grid and userDatas as they were.
            if (string.IsNullOrEmpty(dataStr))
            {
                return;
            }

            // Language resource ids for the two column headers. Their count, 2, also sets how many
            // split pieces make up one user.
            List<int> strResIdList = new List<int>
            {
                //名称
                81834,

                //权限
                60513
            };

            // Split on double quotes. Even-index pieces are user names and odd-index pieces are
            // levels with commas stripped. For the pieces "A", "X,", "B", "Y", the users are A
            // with level X and B with level Y.
            string[] arrUserName = dataStr.Split('"');
            // The list is reset before the length check, so a string with fewer than two pieces
            // leaves an empty list alongside an unchanged grid.
            userDatas = new List<UserData>();

            if (arrUserName.Count() < strResIdList.Count)
            {
                return;
            }

            try
            {
                UserData tempUD = null;
                string value = string.Empty;

                for (int i = 0; i < arrUserName.Length; i++)
                {
                    //取出名称
                    if ((i) % strResIdList.Count == 0)
                    {
                        // A name piece starts a new entry, but the entry is only added to the list
                        // when its level piece follows. A trailing name with no level is therefore
                        // dropped.
                        tempUD = new UserData();
                        tempUD.UserName = arrUserName[i];
                    }
                    else //取出角色
                    {
                        value = arrUserName[i].Replace(",", "");
                        // A level that matches none of the three attribute values leaves Roles
                        // unset, and that row shows no level text.
                        if (value.Equals(AdministratorLevel))
                        {
                            tempUD.Roles = CommonFunc.GetLanguageStr(60592);
                        }
                        else if (value.Equals(CameraControlLevel))
                        {
                            tempUD.Roles = CommonFunc.GetLanguageStr(60593);
                        }
                        else if(value.Equals(LiveOnlyLevel))
                        {
                            tempUD.Roles = CommonFunc.GetLanguageStr(60594);
                        }

                        // The logged-in user is moved to the top of the list. All other users keep
                        // the order of the string.
                        if (tempUD.UserName == CameraParamDatas.GetHttpData().UserName)
                        {
                            userDatas.Insert(0, tempUD);
                        }
                        else
                        {
                            userDatas.Add(tempUD);
                        }
                    }
                }

                DGDataManagerEx dGDataManager = new DGDataManagerEx();
                List<DataGridCustomColumnData> dgCol = null;
                DataTable dataLeftTable = null;
                // MakeDgData fills dgCol and dataLeftTable from the header ids and the parsed
                // users.
                dGDataManager.MakeDgData(strResIdList, userDatas, ref dgCol, ref dataLeftTable);

                // Half the page width, less margins, the card gap and fixed insets, is split over
                // two columns in unscaled units. At ratio 1, (644 − 20 − 10) / 2 − 40 = 267, so
                // each column is 133.5. At ratio 1.5, (966 − 30) / 2 − 40 = 428, which gives 214 /
                // 1.5 ≈ 142.7 each.
                double usernameColWidth = (644 * CommonFunc.CalculationWidthScalingRatio() - 20 - ColumnWidthBetweenTwoCards) / 2 - 3 - 20 - 17;

                dgCol[0].ColWidth = usernameColWidth / 2 / CommonFunc.CalculationWidthScalingRatio();
                dgCol[1].ColWidth = usernameColWidth / 2 / CommonFunc.CalculationWidthScalingRatio();

                UserDataTable = dataLeftTable;
                ColumnList = dgCol;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        #region Add

        #region BackgroundWorker Event

        /// <summary>
        /// Acts as the gate before any request: returning false stops the command without opening
        /// the progress window.
        /// </summary>
        public override bool NeedShowProgressWindow()
        {
            // check
            if (ProgressType == ProgressTypeT.AddUser)
            {
                // The duplicate check applies only when no row is selected, that is, when a new
                // user is being entered. Names are compared exactly against the parsed list.
                if (SelectUserData == null)
                {
                    bool isExit = userDatas.Where((i) =>
                    {
                        return i.UserName == UserName;
                    }).FirstOrDefault() != null;
                    if (isExit)
                    {
                        CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 63337 }, MessageIconT.Info);
                        return false;
                    }
                }
            }  
            else if (ProgressType == ProgressTypeT.DelUser)
            {
                // Deletion needs a selected name and an explicit Yes; any other answer cancels it.
                if (string.IsNullOrEmpty(UserName))
                {
                    return false;
                }

                if (CommonFunc.ShowMessageWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 60602 }, MessageBoxButton.YesNo, MessageIconT.Info) != MessageBoxResult.Yes)
                {
                    return false;
                }
            }
            // Progress types other than add and delete pass without a check.
            return true;
        }

        public override void ProgressDoWorkerInputParams(object param)
        {
            if (ProgressType == ProgressTypeT.AddUser)
            {
                // The plain passwords exist only inside this method and AddAfter. All three fields
                // are encrypted with the same random value, which is also stored so that AddBefore
                // can post it with the request.
                string password = SecureStringEx.ConvertToString(Password);
                string rePassword = SecureStringEx.ConvertToString(RePassword);

                string random = HttpHelper.GetRandomnum();
                string enUserName = CommonFunc.ChkUserEncryption(UserName, random, 32);
                string enPassword = CommonFunc.ChkUserEncryption(password, random, 32);
                string enRePassword = CommonFunc.ChkUserEncryption(rePassword, random, 32);

                Dictionary<string, string> dic = new Dictionary<string, string>();

                dic.Add("ParamEnc", "1");
                dic.Add(CgiParamMgr.SetKey(CgiReqT.UserName), enUserName);
                dic.Add("password", enPassword);
                dic.Add("repassword", enRePassword);
                // Selector keys are offset by one for the camera, so key 0 is sent as "1".
                dic.Add("access_level", (AccessLevelSelectItem.Key + 1).ToString());

                InputParams = new object[] { dic, random };
            }
            else if (ProgressType == ProgressTypeT.DelUser)
            {
                Dictionary<string, string> dic = new Dictionary<string, string>();

                // Deletion sends only the user name, without encryption.
                dic.Add("name", UserName);

                InputParams = new object[] { dic };
            }
        }

        /// <summary>
        /// Posts the registration with the dictionary and random value stored by
        /// ProgressDoWorkerInputParams. InputParams must hold both, in that order.
        /// </summary>
        public override void AddBefore()
        {
            //添加
            Dictionary<string, string> dic = (Dictionary<string, string>)InputParams[0];
            string random = (string)InputParams[1];
            // Only the first element of the response is kept in HttpRes, which AddAfter inspects.
            // Page data is refreshed only when that element is a success code.
            HttpRes = HttpHelper.HttpPost("reg_user", dic, random)[0];

            if (HttpHelper.IsResponseCode(HttpRes))
            {
                RefreshPageDataBefore();
            }
        }

        public override void AddAfter()
        {
            string msg;
            if (HttpHelper.IsResponseCode(HttpRes))
            {
                msg = CommonFunc.GetLanguageStr(60905);
            }
            else
            {
                // On failure the error text is shown, and the form keeps its values and enabled
                // state so the entry can be corrected.
                msg = CommonFunc.GetErrorMsg<HttpStatusCodeT>(HttpRes);
                UpdateInfoAction(msg, false);

                return;
            }

            // Remembers the new user with the entered passwords, so that selecting that row later
            // lets UserPageControl refill the password fields.
            string password = SecureStringEx.ConvertToString(Password);
            string rePassword = SecureStringEx.ConvertToString(RePassword);

            UserAuthModel curAddUserModel = new UserAuthModel();
            curAddUserModel.UserName = UserName;
            curAddUserModel.Password = password;
            curAddUserModel.RePassword = rePassword;
            CurrentAddUserData.Add(curAddUserModel);

            UpdateInfoAction(msg, true);
            RefreshPageDataAfter();

            // After a successful add, the form is reset and locked; Clear must be used to enter
            // another user.
            ClearUserData(null);
            DisableAllControl();
            IsEditButtonEnable = false;
        }

        #endregion

        private void AddUserEvent(object value)
        {
            try
            {
                // ProgressType must be set first, because NeedShowProgressWindow and
                // ProgressDoWorkerInputParams both branch on it.
                ProgressType = ProgressTypeT.AddUser;

                if (NeedShowProgressWindow())
                {
                    ProgressDoWorkerInputParams(value);

                    // AddDoWork and AddCompleted are handed to the progress window together with
                    // the page's enlarge view model.
                    ProgressWindowHelper.ShowProgressWindowOpened(AddDoWork, AddCompleted, GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560), true, null);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        #endregion

        #region Delete

        #region BackgroundWorker Event

        /// <summary>
        /// Uses only the dictionary from InputParams; unlike adding, no random value is posted.
        /// </summary>
        public override void DeleteBefore()
        {
            Dictionary<string, string> dic = (Dictionary<string, string>)InputParams[0];
            HttpRes = HttpHelper.HttpPost("del_user", dic)[0];
            if (HttpHelper.IsResponseCode(HttpRes))
            {
                RefreshPageDataBefore();
            }
        }

        public override void DeleteAfter()
        {
            string msg;
            if (HttpHelper.IsResponseCode(HttpRes))
            {
                msg = CommonFunc.GetLanguageStr(60912);
            }
            else
            {
                msg = CommonFunc.GetErrorMsg<HttpStatusCodeT>(HttpRes);
                UpdateInfoAction(msg, false);

                return;
            }

            UpdateInfoAction(msg, true);
            RefreshPageDataAfter();

            // Delete is also disabled here, since the deleted row no longer exists to be selected.
            ClearUserData(null);
            DisableAllControl();
            IsEditButtonEnable = false;
            IsDeleteButtonEnable = false;
        }

        #endregion

        /// <summary>
        /// Follows the same order as AddUserEvent: set the type, check and confirm, build the
        /// parameters, then open the progress window with the delete handlers.
        /// </summary>
        private void DelUserEvent(object value)
        {
            try
            {
                ProgressType = ProgressTypeT.DelUser;

                if (NeedShowProgressWindow())
                {
                    ProgressDoWorkerInputParams(value);

                    ProgressWindowHelper.ShowProgressWindowOpened(DeleteDoWork, DeleteCompleted, GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560), true, null);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }
        }

        #endregion

        #region Clear

        /// <summary>
        /// Sets field access for a chosen user in layered steps, each overriding the one before.
        /// All fields are enabled first. Any named user gets a locked name and cleared passwords.
        /// The logged-in user also gets locked passwords and level, filled from the session. Users
        /// added during this visit get their passwords refilled.
        /// </summary>
        private void UserPageControl(string userName)
        {
            //恢复各控件的状态
            RefreshControlStates();

            if (!string.IsNullOrEmpty(userName))
            {
                //如果点击的是UserDataGrid内容，不能修改用户名
                UserNameIsEnable = false;

                Password = null;
                RePassword = null;
            }

            //如果点击的当前登录用户，不能修改密码和访问等级
            HttpData httpData = CameraParamDatas.GetHttpData();
            if (userName == httpData.UserName)
            {
                PasswordIsEnable = false;
                RePasswordIsEnable = false;
                AccessLevelIsEnable = false;

                // The logged-in user's password comes from the session data, so both fields show
                // it while staying read-only.
                Password = httpData.Password;
                RePassword = httpData.Password;
            }

            // Matches the name exactly. With no match, the cleared password fields stay empty.
            UserAuthModel curAddUserModel = CurrentAddUserData.Where((item) =>
             {
                 return item.UserName == userName;
             }).FirstOrDefault();
            if(curAddUserModel != null)
            {
                // New SecureString instances are built from the remembered plain strings, so the
                // bound properties receive fresh objects.
                SecureString sstPassword = new SecureString();
                SecureStringEx.AppendString(sstPassword,curAddUserModel.Password);
                Password = sstPassword;

                SecureString sstRePassword = new SecureString();
                SecureStringEx.AppendString(sstRePassword, curAddUserModel.RePassword);
                RePassword = sstRePassword;
            }
        }

        private void ClearUserEvent(object value)
        {
            // With 24 or more rows, a message is shown and the form stays as it is, so no new user
            // can be started.
            if (UserDataTable != null && UserDataTable.Rows.Count >= 24)
            {
                CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 63333 }, MessageIconT.Info);
                return;
            }

            ClearUserData(null);
            RefreshControlStates();
        }

        /// <summary>
        /// Resets the form for a new entry: enables all fields, empties the name and passwords, and
        /// selects level index 2.
        /// </summary>
        private void ClearUserData(object value)
        {
            RefreshControlStates();
            UserName = string.Empty;
            if (Password != null)
            {
                Password = null;
            }
            if (RePassword != null)
            {
                RePassword = null;
            }
            // Passing through index 0 makes the final index 2 a change even when 2 was already
            // selected, so a bound selector refreshes.
            AccessLevelSelectIndex = 0;
            AccessLevelSelectIndex = 2;
            // Null skips the row-reading part of the SelectUserData setter and only clears the
            // selection.
            SelectUserData = null;

            // Both buttons end disabled, whatever the selector-driven setters above recomputed.
            IsEditButtonEnable = false;
            IsDeleteButtonEnable = false;
        }

        private void RefreshControlStates()
        {
            UserNameIsEnable = true;
            PasswordIsEnable = true;
            RePasswordIsEnable = true;
            AccessLevelIsEnable = true;
        }

        /// <summary>
        /// Locks every field. CheckTextInput then returns false until the fields are enabled again.
        /// </summary>
        private void DisableAllControl()
        {
            UserNameIsEnable = false;
            PasswordIsEnable = false;
            RePasswordIsEnable = false;
            AccessLevelIsEnable = false;
        }

        #endregion

        #region Text box input limit

        /// <summary>
        /// 密码获取焦点的时候设置的输入提示
        /// </summary>
        /// <param name="obj"></param>
        private void RePasswordGotFocusEvent(object obj)
        {
            // Finds the password and re-password controls among the grid's children by their
            // CgiReq. The re-password mask receives both controls as UserData, in that order.
            if (obj is Grid g)
            {
                PassWordElement passWordElement = null;
                PassWordElement rePassWordElement = null;
                foreach (UIElement item in g.Children)
                {
                    if (item is ElementBase element)
                    {
                        if (element.CgiReq == CgiReqT.Password)
                        {
                            passWordElement = item as PassWordElement;
                        }
                        else if (element.CgiReq == CgiReqT.Repassword)
                        {
                            rePassWordElement = item as PassWordElement;
                        }
                    }
                }

                // The grid must contain a re-password PassWordElement, since its txtPW is read
                // without a null check.
                InputLimitModel inputLimitModel = Masking.GetMask(rePassWordElement.txtPW);
                inputLimitModel.UserData = new List<object>();
                inputLimitModel.UserData.Add(passWordElement);
                inputLimitModel.UserData.Add(rePassWordElement);
            }

        }

        /// <summary>
        /// 密码获取焦点的时候设置的输入提示
        /// </summary>
        /// <param name="obj"></param>
        private void PasswordGotFocusEvent(object obj)
        {
            // Runs the same search with the user name control added. The password mask's UserData
            // holds the name, password and re-password elements, in that order.
            if (obj is Grid g)
            {
                TextBoxElement textBoxElement = null;
                PassWordElement passWordElement = null;
                PassWordElement rePassWordElement = null;
                foreach (UIElement item in g.Children)
                {
                    if (item is ElementBase element)
                    {
                        if (element.CgiReq == CgiReqT.UserName)
                        {
                            textBoxElement = item as TextBoxElement;
                        }
                        else if (element.CgiReq == CgiReqT.Password)
                        {
                            passWordElement = item as PassWordElement;
                        }
                        else if (element.CgiReq == CgiReqT.Repassword)
                        {
                            rePassWordElement = item as PassWordElement;
                        }
                    }
                }

                InputLimitModel inputLimitModel = Masking.GetMask(passWordElement.txtPW);
                inputLimitModel.UserData = new List<object>();
                inputLimitModel.UserData.Add(textBoxElement);
                inputLimitModel.UserData.Add(passWordElement);
                inputLimitModel.UserData.Add(rePassWordElement);
            }

        }

        /// <summary>
        /// 用户名获取焦点的时候设置的输入提示
        /// </summary>
        /// <param name="obj"></param>
        private void UserNameGotFocusEvent(object obj)
        {
            // For the user name, the inner TextBoxCustom is used both as the mask target and as
            // the first UserData entry, followed by the password element.
            if (obj is Grid g)
            {
                Control.TextBoxCustom textBoxElement = null;
                PassWordElement passWordElement = null;
                foreach (UIElement item in g.Children)
                {
                    if (item is ElementBase element)
                    {
                        if (element.CgiReq == CgiReqT.UserName)
                        {
                            textBoxElement = (item as TextBoxElement).txtBox;
                        }
                        else if (element.CgiReq == CgiReqT.Password)
                        {
                            passWordElement = item as PassWordElement;
                        }
                    }
                }

                InputLimitModel inputLimitModel = Masking.GetMask(textBoxElement);
                inputLimitModel.UserData = new List<object>();
                inputLimitModel.UserData.Add(textBoxElement);
                inputLimitModel.UserData.Add(passWordElement);
            }
        }

        /// <summary>
        /// 判断是否有非法输入，有受限的输入时按钮置灰
        /// </summary>
        private bool CheckTextInput()
        {
            // A locked password, re-password or access-level field means no edit, which covers
            // both the logged-in user's row and the locked form. The user name's enabled state is
            // not checked, so a selected user with a locked name can still enable the button.
            if (!PasswordIsEnable || !RePasswordIsEnable || !AccessLevelIsEnable)
            {
                return false;
            }

            // All three limit states must be present and OK. A state that is still null, because
            // its field has not reported yet, keeps the button disabled.
            if (IsUserNameInputLimitStates != null && IsUserNameInputLimitStates.Value.Value == InputLimitT.OK
                && IsPasswordInputLimitStates != null && IsPasswordInputLimitStates.Value.Value == InputLimitT.OK
                && IsRePasswordInputLimitStates != null && IsRePasswordInputLimitStates.Value.Value == InputLimitT.OK)
            {
                return true;
            }

            return false;
        }

        #endregion
    }
}
