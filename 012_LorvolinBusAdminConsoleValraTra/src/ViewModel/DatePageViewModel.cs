/*
 * Backs the camera date and time settings page: bindable properties hold the displayed values, and
 * overrides of the base view-model hooks choose which CGI requests the page reads and sends.
 * Before a submit, IsCanSubmitToCamera may first send the NTP parameters as a separate request
 * through PostNtpMessage. It then rejects a daylight-saving range whose start and end resolve to
 * the same month, weekday and week. The m_IsPostNtpMessage flag is shared by AddChangedDic and
 * CameraModifyResultProcess, so NTP values go only into that separate request and its result is
 * judged by IsAllChangedSuccess. IsSetValueChangedSuccess checks an NTP-driven time set by
 * comparing the camera clock with the PC clock.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Threading;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    public class DatePageViewModel : BaseViewModel
    {
        private string dateTitleLabel;
        /// <summary>
        /// dateTitleLabel
        /// </summary>
        public string DateTitleLabel
        {
            get { return dateTitleLabel; }
            set
            {
                dateTitleLabel = value;
                OnPropertyChanged("DateTitleLabel");
            }
        }
        private string ntpTitleLabel;
        /// <summary>
        /// ntpTitleLabel
        /// </summary>
        public string NtpTitleLabel
        {
            get { return ntpTitleLabel; }
            set
            {
                ntpTitleLabel = value;
                OnPropertyChanged("NtpTitleLabel");
            }
        }
        private string startTimeTitleLabel;
        /// <summary>
        /// startTimeTitleLabel
        /// </summary>
        public string StartTimeTitleLabel
        {
            get { return startTimeTitleLabel; }
            set
            {
                startTimeTitleLabel = value;
                OnPropertyChanged("StartTimeTitleLabel");
            }
        }
        private string endTimeTitleLabel;
        /// <summary>
        /// endTimeTitleLabel
        /// </summary>
        public string EndTimeTitleLabel
        {
            get { return endTimeTitleLabel; }
            set
            {
                endTimeTitleLabel = value;
                OnPropertyChanged("EndTimeTitleLabel");
            }
        }
        /// <summary>
        /// True only while PostNtpMessage runs; AddChangedDic and CameraModifyResultProcess read it
        /// to switch into NTP-only behaviour, and PostNtpMessage resets it to false afterwards.
        /// </summary>
        private bool m_IsPostNtpMessage = false;
        private KeyValuePair<int, string>? displayFormat;
        public KeyValuePair<int, string>? DisplayFormat
        {
            get { return displayFormat; }
            set
            {
                displayFormat = value;
                // The format string is rebuilt before the change is raised, so a binding that
                // reacts to DisplayFormat already sees the matching DateTimeFormat.
                SetDisplayFormat();
                OnPropertyChanged("DisplayFormat");
            }
        }

        private KeyValuePair<int, string>? timeDisplay;
        public KeyValuePair<int, string>? TimeDisplay
        {
            get { return timeDisplay; }
            set
            {
                timeDisplay = value;
                if (timeDisplay != null)
                {
                    // Only the 12-hour and 24-hour keys change TimeIs24Hour; a null selection or
                    // any other key leaves the previous clock mode in place.
                    switch (timeDisplay.Value.Key)
                    {
                        case (int)TimeDispT.TimeDisp_12:
                            this.TimeIs24Hour = false;
                            break;
                        case (int)TimeDispT.TimeDisp_24:
                            this.TimeIs24Hour = true;
                            break;
                        default:
                            break;
                    }
                }
                OnPropertyChanged("TimeDisplay");
            }
        }

        private string timeDisplayCheckFlag;
        public string TimeDisplayCheckFlag
        {
            get { return timeDisplayCheckFlag; }
            set
            {
                timeDisplayCheckFlag = value;
                OnPropertyChanged("TimeDisplayCheckFlag");
            }
        }

        private string timeCheckedText;
        public string TimeCheckedText
        {
            get { return timeCheckedText; }
            set
            {
                timeCheckedText = value;
                OnPropertyChanged("TimeCheckedText");
            }
        }

        private string timeUnCheckedText;
        public string TimeUnCheckedText
        {
            get { return timeUnCheckedText; }
            set
            {
                timeUnCheckedText = value;
                OnPropertyChanged("TimeUnCheckedText");
            }
        }

        private KeyValuePair<int, string>? summerTime;
        public KeyValuePair<int, string>? SummerTime
        {
            get { return summerTime; }
            set
            {
                summerTime = value;
                OnPropertyChanged("SummerTime");
            }
        }

        private DateTime date;
        public DateTime Date
        {
            get { return date; }
            set
            {
                date = value;
                OnPropertyChanged("Date");
            }
        }

        private bool timeIs24Hour;
        public bool TimeIs24Hour
        {
            get { return timeIs24Hour; }
            set
            {
                timeIs24Hour = value;
                OnPropertyChanged("TimeIs24Hour");
            }
        }

        private bool isSetToCamera;
        public bool IsSetToCamera
        {
            get { return isSetToCamera; }
            set
            {
                isSetToCamera = value;
                OnPropertyChanged("IsSetToCamera");
            }
        }

        private string dateTimeFormat;
        public string DateTimeFormat
        {
            get { return dateTimeFormat; }
            set
            {
                dateTimeFormat = value;
                OnPropertyChanged("DateTimeFormat");
            }
        }

        private bool timeAdjust;
        public bool TimeAdjust
        {
            get { return timeAdjust; }
            set
            {
                timeAdjust = value;
                OnPropertyChanged("TimeAdjust");
            }
        }

        private string timeonoffDisplayLabel;
        public string TimeonoffDisplayLabel
        {
            get { return timeonoffDisplayLabel; }
            set
            {
                timeonoffDisplayLabel = value;
                OnPropertyChanged("TimeonoffDisplayLabel");
            }
        }

        private KeyValuePair<int, string>? timeonoffDisplay;
        public KeyValuePair<int, string>? TimeonoffDisplay
        {
            get { return timeonoffDisplay; }
            set
            {
                timeonoffDisplay = value;
                // The enabled state is recomputed on every assignment, passing the off key as the
                // value list GetEnable is given, so the dependent control follows the current
                // selection.
                TimeonoffDisplayEnabled = GetEnable(TimeonoffDisplay, new List<int>() { (int)TimeDispT.off });
                OnPropertyChanged("TimeonoffDisplay");
            }
        }

        private bool timeonoffDisplayEnabled;
        public bool TimeonoffDisplayEnabled
        {
            get { return timeonoffDisplayEnabled; }
            set
            {
                timeonoffDisplayEnabled = value;
                OnPropertyChanged("TimeonoffDisplayEnabled");
            }
        }

        private bool isPCTimeToCamera;
        public bool IsPCTimeToCamera
        {
            get { return isPCTimeToCamera; }
            set
            {
                isPCTimeToCamera = value;
                OnPropertyChanged("IsPCTimeToCamera");
            }
        }

        /// <summary>
        /// Start/end request pairs compared by IsErrorSameSummerTimeChecked, in this order: month,
        /// weekday, week. The week pair must stay last, because its check needs the month and
        /// weekday keys stored by the earlier pairs.
        /// </summary>
        private List<Tuple<CgiReqT, CgiReqT>> m_SameSummerTimeCgiReqCheckList = new List<Tuple<CgiReqT, CgiReqT>>()
        {
            new Tuple<CgiReqT, CgiReqT>(CgiReqT.Start_month, CgiReqT.End_month),
            new Tuple<CgiReqT, CgiReqT>(CgiReqT.Start_dotw, CgiReqT.End_dotw),
            new Tuple<CgiReqT, CgiReqT>(CgiReqT.Start_week, CgiReqT.End_week),
        };

        /// <summary>
        /// The four NTP requests; they are left out of the normal submit dictionary and sent only
        /// in the separate request built by PostNtpMessage.
        /// </summary>
        private List<CgiReqT> m_NTPList = new List<CgiReqT>()
        {
            CgiReqT.Ntp_addr_dhcp, CgiReqT.Ntp_addr, CgiReqT.Ntp_port, CgiReqT.Ntp_interval
        };

        /// <summary>
        /// Week attributes by key; IsErrorSameSummerTimeChecked matches a submitted week string
        /// against each attribute's Value to recover the numeric week key.
        /// </summary>
        private static Dictionary<int, EnumAttribute> m_WeekCntDic =
            CommonResource.GetEnumAttributeByType(typeof(STimeWeekT), true);

        /// <summary>
        /// Day of month used to build the first day of the daylight-saving start month.
        /// </summary>
        private const int INT_DATE_TIME_1 = 1;
        /// <summary>
        /// Four full weeks; the days of a month beyond this count are the only ones on which a
        /// weekday can occur a fifth time.
        /// </summary>
        private const int INT_DATE_TIME_28 = 28;

        /// <summary>
        /// DatePageViewModel
        /// </summary>
        /// <param name="enlargeThumbnailViewModel"></param>
        /// <param name="setUpdateInfo"></param>
        public DatePageViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel, Action<string, bool> setUpdateInfo)
            : base(enlargeThumbnailViewModel, setUpdateInfo)
        {
            
        }

        /// <summary>
        /// 初始化當前界面的按键事件
        /// </summary>
        public override void InitCommandByPage()
        {
            
        }

        /// <summary>
        /// 設置默認視窗寬高
        /// </summary>
        /// <param name="obj"></param>
        public override void SetWindowRange(object obj)
        {
            // The page uses a fixed width of 304 and height of 830.
            this.SetViewWidth(304);
            this.SetViewHeight(830);
        }

        /// <summary>
        /// 根據Camera資料來初始化介面
        /// </summary>
        public override void InitInfoByCameraData()
        {
            // Assigning false before true makes the value pass through a change even when it was
            // already true.
            this.IsAllModify = false;            
            this.IsAllModify = true;
        }

        /// <summary>
        /// 初始化界面语言
        /// </summary>
        public override void InitLanguageByPage()
        {
            base.InitLanguageByPage();
            // Labels are looked up by numeric language id after the base labels have been set.
            this.DateTitleLabel = CommonFunc.GetLanguageStr(61100);
            this.NtpTitleLabel = CommonFunc.GetLanguageStr(61233);
            this.StartTimeTitleLabel = CommonFunc.GetLanguageStr(61203);
            this.EndTimeTitleLabel = CommonFunc.GetLanguageStr(61231);
            this.TimeonoffDisplayLabel = CommonFunc.GetLanguageStr(61105);
        }
        

        /// <summary>
        /// 判断是否能提交到camera
        /// </summary>
        /// <returns></returns>
        public override bool IsCanSubmitToCamera(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            List<CgiReqT> checkPostNtpMessage = new List<CgiReqT>()
            {
                CgiReqT.Time_adjust
            };
            // The NTP pre-send is considered only when the Time_adjust request needs checking and
            // time adjustment is on and at least one NTP value differs from the stored camera
            // value.
            if (IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, checkPostNtpMessage))
            {
                if (TimeAdjust)
                {
                    if (IsNtpModify(setToCameraCgiParamModelList))
                    {
                        if (!PostNtpMessage(setToCameraCgiParamModelList))
                        {
                            // A generic HTTP error is reported only when the response code itself
                            // is not a success; if the request went through but a value did not
                            // apply, CameraModifyResultProcess has already reported it.
                            if (!HttpHelper.IsResponseCode(HttpRes))
                            {
                                UpdateInfoAction.Invoke(CommonFunc.GetErrorMsg<HttpStatusCodeT>(HttpRes), false);
                            }
                            return false;
                        }
                    }
                }
            }

            List<CgiReqT> summerTimeCompareList = new List<CgiReqT>()
            {
                CgiReqT.Summer_time, CgiReqT.Start_month, CgiReqT.End_month
            };
            // The daylight-saving range is checked when the summer-time switch or either month is
            // part of this submit.
            if (IsNeedCheckBeforeSubmitToCamera(setToCameraCgiParamModelList, summerTimeCompareList))
            {
                if(IsErrorSameSummerTime(setToCameraCgiParamModelList))
                {
                    CommonFunc.ShowMessageOnlyOKWindow(EnlargeThumbnailViewModel.EnlargeWindow, new List<object>() { 61273 },
                        MessageIconT.Info);
                    return false;
                }
            }

            // Flipping rather than setting true means every accepted submit changes the value and
            // raises a change notification.
            IsSetToCamera = !IsSetToCamera;
            return true;
        }

        /// <summary>
        /// 所有需要發指令的CGI列表
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetCgiReqAllList()
        {
            // Full set of requests the page can send, including Time_adjust and the four NTP
            // requests that PostNtpMessage sends on their own.
            List<CgiReqT> cgiList = new List<CgiReqT>()
            {
                CgiReqT.Display_format,
                CgiReqT.Set_time,
                CgiReqT.Time_display,
                CgiReqT.OSDPOSI,
                CgiReqT.Timezone,
                CgiReqT.Summer_time,
                CgiReqT.Start_month,
                CgiReqT.Start_week,
                CgiReqT.Start_dotw,
                CgiReqT.Start_hour,
                CgiReqT.Start_ampm,
                CgiReqT.End_month,
                CgiReqT.End_week,
                CgiReqT.End_dotw,
                CgiReqT.End_hour,
                CgiReqT.End_ampm,
                CgiReqT.Time_adjust,
                CgiReqT.Ntp_addr_dhcp,
                CgiReqT.Ntp_addr,
                CgiReqT.Ntp_port,
                CgiReqT.Ntp_interval,
                CgiReqT.Time_display_Multi,
                CgiReqT.Time_OnOffDisplay
            };
            return cgiList;
        }

        /// <summary>
        /// 获取显示当前page页面所需的cgi list
        /// </summary>
        /// <returns></returns>
        public override List<CgiReqT> GetShowPageCgiList()
        {
            // A new list is returned, so a caller can change it without altering
            // m_CgiReqCheckList.
            return new List<CgiReqT>(m_CgiReqCheckList);
        }

        /// <summary>
        /// Runs after a modify request: when HttpRes is a success code, the current view model is
        /// passed to CameraDataRes.SetCameraData and its result replaces HttpRes.
        /// </summary>
        public override void CameraModifyResultProcessBefore()
        {
            this.ProgressCompletedExecute = true;
            try
            {
                if (HttpHelper.IsResponseCode(HttpRes))
                {
                    HttpRes = CameraDataRes.SetCameraData(EnlargeThumbnailViewModel.GetCurrentViewModel());
                }
            }
            catch (Exception ex)
            {
                // A failure while reading back clears ProgressCompletedExecute and is only logged,
                // not rethrown.
                this.ProgressCompletedExecute = false;
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// 摄像头修改结果处理
        /// </summary>
        /// <param name="httpRes"></param>
        /// <returns> 設定是否成功 true 成功 false 失敗 </returns>
        public override bool CameraModifyResultProcess(string httpRes, List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool isSuccess;
            // In NTP mode the result is judged by IsAllChangedSuccess over just the NTP items, and
            // an error text from GetErrorMsg is reported only on failure; otherwise the base
            // handling applies.
            if (m_IsPostNtpMessage)
            {
                isSuccess = IsAllChangedSuccess(setToCameraCgiParamModelList);
                if (!isSuccess && UpdateInfoAction != null)
                {
                    string resLanguage = GetErrorMsg(httpRes, ref isSuccess);
                    UpdateInfoAction(resLanguage, isSuccess);
                }
            }
            else
            {
                isSuccess = base.CameraModifyResultProcess(httpRes, setToCameraCgiParamModelList);
            }
            return isSuccess;
        }

        public override void AddChangedDic(CgiParamModel cgiParamModel, Dictionary<string, string> changedDic)
        {
            // Outside PostNtpMessage, NTP requests are dropped here, so the normal submit never
            // carries them a second time.
            if (m_IsPostNtpMessage || !m_NTPList.Contains(cgiParamModel.CgiReq))
            {
                base.AddChangedDic(cgiParamModel, changedDic);
            }
        }

        public override bool IsSetValueChangedSuccess(string valueRet, CgiParamModel item)
        {
            bool isChanged = true;
            try
            {
                if (item.CgiReq == CgiReqT.Set_time)
                {
                    // This branch applies only when Set_time was sent with the NTP-check value;
                    // any other Set_time value is accepted without checking.
                    if (((int)STimeChkNtpT.ChkNtp).ToString().Equals(item.SetValue))
                    {
                        // The reply is split on commas; fewer than six fields means the camera
                        // time cannot be rebuilt, so the item fails.
                        string[] timeArr = valueRet.ToString().Split(',');
                        if(timeArr.Length < 6)
                        {
                            ResetShowErrMessage(item, isChanged);
                            return false;
                        }
                        // Fields 0-2 are joined with slashes as the date and fields 3-5 with
                        // colons as the time before parsing.
                        DateTime setCameraDate = Convert.ToDateTime(timeArr[0] + "/" + timeArr[1] + "/" + timeArr[2] + " " +
                                                            timeArr[3] + ":" + timeArr[4] + ":" + timeArr[5]);
                        DateTime setPCDate = DateTime.Now;
                        // The difference is signed, so only a camera clock more than 5 seconds
                        // ahead of the PC fails; for example 8 seconds ahead fails, while 3
                        // seconds ahead or any amount behind passes.
                        if ((setCameraDate - setPCDate).TotalSeconds > 5)
                        {
                            isChanged = false;
                            ResetShowErrMessage(item, isChanged);
                        }
                        return isChanged;
                    }
                }
                if (item.CgiReq == CgiReqT.Set_time)
                {
                    isChanged = true;
                }
                else
                {
                    isChanged = base.IsSetValueChangedSuccess(valueRet, item);
                }
            }
            catch(Exception ex)
            {
                // A parse failure is only logged, and the method then returns isChanged as it
                // stood, which is true unless it was set false before the throw.
                LogHelper.WriteLog(ex, "");
            }
            return isChanged;
        }

        /// <summary>
        /// 设置界面显示的日期
        /// </summary>
        private void SetDisplayFormat()
        {
            // A null selection or an unknown key keeps the previous DateTimeFormat; the DBM and
            // MBD formats use the abbreviated month name.
            if (DisplayFormat != null)
            {
                switch (DisplayFormat.Value.Key)
                {
                    case (int)SDisplayFormatT.DMY:
                        this.DateTimeFormat = "dd/MM/yyyy";
                        break;
                    case (int)SDisplayFormatT.MDY:
                        this.DateTimeFormat = "MM/dd/yyyy";
                        break;
                    case (int)SDisplayFormatT.DBM:
                        this.DateTimeFormat = "dd/MMM/yyyy";
                        break;
                    case (int)SDisplayFormatT.YMD:
                        this.DateTimeFormat = "yyyy/MM/dd";
                        break;
                    case (int)SDisplayFormatT.MBD:
                        this.DateTimeFormat = "MMM/dd/yyyy";
                        break;
                    default:
                        break;
                }
            }
        }

        private bool IsNtpModify(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // True when any NTP item that is being sent has a SetValue whose text differs from the
            // value CgiParamMgr holds for that request; null models and null values are skipped.
            return setToCameraCgiParamModelList.Any(model =>
            {
                if (model != null && m_NTPList.Contains(model.CgiReq) && model.SetValue != null && IsNeedSendToCamera(model))
                {
                    var strValue = CgiParamMgr.GetStrValue(model.CgiReq, false);
                    if (!model.SetValue.ToString().Equals(strValue))
                    {
                        return true;
                    }
                }
                return false;
            });
        }

        private bool PostNtpMessage(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool isSuccess = true;
            List<CgiParamModel> ntpList =
                setToCameraCgiParamModelList.FindAll(m => m_NTPList.Contains(m.CgiReq) && IsNeedSendToCamera(m));
            if (ntpList.Count > 0)
            {
                Dictionary<string, string> changedDic = new Dictionary<string, string>();
                // The flag must be set before AddChangedDic is called, or AddChangedDic would drop
                // every NTP item.
                m_IsPostNtpMessage = true;
                foreach (var ntpItem in ntpList)
                {
                    AddChangedDic(ntpItem, changedDic);
                }

                HttpRes = CameraModifyHttpProcess(changedDic);
                if(m_IsPostNtpMessage)
                {
                    CameraModifyResultProcessBefore();
                }
                // The result is judged only against ntpList, then the flag is cleared so later
                // calls return to normal behaviour.
                bool ntpRet = CameraModifyResultProcess(HttpRes, ntpList);
                m_IsPostNtpMessage = false;
                if (!ntpRet)
                {
                    isSuccess = false;
                }
            }
            return isSuccess;
        }

        private int GetDateYear()
        {
            // The year is taken from the first comma field of the stored Set_time value when
            // adjustment is on, parsing to 0 if it is not a number; otherwise from the PC clock
            // when PC time is sent, else from the Date picker.
            if (TimeAdjust)
            {
                var value = CgiParamMgr.GetStrValue(CgiReqT.Set_time).ToString().Split(',')[CommonDefine.INT_INDEX_0];
                int year = value.ToTypeDef<int>(0);
                return year;
            }
            else if (IsPCTimeToCamera)
            {
                return DateTime.Now.Year;
            }
            else
            {
                return Date.Year;
            }
        }

        private bool IsErrorSameSummerTime(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            // The range is checked only when daylight saving is switched on; in any other state,
            // including null, it is not an error.
            if (SummerTime != null && SummerTime.Value.Key == (int)STimeCheckT.Checked)
            {
                return IsErrorSameSummerTimeChecked(setToCameraCgiParamModelList);
            }
            return false;
        }

        private bool IsErrorSameSummerTimeChecked(List<CgiParamModel> setToCameraCgiParamModelList)
        {
            bool isError = false;
            int? startMonthKey = null, endMonthKey = null,
                 startWeekKey = null, endWeekKey = null,
                 startDotwKey = null, endDotwKey = null;
            foreach (var cgiTuple in m_SameSummerTimeCgiReqCheckList)
            {
                // The values come from the submit list; a pair with a missing start or end is
                // skipped and leaves isError as it was.
                object startValue =
                    setToCameraCgiParamModelList.FirstOrDefault(m => m.CgiReq == cgiTuple.Item1)?.SetValue;
                object endValue = 
                    setToCameraCgiParamModelList.FirstOrDefault(m => m.CgiReq == cgiTuple.Item2)?.SetValue;
                if (startValue == null || endValue == null)
                {
                    continue;
                }
                // For the month and weekday pairs, start and end differing settles the result as
                // no error and stops the loop; only equal values go on to the week pair.
                if (cgiTuple.Item1 != CgiReqT.Start_week)
                {
                    isError = startValue.Equals(endValue);
                    if (!isError)
                    {
                        break;
                    }
                }
                switch (cgiTuple.Item1)
                {
                    case CgiReqT.Start_month:
                        startMonthKey = startValue.ToString().ToTypeDef<int>(0);
                        endMonthKey = endValue.ToString().ToTypeDef<int>(0);
                        break;

                    case CgiReqT.Start_week:
                        // A week string with no matching attribute gives the default key 0.
                        startWeekKey = m_WeekCntDic.FirstOrDefault(m => m.Value.Value.Equals(startValue.ToString())).Key;
                        endWeekKey = m_WeekCntDic.FirstOrDefault(m => m.Value.Value.Equals(endValue.ToString())).Key;
                        // Equal weeks, after equal month and weekday, mean start and end fall on
                        // the same day; continue ends the loop since the week pair is last.
                        if (startWeekKey.Equals(endWeekKey))
                        {
                            isError = true;
                            continue;
                        }
                        // Week 4 paired with week 5 can still be the same day when the weekday
                        // does not occur a fifth time in the start month, so that case is worked
                        // out from the calendar.
                        if ((startWeekKey == (int)STimeWeekT.STimeWeek_4 && endWeekKey == (int)STimeWeekT.STimeWeek_5) ||
                            (startWeekKey == (int)STimeWeekT.STimeWeek_5 && endWeekKey == (int)STimeWeekT.STimeWeek_4))
                        {
                            if (startMonthKey.HasValue && endMonthKey.HasValue && startWeekKey.HasValue &&
                                endWeekKey.HasValue && startDotwKey.HasValue && endDotwKey.HasValue)
                            {
                                int year = GetDateYear();
                                // A year below 1, such as 0 from an unparsable Set_time field, is
                                // replaced by the current year so the DateTime can be built.
                                if (year < 1)
                                {
                                    year = DateTime.Now.Year;
                                }
                                DateTime date = new DateTime(year, (int)startMonthKey, INT_DATE_TIME_1);
                                // Days past 28 repeat the weekdays of the first days of the month,
                                // so days 1 to (length minus 28) are listed instead: a 31-day
                                // month lists 3 weekdays, a 30-day month 2, and a 28-day February
                                // none.
                                int dayToData = (date.AddMonths(1) - date).Days;
                                List<DayOfWeek> weekInfoList = new List<DayOfWeek>();
                                for (int i = 0; i < dayToData - INT_DATE_TIME_28; i++)
                                {
                                    weekInfoList.Add(date.AddDays(i).DayOfWeek);
                                }
                                // If the chosen weekday is among them it occurs five times and the
                                // two weeks are distinct days; otherwise, as always in a 28-day
                                // February, the range is an error.
                                if (weekInfoList.Contains((DayOfWeek)startDotwKey))
                                {
                                    isError = false;
                                }
                                else
                                {
                                    isError = true;
                                }
                            }
                            continue;
                        }
                        // Any other pair of different weeks is a valid range.
                        isError = false;
                        break;

                    case CgiReqT.Start_dotw:
                        startDotwKey = startValue.ToString().ToTypeDef<int>(0);
                        endDotwKey = endValue.ToString().ToTypeDef<int>(0);
                        break;

                    default:
                        break;
                }
            }
            return isError;
        }
    }
}
