/*
 * Builds the form fields and query strings that the admin console posts to a camera's adam.cgi
 * endpoint for extension applications, then sends some of them through HttpHelper and parses the
 * replies. Every request is assembled by MakePostDataPairs, which fills the methodName,
 * s_appDataType, install-id and s_appData keys; where both are given, a string argument wins over
 * an enum argument. Setting payloads are written as "{{key:value},...}" text, Base64-encoded and
 * URL-encoded before posting. The selected extension app is held in the static CurrentExtAppData,
 * and it supplies the install id whenever a caller passes none. SetEnlargeThumbnailViewModel must
 * run before RefreshCurrentExtAppData, which reads the selected menu item from that view model.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Web;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.ExpandEnums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    ///     HTTP準備データ共通クラス
    /// </summary>
    public static class HttpPrepareDataHelper
    {
        #region 共通

        /// <summary>
        /// Post key for the install id, resolved once through CgiParamMgr when the type
        /// initialises; GetAppInstallId pairs every install-id value with this key.
        /// </summary>
        private static readonly string STR_Install_Id = CgiParamMgr.SetKey(CgiReqT.installid);

        /// <summary>
        /// Full path and query for the getApplicationList call on adam.cgi, exposed for callers
        /// that request by URL rather than by form data.
        /// </summary>
        public static readonly string CGI_BIN_ADAM_CGI_GETAPPLICATIONLIST = "/cgi-bin/adam.cgi?methodName=getApplicationList";

        #endregion

        #region 拡張機能

        //HTTPパラメータデータ定義

        #region Data

        private const string STR_METHOD_NAME = "methodName";
        /// <summary>
        /// Form key for the numeric app data type produced by GetAppDataType.
        /// </summary>
        private const string STR_APP_DATA_TYPE = "s_appDataType";
        /// <summary>
        /// CGI name of the first step of UnistallApplicationByInstallId; adam.cgi is called only
        /// after this request succeeds.
        /// </summary>
        private const string STR_ADDON_UNINSTALL = "addon_uninstall";

        //データ取得
        //HTTP POST
        public const string STR_HTTP_POST = "POST";
        //HTTP GET
        public const string STR_HTTP_GET = "GET";
        //HTTP LOCK
        public const string STR_HTTP_LOCK = "LOCK";
        //start camctrl '/camctrl?res=16&req=updown_ctrl&ctrl=up&preset=normal'
        public const string STR_HTTP_POSITION_START = "camctrl";
        /* HTTPカメラAI・AIスケジュール */
        //カメラのスケジュール1を変更/取得する
        public const string STR_HTTP_SET_EXT1_SCHEDULE = "set_ext1_schedule";
        //カメラのスケジュール2を変更/取得する
        public const string STR_HTTP_SET_EXT2_SCHEDULE = "set_ext2_schedule";
        //カメラのスケジュール3を変更/取得する
        public const string STR_HTTP_SET_EXT3_SCHEDULE = "set_ext3_schedule";
        //カメラのスケジュール4を変更/取得する
        public const string STR_HTTP_SET_EXT4_SCHEDULE = "set_ext4_schedule";
        /* HTTPI/O・アラーム */
        //HTTP I/O接点切替
        public const string STR_HTTP_GET_IO2_ADDRESS = "get_io2?";
        //アラーム出力Reset	/alarm_reset?display=suspend
        public const string STR_HTTP_POST_ALARM_RESET_ADDRESS = "alarm_reset";
        /// <summary>
        /// Key and value of the alarm_reset query, joined as "display=suspend".
        /// </summary>
        public const string STR_HTTP_POST_ALARM_PAR_KEY = "display";
        public const string STR_HTTP_POST_ALARM_PAR_VALUE = "suspend";
        //HTTP I/Oアラーム接点状態
        public const string STR_HTTP_GET_IO2_ALARM = "format=3&mode=monitor&alm_mask=1&interval=15";
        /* Getdata */
        public const string STR_HTTP_GIUID = "giuid";
        /* Setdata */
        public const string STR_HTTP_SCITY = "scity";
        /* adam */
        public const string STR_HTTP_SUNRISE = "isunrisevalue";
        /* adam */
        public const string STR_HTTP_SUNSET = "isunsetvalue";
        /* adam */
        public const string STR_HTTP_SUNVALUE = "isunstatus";
        /* Getinfo */
        public const string STR_HTTP_GIEXTAPPINSTALLID = "giExtAppInstallId";
        /* 公用 */
        public const string STR_HTTP_ADDRESS = "&";
        //リターンステータスコード
        public const string STR_HTTP_RESPONSECODE = "responsecode";
        public const string STR_GET_RANDOMNUM = "get_randomnum";
        public const string STR_HTTP_PAR_REQ = "req";
        /* HTTPアドレス */
        public const string STR_HTTP_CGI_BIN = "/cgi-bin/";
        public const string STR_HTTP_CGI_GETDATA = "getdata";
        public const string STR_HTTP_CGI_SETDATA = "setdata";
        public const string STR_HTTP_CGI_GETINFO = "getinfo";
        /* Appパラメータ */
        public const string STR_APP_DATA = "s_appData";
        public const string STR_HTTP_CGI_GetValueRange = "get_value_range";
        /* HTTPデータの始まる記号 */
        public const string STR_QUESTION = "?";
        /* Adam.cgi */
        public const string STR_HTTP_ADAM = "adam.cgi";
        /* 現在乱数 */
        public const string STR_RANDOMNUM = "Randomnum";
        /* HTMLアドレス画面  */
        public const string STR_HTML_KEY = "HTML_KEY";
        /* VMD */
        public const string STR_VMD_RPT = "sVmdRpt";
        public const string STR_GET_CAPABILITY = "get_capability";
        public const string STR_IMAGE_UPLOAD = "image_upload";
        public const string STR_VMD_REPORT = "vmd_report";
        public const string STR_VMD_REPORT_PAR_UID = "uid";
        /// <summary>
        /// Unlike the key constants beside it, this one is already a complete "name=value" pair, so
        /// callers append it as is; the same holds for the other "connect=" and "kind=" constants
        /// below.
        /// </summary>
        public const string STR_VMD_REPORT_PAR_CON = "connect=keep";
        public const string STR_VMD_REPORT_STOP_PAR_UID = "uid";
        public const string STR_VMD_REPORT_STOP_PAR_CON = "connect=stop";
        public const string STR_PARAMATER_CH = "ch";


        /* Motion Detection */
        public const string STR_SCD_REPORT = "vmd_report";
        public const string STR_SCD_REPORT_UID = "uid";
        public const string STR_SCD_REPORT_CON = "connect=keep";
        public const string STR_SCD_REPORT_KIND = "kind=1";
        public const string STR_SCD_REPORT_STOP_UID = "uid";
        public const string STR_SCD_REPORT_STOP_CON = "connect=stop";
        public const string STR_SCD_REPORT_STOP_KIND = "kind=1";


        /* Sound Detection */
        public const string STR_AUDIO_REPORT = "audiodetect_report";
        public const string STR_AUDIO_REPORT_UID = "uid";
        public const string STR_AUDIO_REPORT_CON = "connect=keep";
        public const string STR_AUDIO_REPORT_STOP_UID = "uid";
        public const string STR_AUDIO_REPORT_STOP_CON = "connect=stop";


        /* モニタリング */
        public const string STR_CLEAR_VMD_AREA_ADDRESS = "del_vmdarea";
        public const string STR_CLEAR_VMD_AREA_PAR = "area";

        public const string STR_CLEAR_PROTOCOLNOTIFY_ADDRESS = "del_addr";
        public const string STR_CLEAR_PROTOCOLNOTIFY_PAR = "del";


        /// <summary>
        /// Format for one "key=value" field, used by AppendStringBase64Data and
        /// AppendStringPostData.
        /// </summary>
        public const string STR_EQUALS_DATA_FORMAT = "{0}={1}";
        public const string STR_PREFERENCE = "preference";

        #endregion

        #region AI拡張処理

        #region Property

        /// <summary>
        /// Set only by RefreshCurrentExtAppData and ClearCurrentExtAppData; other code reads it
        /// through GetCurrentExtAppData.
        /// </summary>
        public static ExtAppData CurrentExtAppData { get; private set; }
        /// <summary>
        /// Must be assigned through SetEnlargeThumbnailViewModel before RefreshCurrentExtAppData
        /// runs, because that method reads the menu selection from it with no null check.
        /// </summary>
        public static EnlargeThumbnailViewModel EnlargeThumbnailViewModel { get; private set; }

        #endregion

        #region Method

        public static void SetEnlargeThumbnailViewModel(EnlargeThumbnailViewModel enlargeThumbnailViewModel)
        {
            EnlargeThumbnailViewModel = enlargeThumbnailViewModel;
        }

        /// <summary>
        ///     取得当前CurrentExtAppData
        /// </summary>
        /// <returns></returns>
        public static ExtAppData GetCurrentExtAppData()
        {
            // Hands out the result of Clone() rather than the stored instance, and returns null
            // when no extension app is selected.
            return CurrentExtAppData != null ? CurrentExtAppData.Clone() : null;
        }

        /// <summary>
        ///     取得当前CurrentExtAppData的InstallId
        /// </summary>
        /// <returns></returns>
        public static string GetCurrentExtAppDataInstallId()
        {
            var extAppData = GetCurrentExtAppData();
            // An empty string, not null, means no app is selected; GetAppInstallId passes this on
            // as the install-id value.
            return extAppData != null ? extAppData.InstallId : string.Empty;
        }

        /// <summary>
        ///     刷新当前CurrentExtAppData的InstallId
        /// </summary>
        public static void RefreshCurrentExtAppData()
        {
            // Reads the function id of the selected sub menu item. This throws if the view model,
            // its menu or the selected item is null.
            var funcId = EnlargeThumbnailViewModel.MenuViewModel.MenuSelectSubItem.GetFuncId();
            // A null function id clears the current app, so later requests that omit an install id
            // send an empty one.
            CurrentExtAppData = funcId != null ? funcId.Value.ToExtAppData() : null;
        }

        /// <summary>
        ///     清除当前CurrentExtAppData的InstallId
        /// </summary>
        public static void ClearCurrentExtAppData()
        {
            CurrentExtAppData = null;
        }

        #endregion

        #region Private Method

        /// <summary>
        /// Maps each AppDataTypeT member to its underlying integer as text. For example, a member
        /// whose value is 3 is sent as "3".
        /// </summary>
        private static Dictionary<AppDataTypeT, string> appDataTypeDic = GetAppDataTypeDic();

        /// <summary>
        /// Maps each AppMethodNameT member to its own name. For example, sendDataToAdamApplication
        /// is sent as "sendDataToAdamApplication".
        /// </summary>
        private static Dictionary<AppMethodNameT, string> appMethodNameDic = GetAppMethodNameDic();

        private static Dictionary<AppDataTypeT, string> GetAppDataTypeDic()
        {
            var result = new Dictionary<AppDataTypeT, string>();
            foreach (
                AppDataTypeT value in typeof (AppDataTypeT).GetEnumValues())
            {
                result.Add(value, ((int) value).ToString());
            }
            return result;
        }

        private static Dictionary<AppMethodNameT, string> GetAppMethodNameDic()
        {
            var result = new Dictionary<AppMethodNameT, string>();
            foreach (AppMethodNameT value in typeof (AppMethodNameT).GetEnumValues())
            {
                result.Add(value, value.ToString());
            }
            return result;
        }

        #endregion

        #region Expand Attribute

        /// <summary>
        /// Cache for AppMethodTypeDescription. It stays null until the property is first read.
        /// </summary>
        private static Dictionary<ExpandAppMethodType, DescriptionAttribute> m_AppMethodTypeDescription = null;

        private static Dictionary<ExpandAppMethodType, DescriptionAttribute> AppMethodTypeDescription
        {
            get
            {
                // The description table is built on first use and then reused for all later
                // lookups.
                if (m_AppMethodTypeDescription == null)
                {
                    m_AppMethodTypeDescription =
                        DescriptionHelper.GetEnumFiledDescription<ExpandAppMethodType, DescriptionAttribute>();
                }

                return m_AppMethodTypeDescription;
            }
        }

        /// <summary>
        /// The type argument acts as a guard. A description is returned only when it is
        /// typeof(ExpandAppMethodType) and info has a Description entry; otherwise the result is an
        /// empty string.
        /// </summary>
        public static string GetDescriptionByInfo(ExpandAppMethodType info, Type type)
        {
            var result = string.Empty;
            if (type == typeof (ExpandAppMethodType) && AppMethodTypeDescription.ContainsKey(info))
                result = AppMethodTypeDescription[info].Description;
            return result;
        }

        #endregion

        /// <summary>
        /// Falls back to strAppDataType, which defaults to empty, when the value is missing from
        /// the table, such as an integer cast to the enum that no member defines.
        /// </summary>
        private static string GetAppDataType(AppDataTypeT appDataType, string strAppDataType = "")
        {
            return appDataTypeDic.ContainsKey(appDataType) ? appDataTypeDic[appDataType] : strAppDataType;
        }

        /// <summary>
        /// Same fallback rule as GetAppDataType, applied to method names.
        /// </summary>
        private static string GetAppMethodName(AppMethodNameT appDataName, string strAppMethodName = "")
        {
            return appMethodNameDic.ContainsKey(appDataName) ? appMethodNameDic[appDataName] : strAppMethodName;
        }

        private static KeyValuePair<string, string> GetAppMethodNamePair(AppMethodNameT appMethodName)
        {
            return new KeyValuePair<string, string>(STR_METHOD_NAME, GetAppMethodName(appMethodName));
        }

        private static KeyValuePair<string, string> GetAppMethodNamePair(string appMethodName)
        {
            return new KeyValuePair<string, string>(STR_METHOD_NAME, appMethodName);
        }

        private static KeyValuePair<string, string> GetAppDataTypePair(AppDataTypeT appDataType)
        {
            return new KeyValuePair<string, string>(STR_APP_DATA_TYPE, GetAppDataType(appDataType));
        }

        private static KeyValuePair<string, string> GetAppDataTypePair(string appDataType)
        {
            return new KeyValuePair<string, string>(STR_APP_DATA_TYPE, appDataType);
        }

        /// <summary>
        /// A null or empty installId is replaced by the current app's install id, which can itself
        /// be empty.
        /// </summary>
        private static KeyValuePair<string, string> GetAppInstallId(string installId)
        {
            return new KeyValuePair<string, string>(STR_Install_Id,
                installId.IsNullOrEmpty() ? GetCurrentExtAppDataInstallId() : installId);
        }

        private static KeyValuePair<string, string> GetAppBase64Data(string base64Data)
        {
            return new KeyValuePair<string, string>(STR_APP_DATA, base64Data);
        }

        #region (Test) sendDataToAdamApplication

        #region GetPostDataByAdamSendDataTypeByStr

        /// <summary>
        /// 8. Send Data To Adam - sendDataToAdamApplication - (Test)
        /// </summary>
        /// <param name="base64Data">Base64Data</param>
        /// <param name="installId">installId</param>
        /// <returns></returns>
        public static Dictionary<string, string> GetPostDataByAdamSendDataTypeByStr(string base64Data = "",
            string installId = "")
        {
            // The base64Data argument is expected to be encoded already and is posted unchanged as
            // s_appData. An empty string leaves the s_appData key out, because GetPostData adds it
            // only for non-empty or null data.
            return GetPostData(AppMethodNameT.sendDataToAdamApplication, "", AppDataTypeT.AppDataType_0, "", installId,
                base64Data);
        }

        #endregion

        #region GetPostDataByAdamSendDataTypeByDic

        /// <summary>
        /// 8. Send Data To Adam - sendDataToAdamApplication - (Test)
        /// </summary>
        /// <param name="changedDic"></param>
        /// <param name="isUTF8"></param>
        /// <param name="installId"></param>
        /// <returns></returns>
        public static Dictionary<string, string> GetPostDataByAdamSendDataTypeByDic(
            Dictionary<string, string> changedDic = null, bool isUTF8 = false, string installId = "")
        {
            // A null changedDic makes CreateBase64SetData log the exception and return an empty
            // string, so the post is sent with no s_appData key at all.
            return GetPostData(AppMethodNameT.sendDataToAdamApplication, "", AppDataTypeT.AppDataType_0, "", installId,
                CreateBase64SetData(changedDic, isUTF8));
        }

        #endregion

        #endregion

        #region (Test) Get Application Data

        /// <summary>
        ///     1 .Get Application Data - getApplicationPreference - (Test)
        /// </summary>
        /// <param name="installId">installId</param>
        /// <returns></returns>
        public static Tuple<string, string> GetApplicationData(string installId)
        {
            // Sends only methodName=getApplicationPreference plus the install id. Item1 of the
            // returned tuple is read as the status code and Item2 as the body.
            var postData = new Dictionary<string, string>();
            // The explicitly typed delegates choose which GetAppMethodNamePair overload fills each
            // parameter of MakePostDataPairs.
            var funcMethod = new Func<AppMethodNameT, KeyValuePair<string, string>>(GetAppMethodNamePair);
            var funcByStr = new Func<string, KeyValuePair<string, string>>(GetAppMethodNamePair);

            postData.MakePostDataPairs(AppMethodNameT.getApplicationPreference, "", funcMethod, funcByStr);
            // With a null enum and an empty installId, the CgiReqT branch of MakePostDataPairs
            // still adds the key, so the install id falls back to the current app's id.
            postData.MakePostDataPairs<CgiReqT>(null, installId, null, GetAppInstallId);

            return HttpHelper.PostDataForJson(STR_HTTP_ADAM, postData, STR_PREFERENCE);
        }

        #region Init

        /// <summary>
        /// Returns true only if the preference request returns a success code and a non-empty body.
        /// jsonObj is always replaced with a new dictionary first, so callers receive an empty one
        /// when the request fails.
        /// </summary>
        public static bool InitApplicationData(
            out Dictionary<string, Expansion.ExpandViewModel.AppJsonData> jsonObj, ref string httpCode,
            string installId = "", bool isGetPercent = false,
            bool isGetLearnedNo = false, bool isRefreshGetData = true, bool isCopyData = true)
        {
            jsonObj = new Dictionary<string, Expansion.ExpandViewModel.AppJsonData>();
            var response = GetApplicationData(installId);

            httpCode = response.Item1;
            var isSucess = HttpHelper.IsResponseCode(httpCode) && !string.IsNullOrEmpty(response.Item2);
            if (isSucess)
            {
                // Fills jsonObj by reference from the preference JSON. Its return value is not
                // checked, so a body that does not parse still counts as success.
                HttpHelper.IsInitJson(response.Item2, ref jsonObj);

                if (isGetPercent)
                {
                    // Replaces httpCode with the status of the percent request, but the method's
                    // return value still reflects only the preference request. Requires jsonObj to
                    // contain the camera-height key.
                    httpCode=InitCameraPercentData(installId, ref jsonObj);
                }

                if (isGetLearnedNo)
                {
                    // Stores the learned-model flags globally in CameraDataRes, so they are
                    // refreshed only when isGetLearnedNo is set.
                    CameraDataRes.LearnModelStatus = GetLearnedNo(installId);
                }

                if (isRefreshGetData)
                {
                    // Passes the parsed preferences to CameraDataRes; isCopyData is forwarded
                    // unchanged.
                    CameraDataRes.ExpandInitCameraData(jsonObj, isCopyData);
                }
            }

            return isSucess;
        }
        /// <summary>
        /// CheckLearnModel
        /// </summary>
        public static Dictionary<LearnModelT, bool> GetLearnedNo(string installId = "")
        {
            // All three models start as false, so a failed request or an empty body reports that
            // none are learned.
            var result = new Dictionary<LearnModelT, bool>
                {
                    {LearnModelT.LearnModel_1,false},
                    {LearnModelT.LearnModel_2,false},
                    {LearnModelT.LearnModel_3,false}
                };
            // Encodes as "{{appMethod:learn},{mode:learned-no}}" in the default encoding, because
            // isUTF8 is false.
            var appData = GetPostDataByAdamSendDataTypeByDic(
                            new Dictionary<string, string>
                                {
                                    {"appMethod", "learn"},
                                    {"mode", "learned-no"}
                                }, false, installId);

            // Element 0 of the result is the status code and element 1 is the body.
            var response = HttpHelper.HttpPost(STR_HTTP_ADAM, appData);

            if (HttpHelper.IsResponseCode(response[0])&&!response[1].IsNullOrEmpty())
            {
                // The body is split on the platform newline, and empty lines are dropped.
                var datas = response[1].Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var data in datas)
                {
                    #region 1
                    // Each test is a substring match against the whole line. For example, a line
                    // "1,3" marks both model 1 and model 3, and the three checks run independently
                    // for every line.
                    if (data.Contains("1"))
                    {
                        result[LearnModelT.LearnModel_1] = true;
                    }
                    #endregion

                    #region 2
                    if (data.Contains("2"))
                    {
                        result[LearnModelT.LearnModel_2] = true;
                    }
                    #endregion

                    #region 3
                    if (data.Contains("3"))
                    {
                        result[LearnModelT.LearnModel_3] = true;
                    }
                    #endregion
                }
            }
            return result;
        }

        /// <summary>
        /// Asks the camera for percent values derived from the current camera height and merges the
        /// "name=value" lines of the reply into jsonObj. Returns the status code of that request.
        /// </summary>
        public static string InitCameraPercentData(string installId, ref Dictionary<string, Expansion.ExpandViewModel.AppJsonData> jsonObj)
        {
            string[] responses = new string[2];
            responses[0] = "200";

            #region Percent base64Data

            // jsonObj must already hold this key, for example from the preference request; if it
            // is missing, the indexer throws KeyNotFoundException.
            var key = CgiParamMgr.SetKey(CgiReqT.CameraHeight);
            var value = jsonObj[key].value;
            var setCgi = GetDescriptionByInfo(ExpandAppMethodType.AppMethodGetPercent, typeof(ExpandAppMethodType));
            // The description text supplies the start of the payload, and the code appends the
            // height entry and the closing braces. With a height key k and a value of 170, the
            // tail is "{k:170}}".
            setCgi = setCgi + "{" + key + ":" + value + "}}";
            // Encoded with the default encoding, because isUTF8 is omitted.
            var base64Data = ToBase64(setCgi);

            #endregion

            #region Get Percent

            var appData = GetPostDataByAdamSendDataTypeByStr(base64Data, installId);
            responses = HttpHelper.HttpPost(STR_HTTP_ADAM, appData);

            if (HttpHelper.IsResponseCode(responses[0]))
            {
                // Splits on a literal CRLF and keeps empty entries; those are skipped by the '='
                // check below.
                foreach (var res in responses[1].Split(new[] { "\r\n" }, StringSplitOptions.None))
                {
                    // The '=' must appear after the first character, so lines with an empty name
                    // or no '=' are ignored.
                    if (res.IndexOf("=") > 0)
                    {
                        // Only the text between the first and second '=' is kept. For example,
                        // "a=b=c" stores the value "b".
                        var record = res.Split(new[] { "=" }, StringSplitOptions.None);
                        // An existing key is only logged here; AddOrUpdate below then overwrites
                        // its entry.
                        if (jsonObj.ContainsKey(record[0]))
                        {
                            LogHelper.WriteLogInfo("strCgi =" + record[0]);
                        }

                        // Every merged value is typed "Integer" with an empty default, whatever
                        // the reply contains.
                        jsonObj.AddOrUpdate(record[0], new Expansion.ExpandViewModel.AppJsonData
                                                               {
                                                                   prefName = record[0],
                                                                   prefType = "Integer",
                                                                   value = record[1],
                                                                   defaultValue = ""
                                                               });
                    }
                }
            }

            #endregion
            return responses[0];
        }

        #endregion

        #endregion

        #region (Test) Uninstall Application By InstallId

        /// <summary>
        /// Runs two steps. It posts the install id to addon_uninstall, and only if that succeeds it
        /// posts uninstallApplication to adam.cgi. The result reflects whichever request ran last.
        /// </summary>
        public static bool UnistallApplicationByInstallId(string installId, ref string httpCode)
        {
            var postData = new Dictionary<string, string>();
            // An empty installId falls back to the current app's id through GetAppInstallId.
            postData.MakePostDataPairs<CgiReqT>(null, installId, null, GetAppInstallId);
            httpCode = HttpHelper.HttpPost(STR_ADDON_UNINSTALL, postData, string.Empty)[0];
            if (HttpHelper.IsResponseCode(httpCode))
            {
                // Adds methodName to the same dictionary, so the second request carries the
                // install id from the first step as well.
                postData.MakePostDataPairs<AppMethodNameT>(AppMethodNameT.uninstallApplication, null,
                    GetAppMethodNamePair, null);
                httpCode = HttpHelper.HttpPost(STR_HTTP_ADAM, postData, string.Empty)[0];
            }

            return HttpHelper.IsResponseCode(httpCode);
        }

        #endregion

        #region (Test) Get Reg.List

        /// <summary>
        /// Requests the registration key list with methodName alone and no install id, and returns
        /// the status code and body from PostDataForJson.
        /// </summary>
        public static Tuple<string, string> GetRegList()
        {
            var postData = new Dictionary<string, string>();
            var funcMethod = new Func<AppMethodNameT, KeyValuePair<string, string>>(GetAppMethodNamePair);
            var funcByStr = new Func<string, KeyValuePair<string, string>>(GetAppMethodNamePair);

            postData.MakePostDataPairs(AppMethodNameT.getRegistrationKeyList, "", funcMethod, funcByStr);

            return HttpHelper.PostDataForJson(STR_HTTP_ADAM, postData, STR_PREFERENCE);
        }

        #endregion

        #region Make Post Data（合并POST数据）

        /// <summary>
        ///     合并POST数据
        /// </summary>
        /// <param name="appMethodName">AppMethodNameT枚举的值</param>
        /// <param name="strAppMethodName">或者字符类型的值</param>
        /// <param name="appDataType">AppDataTypeT枚举的值</param>
        /// <param name="strAppDataType">或者字符类型的值</param>
        /// <param name="installId">appDataType对应的InstallId</param>
        /// <param name="base64Data">Base64化的数据</param>
        /// <returns></returns>
        public static Dictionary<string, string> GetPostData(
            AppMethodNameT? appMethodName = AppMethodNameT.sendDataToAdamApplication,
            string strAppMethodName = "",
            AppDataTypeT? appDataType = AppDataTypeT.AppDataType_0, string strAppDataType = "",
            string installId = "", string base64Data = "")
        {
            // Fields are added in a fixed order: methodName, s_appDataType, install id, then
            // s_appData.
            var postData = new Dictionary<string, string>();
            // A non-empty strAppMethodName takes precedence over the enum. If the enum is null and
            // the string is empty, no methodName key is added.
            postData.MakePostDataPairs(appMethodName, strAppMethodName, GetAppMethodNamePair, GetAppMethodNamePair);
            postData.MakePostDataPairs(appDataType, strAppDataType, GetAppDataTypePair, GetAppDataTypePair);
            postData.MakePostDataPairs<CgiReqT>(null, installId, null, GetAppInstallId);
            // An empty base64Data adds no s_appData key, while a null one adds the key with an
            // empty value.
            postData.MakePostDataPairs<FunctionIDT>(null, base64Data, null, GetAppBase64Data);
            return postData;
        }

        /// <summary>
        ///     合并POST数据
        /// </summary>
        /// <param name="appMethodName">AppMethodNameT枚举的值</param>
        /// <param name="strAppMethodName">或者字符类型的值</param>
        /// <param name="appDataType">AppDataTypeT枚举的值</param>
        /// <param name="strAppDataType">或者字符类型的值</param>
        /// <param name="changedDic">需要设置的CgiKey和CgiValue键值对</param>
        /// <param name="isUTF8"></param>
        /// <param name="installId">appDataType对应的InstallId</param>
        /// <returns></returns>
        public static Dictionary<string, string> GetPostData(
            AppMethodNameT? appMethodName,
            string strAppMethodName,
            AppDataTypeT? appDataType, string strAppDataType,
            Dictionary<string, string> changedDic, bool isUTF8 = false, string installId = "")
        {
            var postData = new Dictionary<string, string>();
            postData.MakePostDataPairs(appMethodName, strAppMethodName, GetAppMethodNamePair, GetAppMethodNamePair);
            postData.MakePostDataPairs(appDataType, strAppDataType, GetAppDataTypePair, GetAppDataTypePair);
            postData.MakePostDataPairs<CgiReqT>(null, installId, null, GetAppInstallId);
            // changedDic is encoded here. An empty or null dictionary encodes to an empty string,
            // which leaves s_appData out.
            postData.MakePostDataPairs<FunctionIDT>(null,
                CreateBase64SetData(changedDic, isUTF8), null, GetAppBase64Data);
            return postData;
        }

        /// <summary>
        /// Chooses which pair to add, in this order: a non-empty string goes through funcByStr,
        /// otherwise a value goes through funcByType. For CgiReqT the key is added anyway with the
        /// empty string, and for FunctionIDT only a null string adds the key, with an empty value.
        /// Any other type with neither input adds nothing.
        /// </summary>
        private static void MakePostDataPairs<TypeT>(this Dictionary<string, string> postData,
            TypeT? value, string postDataValue,
            Func<TypeT, KeyValuePair<string, string>> funcByType,
            Func<string, KeyValuePair<string, string>> funcByStr) where TypeT: struct
        {
            if (postDataValue.IsNotNullOrEmpty())
            {
                postData.AddOrUpdate(GetPostDataPairs(postDataValue, funcByStr));
            }
            else if (value.HasValue)
            {
                postData.AddOrUpdate(GetPostDataPairs(value.Value, funcByType));
            }
            else if (typeof(TypeT) == typeof(CgiReqT))
            {
                postData.AddOrUpdate(GetPostDataPairs(postDataValue, funcByStr));
            }
            else if (typeof(TypeT) == typeof(FunctionIDT))
            {
                if (postDataValue.IsNotNullOrEmpty())
                {
                    postData.AddOrUpdate(GetPostDataPairs(postDataValue, funcByStr));
                }
                else if (postDataValue==null)
                {
                    postData.AddOrUpdate(GetPostDataPairs(string.Empty, funcByStr));
                }
            }
        }

        private static KeyValuePair<string, string> GetPostDataPairs<T>(T value, Func<T, KeyValuePair<string, string>> func)
        {
            return func(value);
        }

        #endregion

        #region Base64

        /// <summary>
        ///     字符串转换为64位编码
        /// </summary>
        /// <param name="changedDic"></param>
        /// <param name="isUTF8"></param>
        public static string CreateBase64SetData(Dictionary<string, string> changedDic, bool isUTF8 = false)
        {
            // Writes the pairs as "{{key:value},{key:value}}" and encodes the result with
            // ToBase64. For example, {a:1, b:2} becomes "{{a:1},{b:2}}" before encoding. Keys and
            // values are inserted without escaping.
            var result = string.Empty;
            var strPostData = string.Empty;
            try
            {
                // An empty dictionary leaves strPostData empty, so the result is an empty string.
                // A null dictionary throws here, and the catch block turns that into an empty
                // result too.
                if (changedDic.Count > 0)
                {
                    var index = 1;
                    strPostData += "{";
                    foreach (var pairs in changedDic)
                    {
                        strPostData += "{" + pairs.Key + ":" + pairs.Value + "}";
                        // A comma goes between entries but not after the last one. index counts
                        // from 1 so that it equals Count on the final entry.
                        if (index < changedDic.Count)
                        {
                            strPostData += ",";
                        }
                        index++;
                    }
                    strPostData += "}";
                }
                // isUTF8 selects UTF-8 bytes; otherwise Encoding.Default is used.
                result = ToBase64(strPostData, isUTF8);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
            return result;
        }

        /// <summary>
        ///     字符串转换为64位编码
        /// </summary>
        /// <param name="strPostData"></param>
        /// <param name="isUTF8"></param>
        /// <returns></returns>
        public static string ToBase64(this string strPostData, bool isUTF8 = false)
        {
            // Empty input returns an empty string instead of an encoded value, which callers treat
            // as having no data.
            if (string.IsNullOrEmpty(strPostData))
                return string.Empty;
            var outputb = new byte[0];
            if (isUTF8)
            {
                outputb = System.Text.Encoding.UTF8.GetBytes(strPostData);
            }
            else
            {
                // Encoding.Default is the system ANSI code page on .NET Framework and UTF-8 on
                // .NET Core, so non-ASCII text can encode differently across runtimes.
                outputb = System.Text.Encoding.Default.GetBytes(strPostData);
            }
            // The Base64 text is URL-encoded as well, which turns '+', '/' and '=' into percent
            // escapes. For example, "ab" becomes "YWI=" and then "YWI%3d".
            return HttpUtility.UrlEncode(Convert.ToBase64String(outputb));
        }

        #region 写入Base64Data字段到Dictionary<string, string>

        /// <summary>
        /// Always encodes with UTF-8. An empty or null changedDic adds no s_appData key, because
        /// CreateBase64SetData returns an empty string rather than null.
        /// </summary>
        public static void AddDicBase64Data(this Dictionary<string, string> postData,
            Dictionary<string, string> changedDic)
        {
            postData.MakePostDataPairs<FunctionIDT>(null, CreateBase64SetData(changedDic, true), null,
                GetAppBase64Data);
        }

        #endregion

        #region 拼接String Get&Post

        /// <summary>
        ///     拼接Base64的POST String
        /// </summary>
        /// <param name="res"></param>
        /// <param name="cgiPairKey"></param>
        /// <param name="keyValue"></param>
        public static void AppendStringBase64Data(this StringBuilder res,
            string cgiPairKey, KeyValuePair<string, string> keyValue)
        {
            // The s_appData value is already URL-encoded by ToBase64, so it is appended unchanged
            // to avoid escaping it twice. The output key is cgiPairKey, not keyValue.Key.
            if (keyValue.Key == STR_APP_DATA)
            {
                res.Append(string.Format(STR_EQUALS_DATA_FORMAT, cgiPairKey, keyValue.Value));
            }
            else if (keyValue.Value != null)
            {
                res.Append(string.Format(STR_EQUALS_DATA_FORMAT, cgiPairKey, Uri.EscapeDataString(keyValue.Value)));
            }
        }

        /// <summary>
        ///     拼接POST String
        /// </summary>
        /// <param name="res"></param>
        /// <param name="strAppMethodName"></param>
        /// <param name="appMethodName"></param>
        /// <param name="appDataType"></param>
        /// <param name="strAppDataType"></param>
        /// <param name="installId"></param>
        /// <param name="base64Data"></param>
        /// <param name="isBase64DataExists"></param>
        public static void AppendStringPostData(this StringBuilder res,
            AppMethodNameT? appMethodName = AppMethodNameT.sendDataToAdamApplication,
            string strAppMethodName = "",
            AppDataTypeT? appDataType = AppDataTypeT.AppDataType_0, string strAppDataType = "",
            string installId = "", string base64Data = "", bool isBase64DataExists = true)
        {
            // Builds the same fields as GetPostData, with the same precedence and omission rules,
            // then writes them as one query string.
            var postData = new Dictionary<string, string>();
            postData.MakePostDataPairs(appMethodName, strAppMethodName, GetAppMethodNamePair, GetAppMethodNamePair);
            postData.MakePostDataPairs(appDataType, strAppDataType, GetAppDataTypePair, GetAppDataTypePair);
            postData.MakePostDataPairs<CgiReqT>(null, installId, null, GetAppInstallId);
            postData.MakePostDataPairs<FunctionIDT>(null, base64Data, null, GetAppBase64Data);
            foreach (var item in postData)
            {
                // Values are written without further escaping, so the s_appData value keeps the
                // URL encoding from ToBase64.
                res.Append(string.Format(STR_EQUALS_DATA_FORMAT, item.Key,
                    !isBase64DataExists && item.Value.IsNullOrEmpty() ? string.Empty : item.Value));
                // KeyValuePair equality compares both key and value, and keys are unique, so only
                // the final entry is left without a trailing '&'. For example:
                // "methodName=...&s_appDataType=...&<install key>=...".
                if (!postData.Last().Equals(item))
                {
                    res.Append(HttpPrepareDataHelper.STR_HTTP_ADDRESS);
                }
            }
        }

        #endregion

        #endregion

        #region (Test) 激活AiVMD

        /// <summary>
        ///     选择VMD模式
        /// </summary>
        public static string ActivationAiVMD(string installId = "")
        {
            // Sends the fixed payload "{{selectstat:1}}" and returns only the status code; the
            // response body is discarded.
            var appData = GetPostDataByAdamSendDataTypeByStr(ToBase64("{{selectstat:1}}"), installId);
            return HttpHelper.HttpPost(STR_HTTP_ADAM, appData)[0];
        }

        #endregion

        #endregion

        #endregion
    }
}
