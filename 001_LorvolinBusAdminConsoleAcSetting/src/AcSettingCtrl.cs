/*
 * Defines the enums and plain data holders used for device settings, plus AcSettingCtrl, which
 * sends a list of CGI requests to a device through a ProtocolHttp connection. ExecCGIs and
 * ExecCGIsOriginal each walk a list of SendCGIText entries and send each one under /cgi-bin/, as a
 * form POST when httpMethod is 1 and as a GET otherwise. Failing CGI types are collected in
 * m_SendErrorCGI. Each run packs its outcome into one integer. GetSendErrorCGI hands out the list
 * from the last run, so it is meant to be called after one of the Exec methods.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using Lorvolin.Bus.AdminConsole.AcCommon;
using Lorvolin.Bus.AdminConsole.AcProtocol;

namespace Lorvolin.Bus.AdminConsole.AcSettingCtrl
{
    public partial class DevSettingData
    {
        public enum eState
        {
            /// <summary>
            /// Most of these enums use -1 for an unknown or unset state, which lines up with the -1
            /// defaults the data classes below assign to their int fields.
            /// </summary>
            UnKnown = -1, // 0xFFFFFFFF
            eIdle = 0,
            eSendOK = 1,
            eSendNG = 2
        }

        public enum eDeviceError
        {
            UnKnown = -1, // 0xFFFFFFFF
            NoneError = 0,
            IpAddrOverlap = 1,
            Unauthorized = 2,
            ModelUnsettled = 3,
            CamDiffItem = 4,
            CertValidError = 5,
            CertValidTimeError = 6,
            CertValidTimeInfo = 7,
            /// <summary>
            /// Max equals the number of real members before it, so it can serve as an array size or
            /// as an exclusive upper bound when checking a value.
            /// </summary>
            Max = 8
        }

        public enum eSupportedLevel
        {
            NoneSupport = -1, // 0xFFFFFFFF
            ManualAdd = 0,
            BasicFunction = 1,
            FullSupport = 2,
            CustomizedBasic = 3
        }

        public enum eRegionInfo
        {
            UnKnown = -1, // 0xFFFFFFFF
            Other = 0,
            Japan = 1
        }

        public enum eUserAuthState
        {
            UnKnown = -1, // 0xFFFFFFFF
            UnSupported = 0,
            NoUserRegist = 1,
            UserRegist = 2,
            NoEasyIp = 3,
            Max = 4
        }

        public enum eMaintenanceMode
        {
            UnKnown = -1, // 0xFFFFFFFF
            BackFocus = 0,
            InitialData = 1,
            InitialHtml = 2,
            InitialAll = 3,
            InitialReset = 4,
            InitialRestart = 5,
            InitialAllWithSyslog = 6,
            Max = 7
        }

        /// <summary>
        /// Off and On take the implicit values 0 and 1 because no explicit values are given.
        /// </summary>
        public enum eEncryptState
        {
            Off,
            On
        }

        public enum eIEEE802_1x_ExecuteType
        {
            Unknown = -1, // 0xFFFFFFFF
            IEEE802_1x = 0,
            CaCertificate = 1,
            Max = 2
        }

        public enum eFirmUploadType
        {
            None = 0,
            PTZ = 1,
            V9_99 = 2,
            V4_0x = 3,
            SignedFirmware = 4
        }

        /// <summary>
        /// Names the kind of value a setting holds; TypeDayTimeInfo corresponds to the DayTimeInfo
        /// class below, whose fields are compared one by one in its Equals.
        /// </summary>
        public enum ePropertyType
        {
            UnKnown = -1, // 0xFFFFFFFF
            TypeInt = 0,
            TypeString = 1,
            TypeDateTime = 2,
            TypeDayTimeInfo = 3,
            TypeBool = 4,
            TypePassword = 5,
            Max = 6
        }

        public enum eValueKinds
        {
            UnKnown = -1, // 0xFFFFFFFF
            eValIPv4 = 0,
            eValNumeric = 1,
            eValString = 2
        }

        public enum eDomainErrCode
        {
            ERR_DOMAIN_OK,
            ERR_DOMAIN_LABEL_NULL,
            ERR_DOMAIN_ORDER,
            ERR_DOMAIN_FORMAT
        }

        /// <summary>
        /// Upper bounds for settings, paired by name with eMinValue. Several members share a
        /// number: PortNo and NTPPortNo are both 65535, and RVolume and BVolume are both 255.
        /// Converting such a number back to a name therefore cannot tell them apart.
        /// SecurityRegistS2 and BackQualitySceneSelectListNum have no matching member in eMinValue.
        /// </summary>
        public enum eMaxValue
        {
            Dummy = 0,
            PortNo = 65535, // 0x0000FFFF
            TtlNo = 254,
            UniMaltiPortNo = 50000,
            AlarmMaskNo = 600,
            NTPPortNo = 65535, // 0x0000FFFF
            FogLevel = 127,
            RVolume = 255,
            BVolume = 255,
            ChromaLevel = 255,
            ApertureLevel = 31,
            PedestalLevel = 255,
            HLCLevel = 31,
            SecurityRegist = 18,
            SecurityRegistS2 = 24,
            BackQualitySceneSelectListNum = 10,
            AdaptiveBlackStretch = 255,
            AGC = 11,
            DNR = 255,
            DayNightLevel = 3,
            DSCP = 63
        }

        /// <summary>
        /// Lower bounds matching eMaxValue by name; for example, UniMaltiPortNo allows 1024 through
        /// 50000 inclusive when both bounds are applied.
        /// </summary>
        public enum eMinValue
        {
            Dummy = 0,
            PortNo = 1,
            TtlNo = 1,
            UniMaltiPortNo = 1024,
            AlarmMaskNo = 1,
            NTPPortNo = 1,
            FogLevel = 0,
            RVolume = 0,
            BVolume = 0,
            ChromaLevel = 0,
            ApertureLevel = 0,
            PedestalLevel = 0,
            HLCLevel = 0,
            SecurityRegist = 1,
            AdaptiveBlackStretch = 0,
            AGC = 0,
            DNR = 0,
            DayNightLevel = 0,
            DSCP = 0
        }

        /// <summary>
        /// Result codes numbered from 0 with no gaps, in the order they are declared.
        /// </summary>
        public enum eRETs
        {
            OK = 0,
            ErrUnknown = 1,
            ErrSystem = 2,
            ErrNotImplemented = 3,
            ErrNotSupportedModel = 4,
            ErrNotSupportedVer = 5,
            ErrNotSupportedParam = 6,
            ErrCgiGetInfo = 7,
            ErrBadParamCamera = 8,
            ErrTimeoutWaitRestart = 9,
            ErrNotChangedFirmVer = 10, // 0x0000000A
            ErrNwbasesetupNwbase = 11, // 0x0000000B
            ErrNwbasesetupNwbaseNotSupportResponseFormat = 12, // 0x0000000C
            ErrSetDataFormat = 13, // 0x0000000D
            ErrNotSupportHtmlText = 14, // 0x0000000E
            ErrCanNotSetupJpegCaptureMode = 15, // 0x0000000F
        }

        public enum eSendCGIExecuteType
        {
            Normal,
            Execute,
            EasyImageExecute,
            SetData,
            EasyImageAdjust,
            EasyImageAdjustBack,
            CGIList,
            IEEE802_1xSetting,
            Max
        }
    }

    /// <summary>
    /// One CGI request: the script name goes after /cgi-bin/ and CGIParm is the form body or query
    /// string. CGIType drives the error handling in AcSettingCtrl.ExecCGIs: -1 counts as untyped, a
    /// failing type 4 switches on fault mode, and types 6 and 7 are skipped once in that mode.
    /// </summary>
    public class SendCGIText
    {
        protected int m_cgiType;
        protected string m_strCGIName;
        protected string m_strCGIParm;
        protected int m_cgihttpMethod;
        protected int m_cgiretrycnt;
        protected int m_cgiretryinterval;

        public int CGIType
        {
            get => m_cgiType;
            set => m_cgiType = value;
        }

        public string CGIName
        {
            get => m_strCGIName;
            set => m_strCGIName = value;
        }

        public string CGIParm
        {
            get => m_strCGIParm;
            set => m_strCGIParm = value;
        }

        public int CGIhttpMethod
        {
            get => m_cgihttpMethod;
            set => m_cgihttpMethod = value;
        }

        public int CGIRetryCnt
        {
            get => m_cgiretrycnt;
            set => m_cgiretrycnt = value;
        }

        public int CGIRetryInterval
        {
            get => m_cgiretryinterval;
            set => m_cgiretryinterval = value;
        }

        public SendCGIText(int cgiType, string strCgiName, string strCgiParm)
        {
            m_cgiType = cgiType;
            m_strCGIName = strCgiName;
            m_strCGIParm = strCgiParm;
        }

        /// <summary>
        /// Leaves m_cgiType at 0, not -1. A failing request built this way is therefore recorded in
        /// the error list as type 0 instead of being counted as untyped. The retry fields stay 0 in
        /// every constructor.
        /// </summary>
        public SendCGIText(string strCgiName, string strCgiParm)
        {
            m_strCGIName = strCgiName;
            m_strCGIParm = strCgiParm;
        }

        public SendCGIText()
        {
        }
    }

    /// <summary>
    /// Settings for an IEEE 802.1X request. The fields are plain storage; nothing here compares
    /// Password with RePassword.
    /// </summary>
    public class IEEE802_1xInfo
    {
        private int m_IEEE802_1x_Setting;
        private string m_UserId;
        private string m_Password;
        private string m_RePassword;
        private int m_EAPMethods;
        private string m_CaCertificatePath;
        private int m_ExecutionType;

        public int IEEE802_1x_Setting
        {
            get => m_IEEE802_1x_Setting;
            set => m_IEEE802_1x_Setting = value;
        }

        public string UserId
        {
            get => m_UserId;
            set => m_UserId = value;
        }

        public string Password
        {
            get => m_Password;
            set => m_Password = value;
        }

        public string RePassword
        {
            get => m_RePassword;
            set => m_RePassword = value;
        }

        public int EAPMethods
        {
            get => m_EAPMethods;
            set => m_EAPMethods = value;
        }

        public string CaCertificatePath
        {
            get => m_CaCertificatePath;
            set => m_CaCertificatePath = value;
        }

        public int ExecutionType
        {
            get => m_ExecutionType;
            set => m_ExecutionType = value;
        }

        public IEEE802_1xInfo()
        {
            m_IEEE802_1x_Setting = 0;
            m_UserId = "";
            m_Password = "";
            m_RePassword = "";
            m_EAPMethods = 0;
            m_CaCertificatePath = "";
            // -1 matches eIEEE802_1x_ExecuteType.Unknown, so a new instance starts with no
            // execution type chosen.
            m_ExecutionType = -1;
        }
    }

    /// <summary>
    /// Links a CGI parameter to a device property and channel. Every int field starts at -1, so -1
    /// can mark a field that was never filled.
    /// </summary>
    public class CgiParamInfo
    {
        private string m_CgiParamName;
        private int m_CgiParamValue;
        private string m_CgiValueName;
        private int m_CgiParamKinds;
        private int m_DeviceProperty;
        private int m_DevicePropertyCh;
        private int m_ChNo;

        public string CgiParamName
        {
            get => m_CgiParamName;
            set => m_CgiParamName = value;
        }

        public int CgiParamValue
        {
            get => m_CgiParamValue;
            set => m_CgiParamValue = value;
        }

        public string CgiValueName
        {
            get => m_CgiValueName;
            set => m_CgiValueName = value;
        }

        public int CgiParamKinds
        {
            get => m_CgiParamKinds;
            set => m_CgiParamKinds = value;
        }

        public int DeviceProperty
        {
            get => m_DeviceProperty;
            set => m_DeviceProperty = value;
        }

        public int DevicePropertyCh
        {
            get => m_DevicePropertyCh;
            set => m_DevicePropertyCh = value;
        }

        public int ChNo
        {
            get => m_ChNo;
            set => m_ChNo = value;
        }

        public CgiParamInfo()
        {
            m_CgiParamName = string.Empty;
            m_CgiParamValue = -1;
            m_CgiValueName = string.Empty;
            m_CgiParamKinds = -1;
            m_DeviceProperty = -1;
            m_DevicePropertyCh = -1;
            m_ChNo = -1;
        }
    }

    /// <summary>
    /// A month, week, weekday, hour and AM/PM value stored as raw ints; none of the setters checks
    /// a range.
    /// </summary>
    public class DayTimeInfo
    {
        private int m_Month;
        private int m_Week;
        private int m_Weekday;
        private int m_Hour;
        private int m_AmPm;

        public int Month
        {
            get => m_Month;
            set => m_Month = value;
        }

        public int Week
        {
            get => m_Week;
            set => m_Week = value;
        }

        public int Weekday
        {
            get => m_Weekday;
            set => m_Weekday = value;
        }

        public int Hour
        {
            get => m_Hour;
            set => m_Hour = value;
        }

        public int AmPm
        {
            get => m_AmPm;
            set => m_AmPm = value;
        }

        public DayTimeInfo(int month, int week, int weekday, int hour, int ampm)
        {
            m_Month = month;
            m_Week = week;
            m_Weekday = weekday;
            m_Hour = hour;
            m_AmPm = ampm;
        }

        /// <summary>
        /// Leaves all five fields at 0.
        /// </summary>
        public DayTimeInfo()
        {
        }

        /// <summary>
        /// U1 marshals the bool result as a single byte for interop callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object strCgiName)
        {
            var flag = false;
            if (strCgiName == null)
                return false;
            // The direct cast throws InvalidCastException when the argument is not a DayTimeInfo,
            // instead of returning false.
            var dayTimeInfo = (DayTimeInfo)strCgiName;
            // Equal only when all five fields match. For example, (3,2,1,10,0) and (3,2,1,10,1)
            // differ only in AmPm and so compare unequal.
            if (m_Month == dayTimeInfo.m_Month && m_Week == dayTimeInfo.m_Week && m_Weekday == dayTimeInfo.m_Weekday &&
                m_Hour == dayTimeInfo.m_Hour)
                flag = m_AmPm == dayTimeInfo.m_AmPm;
            return flag;
        }
    }

    /// <summary>
    /// Configuration for an extension application. AplConfigDict maps a key to a list of strings.
    /// </summary>
    public class ExtensionAppConfigInfo
    {
        private string m_CgiString;
        private string m_MajorVersion;
        private string m_MinorVersion;
        private Dictionary<string, List<string>> m_AplConfigDict;

        public string CgiString
        {
            get => m_CgiString;
            set => m_CgiString = value;
        }

        public string MajorVersion
        {
            get => m_MajorVersion;
            set => m_MajorVersion = value;
        }

        public string MinorVersion
        {
            get => m_MinorVersion;
            set => m_MinorVersion = value;
        }

        public Dictionary<string, List<string>> AplConfigDict
        {
            get => m_AplConfigDict;
            set => m_AplConfigDict = value;
        }

        public ExtensionAppConfigInfo()
        {
            m_CgiString = string.Empty;
            m_MajorVersion = string.Empty;
            m_MinorVersion = string.Empty;
            // Each instance gets its own dictionary, which matters for Equals below.
            m_AplConfigDict = new Dictionary<string, List<string>>();
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object infoData)
        {
            if (infoData == null)
                return false;
            // The cast throws for an argument of another type, as in DayTimeInfo.Equals.
            var configInfo = (ExtensionAppConfigInfo)infoData;
            var cgiString = configInfo.m_CgiString;
            // The string != operator compares contents, so two separately built but identical
            // strings count as equal here.
            if (m_CgiString != cgiString)
                return false;
            var majorVersion = configInfo.m_MajorVersion;
            if (m_MajorVersion != majorVersion)
                return false;
            var minorVersion = configInfo.m_MinorVersion;
            if (m_MinorVersion != minorVersion)
                return false;
            // The dictionaries are compared by reference, not by content. Two new instances
            // therefore compare unequal, even with identical strings, because each constructor
            // created a separate dictionary.
            return m_AplConfigDict == configInfo.m_AplConfigDict;
        }

        public enum sConfigDataType
        {
            PrefType,
            Value
        }
    }

    /// <summary>
    /// Data for one installed extension application, including registration keys and partner
    /// application names keyed by int.
    /// </summary>
    public class ExtensionAppInfo
    {
        private string m_InstallId;
        private string m_AplVersion;
        private int m_RemainTraialTime;
        private string m_FuncId;
        private string m_ExtKind;
        private string m_RegistrationKey;
        private int m_RegKeyState;
        private string m_AkNo;
        private string m_CryptNo;
        private bool m_IsSupport;
        private bool m_enableDownload;
        private bool m_enableUpload;
        private ExtensionAppConfigInfo m_aplConfigInfo;
        private Dictionary<int, string> m_partnerApplicationName;
        private string m_partnerRegistrationKey;
        private int m_partnerRegKeyState;
        private int m_WordID;

        public string InstallId
        {
            get => m_InstallId;
            set => m_InstallId = value;
        }

        public string AplVersion
        {
            get => m_AplVersion;
            set => m_AplVersion = value;
        }

        public int RemainTraialTime
        {
            get => m_RemainTraialTime;
            set => m_RemainTraialTime = value;
        }

        public string FuncId
        {
            get => m_FuncId;
            set => m_FuncId = value;
        }

        public Dictionary<int, string> PartnerApplicationName
        {
            get => m_partnerApplicationName;
            set => m_partnerApplicationName = value;
        }

        public string PartnerRegistrationKey
        {
            get => m_partnerRegistrationKey;
            set => m_partnerRegistrationKey = value;
        }

        public int PartnerRegKeyState
        {
            get => m_partnerRegKeyState;
            set => m_partnerRegKeyState = value;
        }

        public string ExtKind
        {
            get => m_ExtKind;
            set => m_ExtKind = value;
        }

        public string RegistrationKey
        {
            get => m_RegistrationKey;
            set => m_RegistrationKey = value;
        }

        public int RegKeyState
        {
            get => m_RegKeyState;
            set => m_RegKeyState = value;
        }

        public string AkNo
        {
            get => m_AkNo;
            set => m_AkNo = value;
        }

        public string CryptNo
        {
            get => m_CryptNo;
            set => m_CryptNo = value;
        }

        public bool IsSupport
        {
            [return: MarshalAs(UnmanagedType.U1)] get => m_IsSupport;
            [param: MarshalAs(UnmanagedType.U1)] set => m_IsSupport = value;
        }

        public bool EnableDownload
        {
            [return: MarshalAs(UnmanagedType.U1)] get => m_enableDownload;
            [param: MarshalAs(UnmanagedType.U1)] set => m_enableDownload = value;
        }

        public bool EnableUpload
        {
            [return: MarshalAs(UnmanagedType.U1)] get => m_enableUpload;
            [param: MarshalAs(UnmanagedType.U1)] set => m_enableUpload = value;
        }

        public ExtensionAppConfigInfo AplConfigInfo
        {
            get => m_aplConfigInfo;
            set => m_aplConfigInfo = value;
        }

        public int WordID
        {
            get => m_WordID;
            set => m_WordID = value;
        }

        /// <summary>
        /// m_partnerRegKeyState, m_enableDownload, m_enableUpload and m_RegKeyState end up 0 or
        /// false, either by explicit assignment or by default.
        /// </summary>
        public ExtensionAppInfo()
        {
            m_InstallId = string.Empty;
            m_AplVersion = string.Empty;
            m_RemainTraialTime = 0;
            m_FuncId = string.Empty;
            m_ExtKind = string.Empty;
            m_RegistrationKey = string.Empty;
            m_RegKeyState = 0;
            m_AkNo = string.Empty;
            m_CryptNo = string.Empty;
            m_IsSupport = false;
            m_aplConfigInfo = new ExtensionAppConfigInfo();
            m_partnerApplicationName = new Dictionary<int, string>();
            m_partnerRegistrationKey = string.Empty;
            m_WordID = 0;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public override bool Equals(object infoData)
        {
            if (infoData == null)
                return false;
            // The fields are checked in sequence and the first mismatch returns false.
            // RegKeyState, PartnerRegKeyState, EnableDownload and EnableUpload are not compared,
            // so two objects differing only in those still count as equal.
            var extensionAppInfo = (ExtensionAppInfo)infoData;
            // The dictionary is compared by reference. Two default-constructed instances already
            // differ here, because each constructor allocates its own dictionary.
            if (m_partnerApplicationName != extensionAppInfo.m_partnerApplicationName)
                return false;
            if (m_partnerRegistrationKey != extensionAppInfo.m_partnerRegistrationKey)
                return false;
            if (m_InstallId != extensionAppInfo.m_InstallId)
                return false;
            if (m_AplVersion != extensionAppInfo.m_AplVersion)
                return false;
            if (m_RemainTraialTime != extensionAppInfo.m_RemainTraialTime)
                return false;
            if (m_FuncId != extensionAppInfo.m_FuncId)
                return false;
            if (m_ExtKind != extensionAppInfo.m_ExtKind)
                return false;
            if (m_RegistrationKey != extensionAppInfo.m_RegistrationKey)
                return false;
            if (m_AkNo != extensionAppInfo.m_AkNo)
                return false;
            if (m_CryptNo != extensionAppInfo.m_CryptNo)
                return false;
            if (m_IsSupport != extensionAppInfo.m_IsSupport)
                return false;
            // ExtensionAppConfigInfo does not overload !=, so this is a reference comparison and
            // its Equals override is not used. Equal contents in separate config objects still
            // make this return false.
            if (m_aplConfigInfo != extensionAppInfo.m_aplConfigInfo)
                return false;
            return m_WordID == extensionAppInfo.m_WordID;
        }

        public enum sRegKeyStates
        {
            NoRegist,
            Regist,
            KeyIssue
        }
    }

    /// <summary>
    /// Runs lists of CGI requests against a device and keeps the CGI types that failed in the most
    /// recent run.
    /// </summary>
    public class AcSettingCtrl
    {
        /// <summary>
        /// Replaced with a new list at the start of each Exec call. A list obtained earlier through
        /// GetSendErrorCGI keeps the old contents and does not see later runs.
        /// </summary>
        protected List<int> m_SendErrorCGI;

        public AcSettingCtrl()
        {
            m_SendErrorCGI = new List<int>();
        }

        /// <summary>
        /// Packs a class code into the upper 16 bits and a detail code into the lower bits. For
        /// example, (2, 5) gives 0x20005, which is 131077. A detail value above 0xFFFF would spill
        /// into the class bits, because the two parts are joined with OR.
        /// </summary>
        public static int MakeDllRetCode(int nRetClass, int nRetDetail)
        {
            return (nRetClass << 16) | nRetDetail;
        }

        /// <summary>
        /// Sends every entry in order and keeps going after 4xx and 5xx failures. It returns early
        /// only for a null list or for a failure outside those classes. Once a type 4 request fails
        /// with 4xx or 5xx, later type 6 and type 7 entries are not sent, but their types are still
        /// added to the error list.
        /// </summary>
        public int ExecCGIs(
            int httpMethod,
            ProtocolHttp http,
            List<SendCGIText> sendCgiList,
            [MarshalAs(UnmanagedType.U1)] bool bHttps)
        {
            // postResult holds the status from the last POST; the flags are 0/1 ints that
            // summarize the whole run for the final return value.
            var postResult = 0;
            var hasServerError = 0;
            var hasUntypedError = 0;
            var fault = 0;
            var skipCurrent = 0;
            // The error list is reset before the null check, so a null input leaves an empty list
            // behind.
            m_SendErrorCGI = new List<int>();
            // An empty list skips the loop and reaches the success return at the end.
            if (sendCgiList == null)
                return 1638556075;
            var count = sendCgiList.Count;
            for (var index = 0; index < count; ++index)
            {
                // In fault mode, type 6 and type 7 entries are added to the list without the
                // duplicate check used further down, so the same type can appear more than once.
                // skipCurrent is cleared as soon as it is used, so it affects only the current
                // entry.
                if (fault == 1)
                {
                    if (sendCgiList[index].CGIType == 6)
                    {
                        m_SendErrorCGI.Add(sendCgiList[index].CGIType);
                        skipCurrent = 1;
                    }

                    if (sendCgiList[index].CGIType == 7)
                        m_SendErrorCGI.Add(sendCgiList[index].CGIType);
                    if (sendCgiList[index].CGIType == 7 || skipCurrent != 0)
                    {
                        skipCurrent = 0;
                        continue;
                    }
                }

                // A value of 1 selects a form-encoded POST; every other httpMethod value,
                // including 0 and negative values, selects GET.
                if (1 == httpMethod)
                {
                    var code = -1;
                    var res = string.Empty;
                    // The return value of HttpPost is treated as an HTTP status. code and res
                    // receive status and response text that are used only in the log line.
                    postResult = http.HttpPost("/cgi-bin/" + sendCgiList[index].CGIName,
                        "application/x-www-form-urlencoded", sendCgiList[index].CGIParm, ref code, ref res, bHttps);
                    if (!((ProtocolCommon)http).IsSuccess(postResult))
                    {
                        // Integer division gives the status class: 404 gives 4 and 500 gives 5.
                        // Any other failing value, such as 302 (class 3) or 0, ends the whole run
                        // at once. That return ORs the status with a fixed constant.
                        var statusClass = postResult / 100;
                        if (4 != statusClass && 5 != statusClass)
                            return postResult | 1638531072;
                        // Only exactly 500 sets this flag; other 5xx codes such as 503 are still
                        // recorded but do not change which final code is returned.
                        if (postResult == 500)
                            hasServerError = 1;
                        // Untyped (-1) failures are counted through a flag instead of the list, so
                        // the list holds only typed CGIs, each added once by this path.
                        if (sendCgiList[index].CGIType == -1)
                            hasUntypedError = 1;
                        else if (m_SendErrorCGI.IndexOf(sendCgiList[index].CGIType) == -1)
                            m_SendErrorCGI.Add(sendCgiList[index].CGIType);
                        SharedInstance.AppLog.Write(string.Format("CGI Err: Uri:{0:s} cgi:{1:s} cgiParm:{2:s} httpState:{3:d} httpRes:{4:s} .NetErrText{5:s}", (object)http.UriText, (object)sendCgiList[index].CGIName, (object)sendCgiList[index].CGIParm,
                            (object)code, (object)res, (object)http.LastOsError));
                        // A 4xx or 5xx failure of a type 4 request turns on fault mode for the
                        // rest of the list; the request itself was already sent and recorded.
                        if (sendCgiList[index].CGIType == 4)
                            fault = 1;
                    }
                }
                else
                {
                    string text;
                    // CGIParm becomes the query string only when it is non-empty. For example,
                    // CGIName "a.cgi" with CGIParm "x=1" gives "/cgi-bin/a.cgi?x=1", and an empty
                    // CGIParm gives "/cgi-bin/a.cgi".
                    if (string.IsNullOrEmpty(sendCgiList[index].CGIParm))
                        text = string.Format("/cgi-bin/{0}", (object)sendCgiList[index].CGIName);
                    else
                        text = string.Format("/cgi-bin/{0}?{1}", (object)sendCgiList[index].CGIName,
                            (object)sendCgiList[index].CGIParm);

                    var result = http.HttpGet(text, StdProtocolCommon.ResponseTypes.AutoDetect, bHttps);
                    // The GET branch repeats the POST error handling, using the StatusCode and
                    // ResponseString of the result.
                    if (!((ProtocolCommon)http).IsSuccess(result.StatusCode))
                    {
                        var statusClass = result.StatusCode / 100;
                        if (4 != statusClass && 5 != statusClass)
                            return result.StatusCode | 1638531072;
                        if (result.StatusCode == 500)
                            hasServerError = 1;
                        if (sendCgiList[index].CGIType == -1)
                            hasUntypedError = 1;
                        else if (m_SendErrorCGI.IndexOf(sendCgiList[index].CGIType) == -1)
                            m_SendErrorCGI.Add(sendCgiList[index].CGIType);
                        SharedInstance.AppLog.Write(string.Format("CGI Err: Uri:{0:s} cgi:{1:s} cgiParm:{2:s} httpState:{3:d} httpRes:{4:s} .NetErrText{5:s}", (object)http.UriText, (object)sendCgiList[index].CGIName, (object)sendCgiList[index].CGIParm,
                            (object)result.StatusCode, (object)result.ResponseString, (object)http.LastOsError));
                        if (sendCgiList[index].CGIType == 4)
                            fault = 1;
                    }
                }
            }

            // Success only when no typed CGI is listed and no untyped request failed. Skipped type
            // 6 and 7 entries put types on the list, so fault mode always leads to one of the
            // error codes below.
            if (m_SendErrorCGI.Count == 0 && hasUntypedError != 1)
                return 1638425000;
            // The choice between the two error codes depends only on whether some request returned
            // exactly 500.
            var retCode = hasServerError != 1 ? 1638556090 : 1638556083;
            return retCode;
        }

        /// <summary>
        /// Stops at the first failed request of any status class and returns that status ORed with
        /// a fixed constant. After a failure the error list therefore holds exactly one type.
        /// Unlike ExecCGIs, it has no untyped or fault-mode handling, and a failing -1 type goes
        /// into the list.
        /// </summary>
        public int ExecCGIsOriginal(
            int httpMethod,
            ProtocolHttp http,
            List<SendCGIText> sendCgiList,
            [MarshalAs(UnmanagedType.U1)] bool bHttps)
        {
            // Reset before the null check, so the list is empty after a null input or after a run
            // that succeeds.
            m_SendErrorCGI = new List<int>();
            if (sendCgiList == null)
                return 1638556075;
            var count = sendCgiList.Count;
            for (var index = 0; index < count; ++index)
            {
                if (1 == httpMethod)
                {
                    var code = -1;
                    var res = string.Empty;
                    var postResult = http.HttpPost("/cgi-bin/" + sendCgiList[index].CGIName,
                        "application/x-www-form-urlencoded", sendCgiList[index].CGIParm, ref code, ref res, bHttps);
                    if (!((ProtocolCommon)http).IsSuccess(postResult))
                    {
                        if (m_SendErrorCGI.IndexOf(sendCgiList[index].CGIType) == -1)
                            m_SendErrorCGI.Add(sendCgiList[index].CGIType);
                        SharedInstance.AppLog.Write(string.Format("CGI Err: Uri:{0:s} cgi:{1:s} cgiParm:{2:s} httpState:{3:d} httpRes:{4:s} .NetErrText{5:s}", (object)http.UriText, (object)sendCgiList[index].CGIName, (object)sendCgiList[index].CGIParm,
                            (object)code, (object)res, (object)http.LastOsError));
                        return postResult | 1638531072;
                    }
                }
                else
                {
                    var text = string.IsNullOrEmpty(sendCgiList[index].CGIParm)
                        ? string.Format("/cgi-bin/{0}", (object)sendCgiList[index].CGIName)
                        : string.Format("/cgi-bin/{0}?{1}", (object)sendCgiList[index].CGIName,
                            (object)sendCgiList[index].CGIParm);

                    var result = http.HttpGet(text, StdProtocolCommon.ResponseTypes.AutoDetect, bHttps);
                    if (!((ProtocolCommon)http).IsSuccess(result.StatusCode))
                    {
                        if (m_SendErrorCGI.IndexOf(sendCgiList[index].CGIType) == -1)
                            m_SendErrorCGI.Add(sendCgiList[index].CGIType);
                        SharedInstance.AppLog.Write(string.Format("CGI Err: Uri:{0:s} cgi:{1:s} cgiParm:{2:s} httpState:{3:d} httpRes:{4:s} .NetErrText{5:s}", (object)http.UriText, (object)sendCgiList[index].CGIName, (object)sendCgiList[index].CGIParm,
                            (object)result.StatusCode, (object)result.ResponseString, (object)http.LastOsError));
                        return result.StatusCode | 1638531072;
                    }
                }
            }

            // Reached only when every request succeeded, or when the list was empty.
            return 1638425000;
        }

        /// <summary>
        /// Returns the live internal list, not a copy, so changes the caller makes show up in the
        /// object until the next Exec call replaces it.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetSendErrorCGI(ref List<int> errlist)
        {
            var sendErrorCgi = m_SendErrorCGI;
            // The constructor and both Exec methods assign a new list. This returns false only if
            // the protected field was set to null somewhere else, for example by a derived class,
            // and errlist is then left unchanged.
            if (sendErrorCgi == null)
                return false;
            errlist = sendErrorCgi;
            return true;
        }
    }
}
