/*
 * Holds one camera's connection details, camera type, firmware version and installed extension
 * applications for the settings console, and answers capability questions from them. The
 * constructor copies the startup info, parses the version number and maps the type string to
 * CameraTypeT. SetAIAppInfo must then be called to fill the extension-app state: it reads the
 * camera's getinfo text, keeps app names that pass the per-type name and slot checks, on Next
 * Multi cameras adds apps found through each slot's schedule install ID, and fetches each app's
 * detail data. Until that call succeeds, the slot, version and install queries return empty, null
 * or ExtAppNoErr results. Static tables map display names, kind codes, destination codes and
 * setting pages to function IDs, regions and camera-type masks.
 */
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Xml;
using Lorvolin.Bus.AdminConsole.ValraTra.View;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Model
{
    /// <summary>
    /// CameraInfoModel
    /// </summary>
    public class CameraInfoModel
    {
        /// <summary>
        /// Compared with the DESTINATION value from getinfo: an exact match sets IsOverseasModel.
        /// The same code also maps to AMERICA in DeFaultDestinationDic.
        /// </summary>
        private const string Str_Overseas = "P";
        /// <summary>
        /// Firmware thresholds compared with m_VersionNo, or with an app's own version for the
        /// XAE200 and XAE300 checks. Every comparison is inclusive (&gt;=), so a version exactly
        /// equal to a threshold passes.
        /// </summary>
        public const double Double_Version_NextCamera_1Point4 = 1.4;
        public const double Double_Version_AICamera_MoreThan_1Point6 = 1.6;
        private const double Double_Version_XAE200_MoreThan_3Point0 = 3d;
        private const double Double_Version_XAE300_MoreThan_1Point3 = 1.3;
        /// <summary>
        /// Keys searched for in the getinfo response, each matched as a line prefix. NAME,
        /// PRODUCT_NAME and VERSION are matched but ignored by SetAIAppInfo; only DESTINATION and
        /// the EXTAPP entries change state.
        /// </summary>
        private readonly static List<CameraInfoIndexT> m_GetInfoList = new List<CameraInfoIndexT>()
        {
            CameraInfoIndexT.NAME,
            CameraInfoIndexT.PRODUCT_NAME,
            CameraInfoIndexT.VERSION,
            CameraInfoIndexT.EXTAPP1,
            CameraInfoIndexT.EXTAPP2,
            CameraInfoIndexT.EXTAPP3,
            CameraInfoIndexT.EXTAPP4,
            CameraInfoIndexT.EXTAPP5,
            CameraInfoIndexT.DESTINATION,
        };

        /// <summary>
        /// For each camera type, the highest EXTAPP slot that IsExtensionValidationCheck accepts.
        /// For example, Next_S allows EXTAPP1–EXTAPP2 and CalvoVel allows EXTAPP1–EXTAPP5. Every
        /// type that SetCameraType can assign is a key, so the indexer lookup there always finds an
        /// entry.
        /// </summary>
        private readonly static Dictionary<CameraTypeT, CameraInfoIndexT> m_CanInstallAppCountDic = new Dictionary<CameraTypeT, CameraInfoIndexT>
        {
            {CameraTypeT.Next_S_Camera,CameraInfoIndexT.EXTAPP2},
            {CameraTypeT.AI_X_Camera,CameraInfoIndexT.EXTAPP3},
            {CameraTypeT.AI_360Degree_Camera,CameraInfoIndexT.EXTAPP3},
            {CameraTypeT.CalvoVel_Camera,CameraInfoIndexT.EXTAPP5},
            {CameraTypeT.Next_Multi_Camera,CameraInfoIndexT.EXTAPP4},
            {CameraTypeT.High_S_Camera,CameraInfoIndexT.EXTAPP3},
        };

        /// <summary>
        /// Extension app display name to function ID. It is read forward by GetFuncIdByName and in
        /// reverse with FirstOrDefault by AddExtAppFuncName and IsExtensionValidationCheck. The
        /// reverse reads rely on every value appearing once, which holds for the entries listed
        /// here.
        /// </summary>
        private readonly static Dictionary<string, FunctionIDT> FuncNameIdDic = new Dictionary<string, FunctionIDT>
        {
            {"AI-VMD", FunctionIDT.AiVmdApp_XAE200},
            {"AI Privacy Guard", FunctionIDT.AiPrivacyGuard_XAE201},
            {"NumCatchApp", FunctionIDT.NumCatchApp_XAE202},
            {"AI Non-Mask Detection", FunctionIDT.MaskNotWornDetection_XAE203},
            {"AI Face detection", FunctionIDT.FaceBestshotApp_XAE204},
            {"Face Best-Shot option", FunctionIDT.FaceBestShotOptionApp_SAEASF},
            {"AI People detection", FunctionIDT.HumanBestshotApp_XAE205},
            {"AI Vehicle detection", FunctionIDT.VehicleBestshotApp_XAE206},
            {"AI Occupancy Detection", FunctionIDT.CongestionDetection_XAE207},
            {"AI-VMD and AI People Counting", FunctionIDT.AI360DegreeApp_XAE300},
        };

        /// <summary>
        /// Maps a function ID to the kind code passed in as ExtKind, and is searched by value in
        /// GetDefaultFocusPageFunctionId. NumCatchApp_XAE202 has no entry, so it can never be
        /// chosen as the focus page.
        /// </summary>
        private readonly static Dictionary<FunctionIDT, string> DefaultFocusPageDic = new Dictionary<FunctionIDT, string>
        {
            {FunctionIDT.AiVmdApp_XAE200,"XAE200"},
            {FunctionIDT.AiPrivacyGuard_XAE201,"XAE201"},
            {FunctionIDT.MaskNotWornDetection_XAE203,"XAE203"},
            {FunctionIDT.FaceBestshotApp_XAE204,"XAE204"},
            {FunctionIDT.FaceBestShotOptionApp_SAEASF,"SAEASF"},
            {FunctionIDT.HumanBestshotApp_XAE205,"XAE205"},
            {FunctionIDT.VehicleBestshotApp_XAE206,"XAE206"},
            {FunctionIDT.CongestionDetection_XAE207,"XAE207"},
            {FunctionIDT.AI360DegreeApp_XAE300,"XAE300"},
        };

        /// <summary>
        /// The four function IDs that IsBestShot reports. Through IsActionScheduleAdam, they also
        /// make GetExtAppIndexByFuncId return ExtAppNo1 for action schedules.
        /// </summary>
        private readonly static List<FunctionIDT> BestshotAppFuncIdList = new List<FunctionIDT>
        {
            FunctionIDT.FaceBestshotApp_XAE204,
            FunctionIDT.FaceBestShotOptionApp_SAEASF,
            FunctionIDT.HumanBestshotApp_XAE205,
            FunctionIDT.VehicleBestshotApp_XAE206,
        };

        /// <summary>
        /// Slot to the schedule command name used to ask the camera for that slot's install ID.
        /// Only EXTAPP1–EXTAPP4 have entries, which matches the four slots
        /// AddExtAppInfoByApplicationList queries; indexing with EXTAPP5 would throw.
        /// </summary>
        private readonly static Dictionary<CameraInfoIndexT, string> SetExtScheduleDic = new Dictionary<CameraInfoIndexT, string>
        {
            {CameraInfoIndexT.EXTAPP1, "set_ext1_schedule"},
            {CameraInfoIndexT.EXTAPP2, "set_ext2_schedule"},
            {CameraInfoIndexT.EXTAPP3, "set_ext3_schedule"},
            {CameraInfoIndexT.EXTAPP4, "set_ext4_schedule"},
        };

        /// <summary>
        /// Destination code from getinfo to region. Codes not listed here, or a missing DESTINATION
        /// line, fall back to JAPAN in SetAIAppInfo.
        /// </summary>
        private readonly static Dictionary<string, DestinationT> DeFaultDestinationDic = new Dictionary<string, DestinationT>
        {
            {"J", DestinationT.JAPAN},
            {"P", DestinationT.AMERICA},
            {"E", DestinationT.EUROPE},
            {"H", DestinationT.CHINA},
        };

        /// <summary>
        /// Setting page type to the mask of camera types that show it, tested by
        /// IsStandardAppExists. A page is shown when the current type's bits are all inside the
        /// mask. SettingPage_MQTT uses All_Camera, while SFTP and OverlayImage leave out some
        /// types. Page types not listed always test false.
        /// </summary>
        private readonly static Dictionary<System.Type, CameraTypeT> StandardAppTypeDic = new Dictionary<Type, CameraTypeT>
        {
            { typeof(SettingPage_Basic), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_Date), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_SdMemoryCard), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_OverlayImage), CameraTypeT.Next_S_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_StreamJPEG), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_PictureQualityAdjustment), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_ZoomOrFocus), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_ExZoomOrFocus), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_Privacy), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_VIQS), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_LensDistortion), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_Audio), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_Alarm), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_MotionDetectionArea), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_SceneChangeDetectionArea), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_AudioCorrection), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_AlarmProtocolNotification), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_HttpNotification), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_UserAuthentication), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_HostCertification), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_SMTP), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_SFTP), CameraTypeT.Next_S_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_DDNS), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_SNMP), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_LLDP), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
            { typeof(SettingPage_MQTT), CameraTypeT.All_Camera },
            { typeof(SettingPage_Schedule), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera },
        };

        /// <summary>
        /// Defaults to Next_S until the constructor calls SetCameraType, which always assigns one
        /// of the six types keyed in m_CanInstallAppCountDic.
        /// </summary>
        private CameraTypeT m_CameraType = CameraTypeT.Next_S_Camera;
        /// <summary>
        /// Stays 0 when Version is null or empty. In that case every positive threshold check in
        /// IsMoreThanVersion fails.
        /// </summary>
        private double m_VersionNo;
        /// <summary>
        /// The three slot dictionaries are null until SetAIAppInfo gets past its error check, which
        /// is why the public queries test them for null. Each successful call replaces them with
        /// new, empty dictionaries before refilling them.
        /// </summary>
        private Dictionary<ExtAppNoT, string> m_ExtAppNameDic;
        private Dictionary<ExtAppNoT, FunctionIDT> m_ExtAppFuncIdDic;
        private Dictionary<FunctionIDT, ExtAppData> m_ExtAppDataDic;
        /// <summary>
        /// The channel chosen by the user, kept apart from CameraChannelNo until
        /// SetCameraNoBySelectChannelNo copies it across.
        /// </summary>
        private CameraChannelNoT m_SelectChannelNoByUser;
        /// <summary>
        /// Kind code from the startup info, matched against DefaultFocusPageDic values to pick the
        /// initial focus page.
        /// </summary>
        private string m_ExtKind = string.Empty;

        /// <summary>
        /// CameraTypeInfo
        /// </summary>
        public string CameraTypeInfo { get; private set; }

        /// <summary>
        /// カメラの分類
        /// </summary>
        public CameraTypeT CameraType { get { return m_CameraType; } }

        /// <summary>
        /// カメラ番号
        /// </summary>
        public string No { get; private set; }

        /// <summary>
        /// MacAddress
        /// </summary>
        public string MacAddress { get; private set; }

        /// <summary>
        /// CameraTitle
        /// </summary>
        public string CameraTitle { get; private set; }

        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress { get; private set; }

        /// <summary>
        /// HTTPポート
        /// </summary>
        public int HttpPort { get; private set; }

        /// <summary>
        /// HTTPS
        /// </summary>
        public bool HttpsState { get; private set; }

        /// <summary>
        /// ネットワーク通信プロトコル
        /// </summary>
        public string NetworkTP { get; private set; }

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; private set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public SecureString Password { get; private set; }

        /// <summary>
        /// カメラ型番
        /// </summary>
        public CameraModel CameraModel { get; private set; }

        /// <summary>
        /// カメラバージョン
        /// </summary>
        public string Version { get; private set; }

        /// <summary>
        /// オプションデータ
        /// </summary>
        public OptionDataClass OptionDataClass { get; private set; }

        /// <summary>
        /// SFTPを持っているか
        /// </summary>
        public bool IsHaveSFTP { get; set; }

        /// <summary>
        /// MQTTを持っているか
        /// </summary>
        public bool IsHaveMQTT { get; set; }

        /// <summary>
        /// LLDPを持っているか
        /// </summary>
        public bool IsHaveLLDP { get; set; }

        /// <summary>
        /// 拡張アプリケーション1の名称
        /// </summary>
        private string ExtApp1 { get; set; }

        /// <summary>
        /// 拡張アプリケーション1のFuncId
        /// </summary>
        public FunctionIDT? ExtApp1FuncId { get; private set; }

        /// <summary>
        /// 拡張アプリケーション2の名称
        /// </summary>
        private string ExtApp2 { get; set; }

        /// <summary>
        /// 拡張アプリケーション2のFuncId
        /// </summary>
        public FunctionIDT? ExtApp2FuncId { get; private set; }

        /// <summary>
        /// 拡張アプリケーション3の名称
        /// </summary>
        private string ExtApp3 { get; set; }

        /// <summary>
        /// 拡張アプリケーション3のFuncId
        /// </summary>
        public FunctionIDT? ExtApp3FuncId { get; private set; }

        /// <summary>
        /// 拡張アプリケーション4の名称
        /// </summary>
        private string ExtApp4 { get; set; }

        /// <summary>
        /// 拡張アプリケーション4のFuncId
        /// </summary>
        public FunctionIDT? ExtApp4FuncId { get; private set; }

        /// <summary>
        /// 拡張アプリケーション5の名称
        /// </summary>
        private string ExtApp5 { get; set; }

        /// <summary>
        /// 拡張アプリケーション5のFuncId
        /// </summary>
        public FunctionIDT? ExtApp5FuncId { get; private set; }

        /// <summary>
        /// 向け
        /// </summary>
        private string Destination { get; set; }

        /// <summary>
        /// Destinationの適用地域
        /// </summary>
        public DestinationT DestinationArea { get; private set; }

        /// <summary>
        /// 海外向けカメラか
        /// </summary>
        public bool IsOverseasModel { get; private set; }

        /// <summary>
        /// カメラのチャンネルNo
        /// </summary>
        public CameraChannelNoT CameraChannelNo { get; set; }

        /// <summary>
        /// ValraTraの設定ファイル
        /// </summary>
        public ValraTraData ProSettingDataXml { get; private set; }

        /// <summary>
        /// Window placement copied from the startup info and exposed for callers; nothing in this
        /// class reads it.
        /// </summary>
        public bool IsOwnerWindowMaximized { get; set; }
        public double OwnerWindowTop { get; set; }
        public double OwnerWindowLeft { get; set; }
        public double OwnerWindowWidth { get; set; }
        public double OwnerWindowHeight { get; set; }

        /// <summary>
        /// Builds the model from the startup info and settings data without contacting the camera;
        /// extension-app data is only loaded later, by SetAIAppInfo.
        /// </summary>
        public CameraInfoModel(IProConfigurationToolStartUpClass info, ValraTraData settingData)
        {
            // The plain password from the startup info is appended into a SecureString, and only
            // that copy is stored in Password.
            SecureString secureStr = new SecureString();
            SecureStringEx.AppendString(secureStr, info.Password);
            No = info.No;
            CameraTitle = info.Title;
            MacAddress = info.MacAddress;
            IpAddress = info.IpAddress;
            HttpPort = info.HttpPort;
            HttpsState = info.HttpsState;
            UserName = info.UserName;
            Password = secureStr;
            Version = info.Version;
            // Must run after Version is assigned, because it parses that property into
            // m_VersionNo.
            SetVersionNo();
            OptionDataClass = info.OptionDataClass;
            ProSettingDataXml = settingData;

            // Must run before the factory call, which reads m_CameraType. Otherwise CameraModel
            // would be built for the default Next_S type.
            SetCameraType(info.CameraType);
            CameraModel = CameraModel_Factory.Create(m_CameraType, info.Model);
            // Both the active channel and the user-selected channel start from the same startup
            // value.
            CameraChannelNo = (CameraChannelNoT)info.ChannelNo;
            m_SelectChannelNoByUser = (CameraChannelNoT)info.ChannelNo;
            m_ExtKind = info.ExtKind;
            // NetworkTP holds the URL scheme prefix, chosen from HttpsState.
            NetworkTP = HttpsState ? "https://" : "http://";
            IsOwnerWindowMaximized = info.IsOwnerWindowMaximized;
            OwnerWindowTop = info.OwnerWindowTop;
            OwnerWindowLeft = info.OwnerWindowLeft;
            OwnerWindowWidth = info.OwnerWindowWidth;
            OwnerWindowHeight = info.OwnerWindowHeight;

            // The log line records identifying and connection fields but leaves out UserName and
            // Password.
            var msg = $"No={info.No}, CameraTitle={info.Title}, MacAddress={info.MacAddress},  IpAddress={info.IpAddress},  HttpPort={info.HttpPort},  HttpsState={info.HttpsState},  Model={info.Model},  Version={info.Version},   ExtKind={info.ExtKind}, CameraType={info.CameraType}, ChannelNo={m_SelectChannelNoByUser}";
            LogHelper.WriteLogInfo(msg);

        }

        /// <summary>
        /// バージョン番号をセットする
        /// </summary>
        private void SetVersionNo()
        {
            // An empty version leaves m_VersionNo at its default of 0.
            if (string.IsNullOrEmpty(Version))
            {
                return;
            }
            var version = Version;
            if (Version.StartsWith("v"))
            {
                version = Version.TrimStart('v');
            }
            m_VersionNo = version.ToDoubleValue();
        }

        /// <summary>
        /// AIアプリの情報をセットする
        /// </summary>
        public object[] SetAIAppInfo()
        {
            // Returns [isError, message, statusCode], defaulting to [false, "", "200"]. Callers
            // read the error state from element 0, not from an exception.
            List<string> infoList = GetCameraInfo();
            object[] result = new object[] { false, "", "200" };
            // A failed request is recognised only when the whole response is a single line whose
            // trimmed text is exactly three characters and HttpHelper.IsResponseCode rejects it.
            // In that case the slot dictionaries keep their previous contents, or stay null on a
            // first call.
            if (infoList.Count == 1)
            {
                var responseStatus = infoList[0].Trim();
                if (responseStatus.Length == 3)
                {
                    if (!HttpHelper.IsResponseCode(responseStatus))
                    {
                        result[0] = true;
                        result[1] = CommonFunc.GetErrorMsg<HttpStatusCodeT>(responseStatus);
                        result[2] = responseStatus;
                        return result;
                    }
                }
            }

            // Rebuilt on every successful call, so slots that disappeared from the camera are
            // cleared, not kept.
            m_ExtAppNameDic = new Dictionary<ExtAppNoT, string>();
            m_ExtAppFuncIdDic = new Dictionary<ExtAppNoT, FunctionIDT>();
            m_ExtAppDataDic = new Dictionary<FunctionIDT, ExtAppData>();
            foreach (var item in m_GetInfoList)
            {
                // The first line that starts with the key name wins, so any later line for the
                // same key is ignored.
                var info = infoList.FirstOrDefault(r => r.StartsWith(item.ToString()));
                if (string.IsNullOrEmpty(info)) continue;

                var splot = info.Split('=');
                var value = string.Empty;
                // Only lines with exactly one '=' are used. A value that itself contains '='
                // splits into more parts and is skipped.
                if (splot.Length == 2)
                {
                    switch (item)
                    {
                        case CameraInfoIndexT.NAME:
                            break;
                        case CameraInfoIndexT.PRODUCT_NAME:
                            break;
                        case CameraInfoIndexT.VERSION:
                            break;
                        case CameraInfoIndexT.DESTINATION:
                            // For example, "DESTINATION=P" stores "P" and marks the camera as an
                            // overseas model.
                            Destination = splot[1];
                            IsOverseasModel = Str_Overseas.Equals(splot[1]);
                            break;
                        case CameraInfoIndexT.EXTAPP1:
                        case CameraInfoIndexT.EXTAPP2:
                        case CameraInfoIndexT.EXTAPP3:
                        case CameraInfoIndexT.EXTAPP4:
                        case CameraInfoIndexT.EXTAPP5:
                            // For example, "EXTAPP2=AI-VMD" passes the name "AI-VMD" and slot
                            // EXTAPP2 on to validation and storage in AddExtAppInfoDic.
                            value = splot[1];
                            AddExtAppInfoDic(value, item);
                            break;
                        default:
                            break;
                    }
                }
            }

            var responseMsgStr = string.Empty;
            var appDetailList = PageSwitch.GetApplicationListData(MacAddress, ref responseMsgStr);
            // When the application list comes back empty, no detail data is stored.
            // GetExtAppVersionByFuncId then returns an empty string, and the XAE200/XAE300 version
            // checks are false.
            if (appDetailList.Count > 0)
            {
                // Only Next Multi cameras add apps from the application list. This runs after
                // getinfo parsing, so for a slot filled by both sources the list's value ends up
                // stored.
                if (IsNextMultiCamera())
                {
                    AddExtAppInfoByApplicationList(appDetailList);
                }

                // Detail data is keyed by function ID, not by slot; each slot's app is looked up
                // in the list that was just fetched.
                foreach (var app in m_ExtAppFuncIdDic.Keys)
                {
                    var funcId = m_ExtAppFuncIdDic[app];
                    var appData = PageSwitch.GetExtAppDataByFuncId(appDetailList, funcId);
                    m_ExtAppDataDic.Add(funcId, appData);
                }
            }

            // Copies the dictionaries into the per-slot properties. Slots without an entry are
            // reset to null, so stale values from an earlier call do not survive.
            UpdateExtAppName();
            UpdateExtAppFuncId();

            //向けの適用地域を設定
            if (Destination != null && DeFaultDestinationDic.ContainsKey(Destination))
            {
                DestinationArea = DeFaultDestinationDic[Destination];
            }
            else
            {
                DestinationArea = DestinationT.JAPAN;
            }

            return result;
        }

        /// <summary>
        /// 指定した拡張アプリケーションのバージョンを取得する
        /// </summary>
        /// <param name="functionID"></param>
        /// <returns></returns>
        public string GetExtAppVersionByFuncId(FunctionIDT functionID)
        {
            string rtn = string.Empty;
            // Returns an empty string before SetAIAppInfo has loaded detail data, or when the
            // function ID has no detail entry.
            if (m_ExtAppDataDic != null)
            {
                if (m_ExtAppDataDic.ContainsKey(functionID))
                {
                    rtn = m_ExtAppDataDic[functionID].Version;
                }
            }
            return rtn;
        }

        public bool IsXAE200MoreThanV3Point0()
        {
            bool rtn = false;
            var xae200Version = GetExtAppVersionByFuncId(FunctionIDT.AiVmdApp_XAE200);
            if (!string.IsNullOrEmpty(xae200Version))
            {
                var versionNo = xae200Version.ToDoubleValue();
                rtn = versionNo >= Double_Version_XAE200_MoreThan_3Point0;
            }
            return rtn;
        }

        /// <summary>
        /// Same test as the XAE200 check, applied to the XAE300 app against 1.3.
        /// </summary>
        public bool IsXAE300MoreThanV1Point3()
        {
            bool rtn = false;
            var xae300Version = GetExtAppVersionByFuncId(FunctionIDT.AI360DegreeApp_XAE300);
            if (!string.IsNullOrEmpty(xae300Version))
            {
                var versionNo = xae300Version.ToDoubleValue();
                rtn = versionNo >= Double_Version_XAE300_MoreThan_1Point3;
            }
            return rtn;
        }

        /// <summary>
        /// Builds a lookup from each FunctionIDT's attribute string to the enum value, so that the
        /// FuncIdStr text in the application list can be turned back into a function ID. It then
        /// tries slots 1–4 in order.
        /// </summary>
        private void AddExtAppInfoByApplicationList(List<ExtAppData> applicationListDataList)
        {
            var allFuncNameEnumAttr = CommonResource.GetEnumAttributeByType(typeof(FunctionIDT));
            var strValueToEnumDic = new Dictionary<string, FunctionIDT>();
            foreach (int dKey in allFuncNameEnumAttr.Keys)
            {
                strValueToEnumDic.Add(allFuncNameEnumAttr[dKey].Value, (FunctionIDT)dKey);
            }

            AddExtAppFuncName(applicationListDataList, strValueToEnumDic, CameraInfoIndexT.EXTAPP1);
            AddExtAppFuncName(applicationListDataList, strValueToEnumDic, CameraInfoIndexT.EXTAPP2);
            AddExtAppFuncName(applicationListDataList, strValueToEnumDic, CameraInfoIndexT.EXTAPP3);
            AddExtAppFuncName(applicationListDataList, strValueToEnumDic, CameraInfoIndexT.EXTAPP4);
        }

        /// <summary>
        /// Fills one slot from the application list through a chain of lookups: the slot's schedule
        /// command gives an install ID, the install ID finds the app entry, the entry must be on
        /// the current channel, and its function text must name a FunctionIDT that FuncNameIdDic
        /// knows. Its display name then goes through AddExtAppInfoDic. If any step fails, the
        /// function returns and leaves the slot as it was.
        /// </summary>
        private void AddExtAppFuncName(List<ExtAppData> applicationListDataList, Dictionary<string, FunctionIDT> strValueToEnumDic, CameraInfoIndexT cameraInfo)
        {
            var extName = string.Empty;
            var setExtScheduleStr = SetExtScheduleDic[cameraInfo];

            var installIdResult = HttpHelper.GetGiExtAppInstallId(this.MacAddress, setExtScheduleStr);
            var responseStatus = installIdResult.Item1;
            // A status that HttpHelper.IsResponseCode rejects ends the lookup for this slot only;
            // the other slots are still tried.
            if (!HttpHelper.IsResponseCode(responseStatus)) { return; }
            var giExtAppInstallId = installIdResult.Item2;
            if (string.IsNullOrEmpty(giExtAppInstallId)) { return; }

            // Install IDs are compared after both sides go through ToLongHex, not as raw strings.
            var appDetailData = applicationListDataList.Find(v => giExtAppInstallId.ToLongHex() == v.InstallId.ToLongHex());
            if (appDetailData == null) { return; }
            // The app counts only when it is bound to this camera's current channel (ExtAppData
            // reads a missing or non-numeric channel as 1).
            if (appDetailData.Channel != (int)CameraChannelNo) { return; }

            string appFunctionName = appDetailData.FuncIdStr;
            if (!strValueToEnumDic.ContainsKey(appFunctionName)) { return; }

            var functionIDT = strValueToEnumDic[appFunctionName];
            // Function IDs that are not in FuncNameIdDic are dropped, because the slot stores the
            // display name and that name comes from the reverse lookup below.
            if (!FuncNameIdDic.ContainsValue(functionIDT)) { return; }

            extName = FuncNameIdDic.FirstOrDefault(v => v.Value == functionIDT).Key;
            if (string.IsNullOrEmpty(extName)) { return; }

            AddExtAppInfoDic(extName, cameraInfo);
        }

        /// <summary>
        /// ExtAppNameとExtAppFuncIdのディクショナリに値を追加する
        /// </summary>
        /// <param name="extName"></param>
        /// <param name="cameraInfo"></param>
        private void AddExtAppInfoDic(string extName, CameraInfoIndexT cameraInfo)
        {
            // Converts the EXTAPP index to a slot number. Non-extension indexes give ExtAppNoErr
            // and are ignored.
            var extAppId = GetActionScheduleAppNoByCameraInfo(cameraInfo);
            if (extAppId == ExtAppNoT.ExtAppNoErr) return;
            string extAppStr = null;
            FunctionIDT? functionId = null;
            // Names rejected for this camera type or slot range are not stored at all, not even as
            // null.
            if (IsExtensionValidationCheck(extName, cameraInfo))
            {
                extAppStr = extName;
                functionId = GetFuncIdByName(extAppStr);

                // On a Next Multi camera a slot that was already filled from getinfo and is filled
                // again from the application list takes the later value.
                m_ExtAppNameDic[extAppId] = extAppStr;
                // A name unknown to FuncNameIdDic is still stored, but gets no function ID. For
                // example, an unlisted app name in EXTAPP1 on a Next_S camera sets ExtApp1 while
                // ExtApp1FuncId stays null.
                if (functionId != null)
                {
                    m_ExtAppFuncIdDic[extAppId] = functionId.Value;
                }
            }
        }

        /// <summary>
        /// ExtAppolicationのアプリケーション名を更新する
        /// </summary>
        private void UpdateExtAppName()
        {
            // The five blocks below have the same shape: copy the slot's name if present,
            // otherwise null.
            if (m_ExtAppNameDic.ContainsKey(ExtAppNoT.ExtAppNo1))
            {
                ExtApp1 = m_ExtAppNameDic[ExtAppNoT.ExtAppNo1];
            }
            else
            {
                ExtApp1 = null;
            }

            if (m_ExtAppNameDic.ContainsKey(ExtAppNoT.ExtAppNo2))
            {
                ExtApp2 = m_ExtAppNameDic[ExtAppNoT.ExtAppNo2];
            }
            else
            {
                ExtApp2 = null;
            }

            if (m_ExtAppNameDic.ContainsKey(ExtAppNoT.ExtAppNo3))
            {
                ExtApp3 = m_ExtAppNameDic[ExtAppNoT.ExtAppNo3];
            }
            else
            {
                ExtApp3 = null;
            }

            if (m_ExtAppNameDic.ContainsKey(ExtAppNoT.ExtAppNo4))
            {
                ExtApp4 = m_ExtAppNameDic[ExtAppNoT.ExtAppNo4];
            }
            else
            {
                ExtApp4 = null;
            }

            if (m_ExtAppNameDic.ContainsKey(ExtAppNoT.ExtAppNo5))
            {
                ExtApp5 = m_ExtAppNameDic[ExtAppNoT.ExtAppNo5];
            }
            else
            {
                ExtApp5 = null;
            }
        }

        /// <summary>
        /// ExtAppolicationのFuncIdを更新する
        /// </summary>
        private void UpdateExtAppFuncId()
        {
            // Mirrors UpdateExtAppName, but for function IDs. A slot can therefore have a name
            // while its function ID is null.
            if (m_ExtAppFuncIdDic.ContainsKey(ExtAppNoT.ExtAppNo1))
            {
                ExtApp1FuncId = m_ExtAppFuncIdDic[ExtAppNoT.ExtAppNo1];
            }
            else
            {
                ExtApp1FuncId = null;
            }

            if (m_ExtAppFuncIdDic.ContainsKey(ExtAppNoT.ExtAppNo2))
            {
                ExtApp2FuncId = m_ExtAppFuncIdDic[ExtAppNoT.ExtAppNo2];
            }
            else
            {
                ExtApp2FuncId = null;
            }

            if (m_ExtAppFuncIdDic.ContainsKey(ExtAppNoT.ExtAppNo3))
            {
                ExtApp3FuncId = m_ExtAppFuncIdDic[ExtAppNoT.ExtAppNo3];
            }
            else
            {
                ExtApp3FuncId = null;
            }

            if (m_ExtAppFuncIdDic.ContainsKey(ExtAppNoT.ExtAppNo4))
            {
                ExtApp4FuncId = m_ExtAppFuncIdDic[ExtAppNoT.ExtAppNo4];
            }
            else
            {
                ExtApp4FuncId = null;
            }

            if (m_ExtAppFuncIdDic.ContainsKey(ExtAppNoT.ExtAppNo5))
            {
                ExtApp5FuncId = m_ExtAppFuncIdDic[ExtAppNoT.ExtAppNo5];
            }
            else
            {
                ExtApp5FuncId = null;
            }
        }

        /// <summary>
        /// アプリクション拡張種別は共公情報のインデックスとアクションスケジュールアプリクション番号
        /// </summary>
        /// <param name="cameraInfo"></param>
        /// <returns></returns>
        private ExtAppNoT GetActionScheduleAppNoByCameraInfo(CameraInfoIndexT cameraInfo)
        {
            // Relies on EXTAPP1 to EXTAPP5 having consecutive numeric values, and returns the
            // offset from EXTAPP1 cast to ExtAppNoT. For example, EXTAPP3 gives the ExtAppNoT with
            // underlying value 2.
            if ((int)cameraInfo >= (int)CameraInfoIndexT.EXTAPP1 && (int)cameraInfo <= (int)CameraInfoIndexT.EXTAPP5)
            {
                return (ExtAppNoT)((int)cameraInfo - (int)CameraInfoIndexT.EXTAPP1);
            }
            return ExtAppNoT.ExtAppNoErr;
        }

        /// <summary>
        /// カメラの分類をセットする
        /// </summary>
        private void SetCameraType(string strCameraType)
        {
            // Matching is exact and case-sensitive. Any unlisted string, including null, falls
            // through to AI_360Degree together with its own case.
            switch (strCameraType)
            {
                case "NEXT_S_CAMERA":
                    m_CameraType = CameraTypeT.Next_S_Camera;
                    break;
                case "AI_X_CAMERA":
                    m_CameraType = CameraTypeT.AI_X_Camera;
                    break;
                case "IRPOMINI_AI_CAMERA":
                    m_CameraType = CameraTypeT.CalvoVel_Camera;
                    break;
                case "NEXT_MULTI_CAMERA":
                    m_CameraType = CameraTypeT.Next_Multi_Camera;
                    break;
                case "HIGH_S_CAMERA":
                    m_CameraType = CameraTypeT.High_S_Camera;
                    break;
                case "AI_360DEGREE_CAMERA":
                default:
                    m_CameraType = CameraTypeT.AI_360Degree_Camera;
                    break;
            }

            // Keeps the raw string as received, even when it fell back to the default type.
            CameraTypeInfo = strCameraType;
        }

        /// <summary>
        /// 拡張アプリケーション名によって、FunctionIDを取得する
        /// </summary>
        /// <param name="extAppName"></param>
        /// <returns></returns>
        private FunctionIDT? GetFuncIdByName(string extAppName)
        {
            //Key：拡張アプリケーション名
            FunctionIDT? functionIDT = null;

            // Returns null for names not in the table. That leaves the slot without a function ID
            // and keeps the app out of install and version queries.
            if (FuncNameIdDic.ContainsKey(extAppName))
            {
                functionIDT = FuncNameIdDic[extAppName];
            }

            return functionIDT;
        }

        /// <summary>
        /// IPカメラ情報の取得
        /// </summary>
        private List<string> GetCameraInfo()
        {
            // Requests the camera's info through HttpHelper with the single argument file=1.
            var args = new Dictionary<string, string>
            {
                {"file","1" }
            };

            string result = HttpHelper.HttpGet(this.MacAddress, "getinfo", args);

            // Splits on CRLF only, and keeps empty entries, so blank lines stay in the list and a
            // one-line body gives a one-element list.
            return result.Split(new[] { "\r\n" }, StringSplitOptions.None).ToList();
        }

        /// <summary>
        /// 指定するFuncIdを持っているかどうかを確認
        /// </summary>
        /// <param name="funcId"></param>
        /// <returns></returns>
        public bool IsInstallByFuncId(FunctionIDT funcId)
        {
            // Searches by value across all slots. It is false before SetAIAppInfo has run, and for
            // apps stored without a function ID.
            return m_ExtAppFuncIdDic != null && m_ExtAppFuncIdDic.ContainsValue(funcId);
        }

        /// <summary>
        /// 該当カメラの拡張アプリケーションを持っているかどうかを確認する
        /// </summary>
        /// <returns></returns>
        public bool IsExtAppExists()
        {
            return m_ExtAppFuncIdDic != null && m_ExtAppFuncIdDic.Count > 0;
        }

        /// <summary>
        /// 該当カメラが持っている拡張アプリケーションリストを取得する
        /// </summary>
        /// <returns></returns>
        public List<FunctionIDT> GetExtAppIdList()
        {
            // Returns a new list holding the function IDs in dictionary enumeration order. It is
            // empty before SetAIAppInfo has run.
            List<FunctionIDT> appIds = new List<FunctionIDT>();
            if (m_ExtAppFuncIdDic != null)
            {
                appIds = m_ExtAppFuncIdDic.Values.ToList();
            }
            return appIds;
        }

        /// <summary>
        /// FuncIdで実装しているインデックスを取得
        /// </summary>
        /// <param name="id"></param>
        /// <param name="isUsedByActionSchedule">アクションスケジュール用かどうか</param>
        /// <returns></returns>
        public ExtAppNoT GetExtAppIndexByFuncId(FunctionIDT id, bool isUsedByActionSchedule = true)
        {
            //Key：拡張アプリケーション番号；Value：機能ID
            if (m_ExtAppFuncIdDic == null)
            {
                return ExtAppNoT.ExtAppNoErr;
            }
            //アクションスケジュールから呼び出す
            if (isUsedByActionSchedule)
            {
                // For action schedules, XAE300 always maps to ExtAppNo1, even when it is not
                // installed, as long as the dictionaries exist.
                if (id == FunctionIDT.AI360DegreeApp_XAE300)
                {
                    return ExtAppNoT.ExtAppNo1;
                }

                if (m_ExtAppFuncIdDic.ContainsValue(id))
                {
                    // Best-shot apps also map to ExtAppNo1 for action schedules, whatever slot
                    // holds them. For example, HumanBestshot stored in the third slot returns
                    // ExtAppNo1 here, but the third slot's number when isUsedByActionSchedule is
                    // false.
                    if (IsActionScheduleAdam(id))
                    {
                        return ExtAppNoT.ExtAppNo1;
                    }
                    // If two slots hold the same function ID, the first one met in enumeration
                    // order is returned.
                    return m_ExtAppFuncIdDic.FirstOrDefault(v => v.Value == id).Key;
                }
                return ExtAppNoT.ExtAppNoErr;
            }

            //アクションスケジュール以外（AIPGデフォルト値画面呼び出し）から
            if (m_ExtAppFuncIdDic.ContainsValue(id))
            {
                return m_ExtAppFuncIdDic.FirstOrDefault(v => v.Value == id).Key;
            }
            return ExtAppNoT.ExtAppNoErr;
        }

        /// <summary>
        /// 拡張アプリケーションリストから、AIPGアプリケーションが所持しているFuncIdを取得する
        /// （AIPG詳細設定画面から）
        /// </summary>
        /// <returns></returns>
        public FunctionIDT? GetDefaultFocusPageFunctionId()
        {
            FunctionIDT? functionId = null;

            // Returns a function ID only when the startup kind code matches a table entry and that
            // app is installed. For example, "XAE204" gives FaceBestshotApp_XAE204 only if some
            // slot holds it.
            if (!string.IsNullOrEmpty(m_ExtKind))
            {
                if (DefaultFocusPageDic.ContainsValue(m_ExtKind))
                {
                    var focusPageFunctionId = DefaultFocusPageDic.FirstOrDefault(v => v.Value.Equals(m_ExtKind)).Key;
                    if (IsInstallByFuncId(focusPageFunctionId))
                    {
                        functionId = focusPageFunctionId;
                    }
                }
            }

            return functionId;
        }

        //Next-Sかどうか
        public bool IsNextCamera()
        {
            return m_CameraType == CameraTypeT.Next_S_Camera;
        }

        //AIカメラかどうか
        public bool IsAICamera()
        {
            return m_CameraType == CameraTypeT.AI_X_Camera;
        }

        //AI360カメラかどうか
        public bool IsAI360DegreeCamera()
        {
            return m_CameraType == CameraTypeT.AI_360Degree_Camera;
        }

        //Multiカメラかどうか
        public bool IsNextMultiCamera()
        {
            return m_CameraType == CameraTypeT.Next_Multi_Camera;
        }

        //HighS_Camera
        public bool IsHighSCamera()
        {
            return m_CameraType == CameraTypeT.High_S_Camera;
        }

        //指定した施策カメラタイプAppと一緒カメラタイプがあるかどうか
        public bool IsStandardExistsCamera()
        {
            // True when every bit of the current type lies within the mask of the Next_S, AI_X,
            // Next_Multi and High_S types.
            return ((CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera) & m_CameraType) == m_CameraType;
        }

        //指定するデフォルトのアプリケーションはカメラの種類に合っているかどうか
        public bool IsStandardAppExists(System.Type viewType)
        {
            // Both conditions are needed: the page must be listed, and its mask must cover the
            // current type's bits. For example, SettingPage_SFTP lists only Next_S and High_S.
            return StandardAppTypeDic.ContainsKey(viewType) && (StandardAppTypeDic[viewType] & m_CameraType) == m_CameraType;
        }
        
        /// <summary>
        /// 指定する拡張アプリケーションはBestShotアプリケーションチェックする
        /// </summary>
        /// <param name="funcId">拡張アプリケーションのFuncId</param>
        public bool IsBestShot(FunctionIDT funcId)
        {
            if (BestshotAppFuncIdList.Contains(funcId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Picks the function ID in the lowest-numbered slot. It is null when nothing is installed
        /// or SetAIAppInfo has not yet run.
        /// </summary>
        public FunctionIDT? GetDefaultFunctionID()
        {
            if (m_ExtAppFuncIdDic == null || m_ExtAppFuncIdDic.Count == 0)
            {
                return null;
            }
            return m_ExtAppFuncIdDic.OrderBy(v => v.Key).FirstOrDefault().Value;
        }

        /// <summary>
        /// AIアプリの方式是アダムチェックする
        /// </summary>
        /// <param name="funcId"></param>
        /// <returns></returns>
        public bool IsActionScheduleAdam(FunctionIDT funcId)
        {
            // XAE300 and the four best-shot apps are the ones GetExtAppIndexByFuncId sends to
            // ExtAppNo1 for action schedules.
            if (funcId == FunctionIDT.AI360DegreeApp_XAE300 || IsBestShot(funcId))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// CalvoVelのAIカメラかどうか
        /// </summary>
        /// <returns></returns>
        public bool IsCalvoVelAICamera()
        {
            return m_CameraType == CameraTypeT.CalvoVel_Camera;
        }

        /// <summary>
        /// 指定するカメラの種類をサポートしているかどうかを確認
        /// </summary>
        /// <param name="cameraType"></param>
        /// <returns></returns>
        public bool IsSupportByCameraType(CameraTypeT cameraType)
        {
            // HasFlag is true when all of the current type's bits are set in the argument, so
            // callers can pass a combined mask of several types.
            return cameraType.HasFlag(this.m_CameraType);
        }

        /// <summary>
        /// Public check used while storing slots. First, on AI 360 cameras only the AI-VMD,
        /// 360-degree and people best-shot names are allowed, while other types reject the
        /// 360-degree name. Second, the slot must lie between EXTAPP1 and the type's highest slot.
        /// For example, "AI-VMD" in EXTAPP3 fails on Next_S (limit EXTAPP2) but passes on AI_X
        /// (limit EXTAPP3).
        /// </summary>
        public bool IsExtensionValidationCheck(string extName, CameraInfoIndexT index)
        {
            var AI360DegreeAppStr = FuncNameIdDic.FirstOrDefault(v => v.Value == FunctionIDT.AI360DegreeApp_XAE300).Key;
            var AIVmdAppStr = FuncNameIdDic.FirstOrDefault(v => v.Value == FunctionIDT.AiVmdApp_XAE200).Key;
            var PeopleBestshotAppStr = FuncNameIdDic.FirstOrDefault(v => v.Value == FunctionIDT.HumanBestshotApp_XAE205).Key;
            // An empty or null name is always rejected before the type and slot checks.
            if (string.IsNullOrEmpty(extName)) return false;
            if (this.IsAI360DegreeCamera())
            {
                if (!extName.Equals(AI360DegreeAppStr) && !extName.Equals(AIVmdAppStr) && !extName.Equals(PeopleBestshotAppStr))
                {
                    return false;
                }
            }
            else
            {
                if (extName.Equals(AI360DegreeAppStr))
                {
                    return false;
                }
            }

            var canInstallAppCountIndex = m_CanInstallAppCountDic[m_CameraType];
            if ((int)CameraInfoIndexT.EXTAPP1 <= (int)index && (int)index <= (int)canInstallAppCountIndex)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// SMTPのパスワードは指定するバーション以上かどうか
        /// </summary>
        /// <returns></returns>
        public bool IsMoreThanVersionForSmtpPassWord()
        {
            // Next_S needs at least 1.4 and AI_X at least 1.6. Every other type keeps
            // double.MinValue, so the check passes even when m_VersionNo is 0 because Version was
            // empty.
            double standardVersion = double.MinValue;
            switch (m_CameraType)
            {
                case CameraTypeT.Next_S_Camera:
                    standardVersion = Double_Version_NextCamera_1Point4;
                    break;
                case CameraTypeT.AI_X_Camera:
                    standardVersion = Double_Version_AICamera_MoreThan_1Point6;
                    break;
            }

            return this.IsMoreThanVersion(standardVersion);
        }

        public bool IsAICameraVerLessThan1Point6()
        {
            // For example, an AI_X camera whose version parses to 1.5 gives true, and one at
            // exactly 1.6 gives false.
            return this.IsAICamera() && !this.IsMoreThanVersion(Double_Version_AICamera_MoreThan_1Point6);
        }

        private bool IsMoreThanVersion(double standardVersion)
        {
            return (m_VersionNo >= standardVersion);
        }

        /// <summary>
        /// ユーザーが手動でチャンネルを変更するとき、チャンネルをチャンネル1にセットする
        /// </summary>
        public void SetSelectChannelNoByUserToChannel1()
        {
            // Changes only the pending user selection. CameraChannelNo, which AddExtAppFuncName
            // filters on, stays as it is until SetCameraNoBySelectChannelNo is called.
            m_SelectChannelNoByUser = CameraChannelNoT.CH1;
        }

        /// <summary>
        /// 選択ユーザーが手動で変更したチャンネル番号を取得する
        /// </summary>
        /// <returns></returns>
        public CameraChannelNoT GetSelectChannelNoByUser()
        {
            return m_SelectChannelNoByUser;
        }

        /// <summary>
        /// 選択したチャンネルNoがカメラのチャンネルNoにセットする
        /// </summary>
        public void SetCameraNoBySelectChannelNo()
        {
            // After this copy, the next SetAIAppInfo on a Next Multi camera matches
            // application-list entries against the newly selected channel.
            this.CameraChannelNo = m_SelectChannelNoByUser;
        }
    }
}
