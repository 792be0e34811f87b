/*
 * Backs the detail-settings page for status change detection: it supplies the page's localized
 * labels, the full list of CGI parameters the page reads, and the save, reset and refresh handling
 * for four HTTP notification destinations. Saving goes through CameraModifyHttpProcess, which
 * encrypts the user and password values, posts to adam.cgi and reloads the camera data on success.
 * Resetting a notification writes each of its CGI parameters back to its default value, either for
 * the selected notification or for all four, depending on DeleteListSelectedItem. NotifyCgiDic is
 * the shared table both reset paths use to turn a notification tab into its eight CGI parameters.
 * After a reset, the matching IsNotifyModify flags are set false then true to signal the view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandCommon;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel
{
    public class AI_StatusChangeDetDetailSettingViewModel : AI_StatusChangeDetBaseViewModel
    {
        public List<CgiReqT> m_StatusChangeDetAreaSettingCgiReqCheckList;
        #region Delegate
        /// <summary>
        /// 详细配置维护状态画面Command
        /// </summary>
        public DelegateCommand ShowMaintenceClickCommand { get; set; }
        /// <summary>
        /// htpp的delete Command
        /// </summary>
        public DelegateCommand HttpDeleteCommand { get; set; }
        /// <summary>
        ///  弹出选择列表--跳转页面的切换
        /// </summary>
        public DelegateCommand ChangePageCmd { get; set; }
        #endregion

        #region 全局变量
        /// <summary>
        /// 各通知对应的CGI指令
        /// </summary>
        private Dictionary<TabItemT, List<CgiReqT>> NotifyCgiDic = new Dictionary<TabItemT, List<CgiReqT>>()
        {
            { TabItemT.TabIndex1, new List<CgiReqT>(){CgiReqT.StatusChangeDet_notify1, CgiReqT.StatusChangeDet_odaddr1, CgiReqT.StatusChangeDet_odpath1, CgiReqT.StatusChangeDet_ssl1, CgiReqT.StatusChangeDet_interval1, CgiReqT.StatusChangeDet_odport1, CgiReqT.StatusChangeDet_odusr1, CgiReqT.StatusChangeDet_odpass1}}, //通知1
            { TabItemT.TabIndex2, new List<CgiReqT>(){CgiReqT.StatusChangeDet_notify2, CgiReqT.StatusChangeDet_odaddr2, CgiReqT.StatusChangeDet_odpath2, CgiReqT.StatusChangeDet_ssl2, CgiReqT.StatusChangeDet_interval2, CgiReqT.StatusChangeDet_odport2, CgiReqT.StatusChangeDet_odusr2, CgiReqT.StatusChangeDet_odpass2}}, //通知2
            { TabItemT.TabIndex3, new List<CgiReqT>(){CgiReqT.StatusChangeDet_notify3, CgiReqT.StatusChangeDet_odaddr3, CgiReqT.StatusChangeDet_odpath3, CgiReqT.StatusChangeDet_ssl3, CgiReqT.StatusChangeDet_interval3, CgiReqT.StatusChangeDet_odport3, CgiReqT.StatusChangeDet_odusr3, CgiReqT.StatusChangeDet_odpass3}}, //通知3
            { TabItemT.TabIndex4, new List<CgiReqT>(){CgiReqT.StatusChangeDet_notify4, CgiReqT.StatusChangeDet_odaddr4, CgiReqT.StatusChangeDet_odpath4, CgiReqT.StatusChangeDet_ssl4, CgiReqT.StatusChangeDet_interval4, CgiReqT.StatusChangeDet_odport4, CgiReqT.StatusChangeDet_odusr4, CgiReqT.StatusChangeDet_odpass4}}, //通知4
        };

        /// <summary>
        /// 下拉列表Selector
        /// </summary>
        private int notifySelectedTabIndex = -1;

        /// <summary>
        /// 特殊处理cgi列表
        /// </summary>
        private List<CgiReqT> SpecialProcessCgiList = new List<CgiReqT>()
        {
            CgiReqT.CommonSet_odusr1, CgiReqT.CommonSet_odpass1, CgiReqT.CommonSet_odusr2, CgiReqT.CommonSet_odpass2,
            CgiReqT.CommonSet_odusr3, CgiReqT.CommonSet_odpass3, CgiReqT.CommonSet_odusr4, CgiReqT.CommonSet_odpass4,
        };

        /// <summary>
        /// 特殊处理Dic
        /// </summary>
        public Dictionary<string, Func<string, string>> SpecialProcessFuncDic;
        #endregion


        #region 属性
        /// <summary>
        /// 相机判定区域绘制
        /// </summary>
        private string cameraSettingTitleLabel;
        public string CameraSettingTitleLabel
        {
            get { return cameraSettingTitleLabel; }
            set
            {
                cameraSettingTitleLabel = value;
                OnPropertyChanged("CameraSettingTitleLabel");
            }
        }

        /// <summary>
        /// 【维护状态】
        /// </summary>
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

        /// <summary>
        /// 抑制误判
        /// </summary>
        private string maintenceText;
        public string MaintenceText
        {
            get { return maintenceText; }
            set
            {
                maintenceText = value;
                OnPropertyChanged("MaintenceText");
            }
        }

        /// <summary>
        /// 服务器地址
        /// </summary>
        private string addressLabel;
        public string AddressLabel
        {
            get { return addressLabel; }
            set
            {
                addressLabel = value;
                // The label is also copied into slot 1 of TabControlErrorTitleList. That list must
                // already hold at least two entries when InitLanguageByPage runs, or this setter
                // throws.
                TabControlErrorTitleList[1] = addressLabel;
                OnPropertyChanged("AddressLabel");
            }
        }

        /// <summary>
        /// 服务器地址Tip
        /// </summary>
        private string addressTip;
        public string AddressTip
        {
            get { return addressTip; }
            set
            {
                addressTip = value;
                OnPropertyChanged("AddressTip");
            }
        }

        /// <summary>
        /// 通知1
        /// </summary>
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

        /// <summary>
        /// 通知2
        /// </summary>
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

        /// <summary>
        /// 通知3
        /// </summary>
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

        /// <summary>
        /// 通知4
        /// </summary>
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
        /// 是否显示通知1变更标识
        /// </summary>
        private bool isNotifyModify1;

        /// <summary>
        /// Like the other three flags, the setter raises PropertyChanged even when the value is
        /// unchanged. DeletedRefreshPageInfo sets it false and then true so anything bound to it
        /// sees a transition to true after a reset.
        /// </summary>
        public bool IsNotifyModify1
        {
            get { return isNotifyModify1; }
            set
            {
                isNotifyModify1 = value;
                OnPropertyChanged("IsNotifyModify1");
            }
        }

        /// <summary>
        /// 是否显示通知2变更标识
        /// </summary>
        private bool isNotifyModify2;

        public bool IsNotifyModify2
        {
            get { return isNotifyModify2; }
            set
            {
                isNotifyModify2 = value;
                OnPropertyChanged("IsNotifyModify2");
            }
        }

        /// <summary>
        /// 是否显示通知3变更标识
        /// </summary>
        private bool isNotifyModify3;

        public bool IsNotifyModify3
        {
            get { return isNotifyModify3; }
            set
            {
                isNotifyModify3 = value;
                OnPropertyChanged("IsNotifyModify3");
            }
        }

        /// <summary>
        /// 是否显示通知4变更标识
        /// </summary>
        private bool isNotifyModify4;

        public bool IsNotifyModify4
        {
            get { return isNotifyModify4; }
            set
            {
                isNotifyModify4 = value;
                OnPropertyChanged("IsNotifyModify4");
            }
        }

        /// <summary>
        /// 下拉列表Selector
        /// </summary>
        public int NotifySelectedTabIndex
        {
            // Starts at -1 and is set to 0 when the page loads. Values 0 to 3 stand for
            // notifications 1 to 4 in DeletedRefreshPageInfo, and the same number is cast straight
            // to TabItemT in HttpDeleteCommandProcess, so the two numberings must line up.
            get { return notifySelectedTabIndex; }
            set
            {
                notifySelectedTabIndex = value;
                OnPropertyChanged("NotifySelectedTabIndex");
            }
        }

        /// <summary>
        ///  通知删除Command
        /// </summary>
        public ExpandDelegateCommand NotifyDeleteCommand { get; set; }

        /// <summary>
        /// 公共设置
        /// </summary>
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

        /// <summary>
        /// MQTT异常通知
        /// </summary>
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

        /// <summary>
        /// 设置MQTT异常通知前往MQTT设置画面
        /// </summary>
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

        /// <summary>
        /// 请另外在[与摄像机连携]
        /// </summary>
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
        /// <summary>
        /// 联动模式
        /// </summary>
        private KeyValuePair<int, string>? interlockModeSelectedItem;
        /// <summary>
        /// Its Key is cast to EnableT in CameraModifyHttpProcess. When nothing is selected (null),
        /// that method treats the interlock mode as Off.
        /// </summary>
        public KeyValuePair<int, string>? InterlockModeSelectedItem
        {
            get { return interlockModeSelectedItem; }
            set
            {
                interlockModeSelectedItem = value;
                OnPropertyChanged("InterlockModeSelectedItem");
            }
        }
        #endregion

        #region override
        /// <summary>
        /// 构造函数
        /// </summary>
        public AI_StatusChangeDetDetailSettingViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            // The drawing helper is set up first and the labels second. SpecialProcessFuncDic is
            // built last, and it only holds entries for parameters CgiParamMgr reports as
            // supported. InitLanguageByPage is the overridden version, so it also fills
            // TabControlErrorTitleList through the AddressLabel setter.
            InitDrawGraphicsExtHelper();
            InitLanguageByPage();
            SpecialProcessFuncDic = GetSpecialProcessFuncDic();
        }

        /// <summary>
        /// 初始化页面上的Command
        /// </summary>
        public override void InitCommandByPage()
        {
            // Four commands are wired here: NotifyDelete runs through the progress-window
            // workflow, HttpDeleteCommandProcess posts the reset directly, and the other two open
            // the maintenance window or switch pages.
            NotifyDeleteCommand = new ExpandDelegateCommand(NotifyDelete);
            HttpDeleteCommand = new DelegateCommand(HttpDeleteCommandProcess);
            ShowMaintenceClickCommand = new DelegateCommand(ShowMaintenceClickCommandProcess);
            ChangePageCmd = new DelegateCommand(ChangePageCmdProcess);
        }

        /// <summary>
        /// 初始化语言资源
        /// </summary>
        public override void InitLanguageByPage()
        {
            // The base labels are set before the page-specific ones. Each string is fetched by
            // numeric resource id from CommonFunc.GetLanguageStr.
            base.InitLanguageByPage();
            CameraSettingTitleLabel = CommonFunc.GetLanguageStr(86607);
            AddressLabel = CommonFunc.GetLanguageStr(86635);
            AddressTip = CommonFunc.GetLanguageStr(85161);
            Notify1Label = CommonFunc.GetLanguageStr(60209);
            Notify2Label = CommonFunc.GetLanguageStr(60210);
            Notify3Label = CommonFunc.GetLanguageStr(60211);
            Notify4Label = CommonFunc.GetLanguageStr(60212);
            AreaCommonLabel = CommonFunc.GetLanguageStr(84832);
            MaintenceText = CommonFunc.GetLanguageStr(60124);
            ShowBtnContent = CommonFunc.GetLanguageStr(82322);
            MqttNotifyText = CommonFunc.GetLanguageStr(85600);
            MqttNotifyLinkButtonSettingLabel = CommonFunc.GetLanguageStr(85602);
            MqttNotifyLinkButtonTip = CommonFunc.GetLanguageStr(85612);
        }

        /// <summary>
        /// 初始化页面控件值
        /// </summary>
        public override void InitInfoByCameraData()
        {
            try
            {
                base.InitInfoByCameraData();
                // Setting false and then true forces a change from false to true, so bindings on
                // IsAllModify react even if it was already true. Any exception from the base load
                // is logged and swallowed rather than rethrown.
                IsAllModify = false;
                IsAllModify = true;
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 页面初始化处理
        /// </summary>
        public override void LoadedProcessByPage(object obj)
        {
            // The first notification tab is selected before the base load runs, so any reset
            // triggered afterwards targets notification 1 until the user picks another.
            NotifySelectedTabIndex = 0;
            base.LoadedProcessByPage(obj);
        }

        /// <summary>
        /// 从摄像机获取信息并按照当前获取的内容重绘区域
        /// </summary>
        public override void LoadedProcessByPageGetCameraData(string installId)
        {
            base.LoadedProcessByPageGetCameraData(installId);
            // The drawing helper is rebuilt after the base has fetched camera data and before both
            // redraws, which then draw the detection and learning areas from the freshly loaded
            // values.
            InitDrawGraphicsExtHelper();
            ReDrawDetArea();
            ReDrawLearningArea();
        }

        /// <summary>
        /// 获取页面上的Tab控件错误提示信息
        /// </summary>
        /// <param name="tabId"></param>
        /// <returns></returns>
        public override int GetTabControlErrMsgId(int tabId)
        {
            // Every tab gets the same error message id; tabId is not consulted.
            return 63520;
        }

        /// <summary>
        ///  通知列表删除处理
        /// </summary>
        /// <param name="area"></param>
        /// <param name="par"></param>
        public override void EditParameter(DrawAreaT area, ref Dictionary<CgiReqT, string> par)
        {
            TabItemT selectedIndex;
            // The area id picks the notification to reset: AreaId1 through AreaId4 map to
            // TabIndex1 through TabIndex4. Any other area falls to TabIndexAll, which resets all
            // four notifications.
            switch (area)
            {
                case DrawAreaT.AreaId1:
                    selectedIndex = TabItemT.TabIndex1;
                    break;
                case DrawAreaT.AreaId2:
                    selectedIndex = TabItemT.TabIndex2;
                    break;
                case DrawAreaT.AreaId3:
                    selectedIndex = TabItemT.TabIndex3;
                    break;
                case DrawAreaT.AreaId4:
                    selectedIndex = TabItemT.TabIndex4;
                    break;
                default:
                    selectedIndex = TabItemT.TabIndexAll;
                    break;
            }
            // Each chosen CGI is paired with its default value and merged into par. For AreaId2,
            // eight entries are added, from StatusChangeDet_notify2 to StatusChangeDet_odpass2.
            // par.Add throws if par already holds any of those keys.
            List<CgiReqT> deleteCgiList = GetDeleteCgiList(selectedIndex);
            Dictionary<CgiReqT, string> deleteList = GetDeleteCgiDefaultValue(deleteCgiList);
            foreach (var item in deleteList)
            {
                par.Add(item.Key, item.Value);
            }
        }

        /// <summary>
        /// 删除后处理
        /// </summary>
        public override void DeletePostProcess(List<Dictionary<CgiReqT, string>> cgiAndVal, ref string command, ref Dictionary<string, string> commandParameter)
        {
            // With no usable entries, command is left exactly as the caller passed it in.
            if (cgiAndVal == null || cgiAndVal[0] == null || cgiAndVal[0].Count == 0)
            {
                return;
            }
            // The HTTP command is taken from the first CGI key of the first dictionary only. The
            // rest of the keys are assumed to share the same command.
            command = CgiParamMgr.HttpCommand(cgiAndVal[0].FirstOrDefault().Key);
        }

        /// <summary>
        /// 根据页面上的设定获取当前要变更的参数信息插入到Dic中返回
        /// 相机构造Http发送的Cgi指令,通过http发送至相机
        /// </summary>
        private async void HttpDeleteCommandProcess(object obj)
        {
            TabItemT selectedIndex;
            // A missing selection, or one whose Key is 0, resets just the notification on the
            // current tab. Any other selection resets all four notifications.
            if (!DeleteListSelectedItem.HasValue || DeleteListSelectedItem.Value.Key == 0)
            {
                selectedIndex = (TabItemT)NotifySelectedTabIndex;
            }
            else
            {
                selectedIndex = TabItemT.TabIndexAll;
            }
            List<CgiReqT> deleteCgiList = GetDeleteCgiList(selectedIndex);
            // The post body is "appMethod"="set" plus one SetKey/default pair per CGI. That is 9
            // keys for a single notification (8 + 1) and 33 for all four (32 + 1).
            Dictionary<string, string> changedDic = GetDeleteDefaultValue(deleteCgiList);
            // The progress window is opened on the UI thread through the dispatcher, before the
            // blocking HTTP post starts on a worker thread.
            Application.Current.Dispatcher.Invoke(() =>
            {
                Window window = GetEnlargeThumbnailViewMode().EnlargeWindow;
                ProgressWindowHelper.OpenProcessWindow(this, window, CommonFunc.GetLanguageStr(60560));
            });
            var ret = string.Empty;
            Task task = Task.Run(() =>
            {
                Dictionary<string, string> postData = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(changedDic, false);
                // HttpPost returns one response per posted dictionary; only the first is kept,
                // because a single dictionary is sent.
                ret = HttpHelper.HttpPost("adam.cgi", postData)[0];
            });
            await task;
            ProgressWindowHelper.CloseProcessWindow();
            var isWarn = false;
            // On a failed response code, the error text and warning flag come from GetErrorMsg and
            // are reported if a callback exists. The method then returns without reloading camera
            // data.
            if (!HttpHelper.IsResponseCode(ret))
            {
                if (null != UpdateInfoAction)
                {
                    string errMsg = string.Empty;
                    errMsg = GetErrorMsg(ret, ref isWarn);
                    UpdateInfoAction.Invoke(errMsg, isWarn);
                }
                return;
            }
            // On success, the camera data is reloaded before the status is reported, and
            // IsAllModify is set false then true so the page rebinds to the new values.
            GetAiStatusChangeData();
            UpdateInfoAction.Invoke(CommonFunc.GetErrorMsg<HttpStatusCodeT>(ret), true);
            IsAllModify = false;
            IsAllModify = true;
            await task;
        }

        /// <summary>
        /// 执行事件是否显示进度窗口
        /// </summary>
        /// <returns></returns>
        public override bool NeedShowProgressWindow()
        {
            // The confirmation shown depends on ProgressType, so callers must set ProgressType
            // first. NotifyDelete asks a Yes/No question and InitializeData asks OK/Cancel; any
            // other type proceeds without asking.
            if (ProgressType == ProgressTypeT.NotifyDelete)
            {
                //确认是否要删除通知的初始设定?
                var result = EnlargeThumbnailViewModel.EnlargeWindow.ShowMessageWindow(new List<object> { 60602 }, MessageBoxButton.YesNo, MessageIconT.Info);
                if (result != MessageBoxResult.Yes)
                {
                    return false;
                }
            }
            else if (ProgressType == ProgressTypeT.InitializeData)
            {
                var result = EnlargeThumbnailViewModel.EnlargeWindow.ShowMessageWindow(new List<object> { 85102 }, MessageBoxButton.OKCancel, MessageIconT.Info);
                if (result != MessageBoxResult.OK)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 删除后刷新对应页面
        /// </summary>
        public override void DeletedRefreshPageInfo()
        {
            // Mirrors the choice in HttpDeleteCommandProcess. With no selection or Key 0, only the
            // flag for the current tab (0 to 3) is set false then true, and any other index
            // refreshes nothing. Otherwise all four flags are refreshed.
            if (!DeleteListSelectedItem.HasValue || DeleteListSelectedItem.Value.Key == 0)
            {
                switch (NotifySelectedTabIndex)
                {
                    case 0:
                        IsNotifyModify1 = false;
                        IsNotifyModify1 = true;
                        break;
                    case 1:
                        IsNotifyModify2 = false;
                        IsNotifyModify2 = true;
                        break;
                    case 2:
                        IsNotifyModify3 = false;
                        IsNotifyModify3 = true;
                        break;
                    case 3:
                        IsNotifyModify4 = false;
                        IsNotifyModify4 = true;
                        break;
                    default:
                        break;
                }
            }
            else
            {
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
        /// 获取全部的CGI请求指令集合
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Lists every parameter the page reads from the camera. For each notification,
            // interval comes after the user and password here, while in NotifyCgiDic it comes
            // before the port.
            return new List<CgiReqT>()
            {
                CgiReqT.StatusChangeDet_Illuminance_Interlock_Mode,
                CgiReqT.StatusChangeDet_Illuminance_Threshold,
                CgiReqT.StatusChangeDet_Bw_Mode,
                CgiReqT.StatusChangeDet_Not_Notify_Human_Mode,
                CgiReqT.StatusChangeDet_Thresh_Head,
                CgiReqT.StatusChangeDet_Thresh_Body,
                CgiReqT.StatusChangeDet_Anomaly_Alarm_Notification_Timing,

                CgiReqT.StatusChangeDet_notify1,
                CgiReqT.StatusChangeDet_odaddr1,
                CgiReqT.StatusChangeDet_odpath1,
                CgiReqT.StatusChangeDet_ssl1,
                CgiReqT.StatusChangeDet_odport1,
                CgiReqT.StatusChangeDet_odusr1,
                CgiReqT.StatusChangeDet_odpass1,
                CgiReqT.StatusChangeDet_interval1,
                CgiReqT.StatusChangeDet_notify2,
                CgiReqT.StatusChangeDet_odaddr2,
                CgiReqT.StatusChangeDet_odpath2,
                CgiReqT.StatusChangeDet_ssl2,
                CgiReqT.StatusChangeDet_odport2,
                CgiReqT.StatusChangeDet_odusr2,
                CgiReqT.StatusChangeDet_odpass2,
                CgiReqT.StatusChangeDet_interval2,
                CgiReqT.StatusChangeDet_notify3,
                CgiReqT.StatusChangeDet_odaddr3,
                CgiReqT.StatusChangeDet_odpath3,
                CgiReqT.StatusChangeDet_ssl3,
                CgiReqT.StatusChangeDet_odport3,
                CgiReqT.StatusChangeDet_odusr3,
                CgiReqT.StatusChangeDet_odpass3,
                CgiReqT.StatusChangeDet_interval3,
                CgiReqT.StatusChangeDet_notify4,
                CgiReqT.StatusChangeDet_odaddr4,
                CgiReqT.StatusChangeDet_odpath4,
                CgiReqT.StatusChangeDet_ssl4,
                CgiReqT.StatusChangeDet_odport4,
                CgiReqT.StatusChangeDet_odusr4,
                CgiReqT.StatusChangeDet_odpass4,
                CgiReqT.StatusChangeDet_interval4,
                CgiReqT.StatusChangeDet_Mqtt_notify_alarm,
                CgiReqT.StatusChangeDet_Mqtt_topic_alarm,
                CgiReqT.StatusChangeDet_Mqtt_qos_alarm,
                CgiReqT.StatusChangeDet_Mqtt_retain_alarm,
                CgiReqT.StatusChangeDet_Add_Vertex_Info
            };
        }

        /// <summary>
        /// 向摄像机构造与发送变更设置Http信息
        /// </summary>
        public override string CameraModifyHttpProcess(Dictionary<string, string> changedDic)
        {
            // res starts as a success code, but it is always overwritten by the adam.cgi post
            // result.
            var res = "200";
            //自动曝光
            var autoExpEnable = EnableT.Off;
            if (InterlockModeSelectedItem != null)
            {
                // autoExpEnable is the interlock mode the user has selected now.
                // autoExpEnableCheck is the value CgiParamMgr holds for the same parameter before
                // this post, and comparing the two detects a switch from Off to On.
                autoExpEnable = (EnableT)InterlockModeSelectedItem.Value.Key;
            }
            EnableT? autoExpEnableCheck = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.StatusChangeDet_Illuminance_Interlock_Mode);
            Dictionary<string, string> checkDic = new Dictionary<string, string>();
            foreach (var item in changedDic)
            {
                var val = item.Value;
                // Only the user and password values of the four notifications are encrypted, using
                // CommonFunc.ChkUserEncryption with the value's own length. Every other value is
                // copied into checkDic unchanged.
                if (item.Key == CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_odusr1).GetParam
                    || item.Key == CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_odpass1).GetParam
                    || item.Key == CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_odusr2).GetParam
                    || item.Key == CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_odpass2).GetParam
                    || item.Key == CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_odusr3).GetParam
                    || item.Key == CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_odpass3).GetParam
                    || item.Key == CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_odusr4).GetParam
                    || item.Key == CgiParamMgr.GetCgiParamModel(CgiReqT.StatusChangeDet_odpass4).GetParam)
                {
                    val = CommonFunc.ChkUserEncryption(val, "YOUR_ENCRYPT_KEY", val.Length);
                }
                checkDic.Add(item.Key, val);
            }
            // changedDic must not already contain "appMethod", or this Add throws.
            checkDic.Add("appMethod", "set");

            //当由当前页面进行设定值时针对特殊cgi做特殊处理
            Dictionary<string, string> once = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(changedDic, false);
            // Two dictionaries are posted in one call: the values prepared by
            // HttpPrepareDataHelper, and checkDic with the encrypted credentials. Only the first
            // response decides success.
            res = HttpHelper.HttpPost("adam.cgi", new Dictionary<string, string>[]{ once, checkDic})[0];
            if(HttpHelper.IsResponseCode(res))
            {
                // The image-adjust prompt appears only when the post succeeded and the interlock
                // mode went from Off to On. It runs on the UI thread, and choosing OK sends a
                // second post whose result replaces res.
                if (autoExpEnableCheck.HasValue && autoExpEnableCheck.Value == EnableT.Off && autoExpEnable == EnableT.On)
                {
                    Application.Current.Dispatcher.Invoke(() =>
                    {
                        var result = GetEnlargeThumbnailViewMode().EnlargeWindow.ShowMessageWindow(new List<object> { CommonFunc.GetLanguageStr(86638) }, MessageBoxButton.OKCancel, MessageIconT.Info);
                        if (result == MessageBoxResult.OK)
                        {
                            res = HttpHelper.HttpPost("image_adjust", new Dictionary<string, string>() { { "slowshutter", "1_30" }, { "agc", "6" } })[0];
                        }
                    });
                }
                // The camera data is reloaded only if every post so far succeeded, and the
                // reload's result becomes the return value. If the user cancels the prompt, res
                // stays at the adam.cgi result.
                if(HttpHelper.IsResponseCode(res))
                {
                    res = GetAiStatusChangeData();
                }
            }
            return res;
        }
        #endregion

        #region 函数
        /// <summary>
        /// 获取删除的CgiList
        /// </summary>
        /// <param name="selectedIndex"></param>
        /// <returns></returns>
        private List<CgiReqT> GetDeleteCgiList(TabItemT selectedIndex = TabItemT.TabIndexAll)
        {
            var deleteCgiList = new List<CgiReqT>();
            // For TabIndexAll, the four lists are concatenated from TabIndex1 to TabIndex4, giving
            // 32 CGIs. This relies on those four enum members being consecutive.
            if (TabItemT.TabIndexAll == selectedIndex)
            {
                for (var index = TabItemT.TabIndex1; index <= TabItemT.TabIndex4; index++)
                {
                    deleteCgiList.AddRange(NotifyCgiDic[index]);
                }
            }
            else
            {
                // For a single tab, the list stored in NotifyCgiDic is returned as-is, so any
                // change a caller makes to it alters the table itself.
                deleteCgiList = NotifyCgiDic[selectedIndex];
            }
            return deleteCgiList;
        }

        /// <summary>
        /// 跳转页面处理
        /// </summary>
        private void ChangePageCmdProcess(object obj)
        {
            try
            {
                // obj's text is resolved to a page type. An unknown name yields null and nothing
                // happens; a null obj throws inside the try, and the exception is logged.
                Type type = CommonResource.GetTypeByName(obj.ToString());
                if (type != null)
                {
                    SubItem model = GetSubItemByType(type, GetEnlargeThumbnailViewMode());
                    GetEnlargeThumbnailViewMode().ChangePageProcess(model, false);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 删除指定的通知的设定信息
        /// </summary>
        private void NotifyDelete(object obj)
        {
            try
            {
                // Anything that is not a ComboBoxElement is ignored.
                if (obj as ComboBoxElement == null)
                {
                    return;
                }
                // ProgressType must be set before NeedShowProgressWindow, because that method
                // chooses its confirmation dialog from it.
                ProgressType = ProgressTypeT.NotifyDelete;
                if (NeedShowProgressWindow())
                {
                    // The combo element is stored as input for DetectionAreaClearDoWork, which
                    // then runs inside the progress window with DetectionAreaClearCompleted as its
                    // completion step.
                    ProgressDoWorkerInputParams(obj);
                    ProgressWindowHelper.ShowProgressWindowOpened(DetectionAreaClearDoWork, DetectionAreaClearCompleted, GetEnlargeThumbnailViewMode(), CommonFunc.GetLanguageStr(60560), true, null);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        /// <summary>
        /// 获取删除对象要设定内容初期值
        /// </summary>
        private Dictionary<string, string> GetDeleteDefaultValue(List<CgiReqT> deleteCgiList)
        {
            // The "appMethod"="set" entry goes first, and each CGI's SetKey is paired with its
            // default value. A duplicate CGI in the list would make Add throw.
            var keyAndValue = new Dictionary<string, string>();
            keyAndValue.Add("appMethod", "set");
            foreach (var item in deleteCgiList)
            {
                keyAndValue.Add(CgiParamMgr.SetKey(item), CgiParamMgr.GetDefValue(item));
            }
            return keyAndValue;
        }

        /// <summary>
        /// 获取删除对象要设定内容初期值
        /// </summary>
        private Dictionary<CgiReqT, string> GetDeleteCgiDefaultValue(List<CgiReqT> deleteCgiList)
        {
            // Same default lookup as GetDeleteDefaultValue, but the dictionary is keyed by CgiReqT
            // and has no appMethod entry. This is the form EditParameter merges into par.
            var keyAndValue = new Dictionary<CgiReqT, string>();
            foreach (var item in deleteCgiList)
            {
                keyAndValue.Add(item, CgiParamMgr.GetDefValue(item));
            }
            return keyAndValue;
        }

        /// <summary>
        /// 获取当前列表的特殊处理
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, Func<string, string>> GetSpecialProcessFuncDic()
        {
            Dictionary<string, Func<string, string>> keyAndFunc = new Dictionary<string, Func<string, string>>();
            // Only CommonSet user and password parameters that CgiParamMgr reports as supported
            // get an entry, each keyed by its GetKey string and mapped to EncryptionFunc.
            foreach (var item in SpecialProcessCgiList.FindAll(c => CgiParamMgr.IsSupport(c)))
            {
                keyAndFunc.Add(CgiParamMgr.GetKey(item), EncryptionFunc);
            }
            return keyAndFunc;
        }

        /// <summary>
        /// 加密
        /// </summary>
        /// <returns></returns>
        private string EncryptionFunc(string value)
        {
            // Null or empty values are returned unchanged; anything else is encrypted with the
            // same call CameraModifyHttpProcess uses for credentials.
            if (!string.IsNullOrEmpty(value))
            {
                return CommonFunc.ChkUserEncryption(value, "YOUR_ENCRYPT_KEY", value.Length);
            }
            return value;
        }

        /// <summary>
        /// 显示维护状态画面
        /// </summary>
        /// <param name="obj"></param>
        private void ShowMaintenceClickCommandProcess(object obj)
        {
            try
            {
                // The base page-load processing runs first. The maintenance window is then shown
                // modally, owned by the enlarge window, and this call blocks until the window
                // closes.
                base.LoadedProcessByPage(obj);
                Window window = new AI_StatusChangeDet_MaintenceWindow(new AI_StatusChangeDet_MaintenceWindowViewModel(GetEnlargeThumbnailViewMode(), UpdateInfoAction)
                {
                    FontSizeType = CameraParamDatas.GetFontSizeType()
                });
                window.Owner = GetEnlargeThumbnailViewMode().EnlargeWindow;
                window.ShowDialog();
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }
        #endregion
    }
}
