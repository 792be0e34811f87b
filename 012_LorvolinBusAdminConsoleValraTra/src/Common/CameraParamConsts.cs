/*
 * Collects the fixed strings, numbers and lookup tables that the admin console uses to read camera
 * parameters and to pair setting screens with camera models. Single-letter destination codes
 * become DestinationT values through DestinationDic, and EXTAPP keys become ExtAppNoT values
 * through ExtAppIndexDic. FuncNameIdDic turns app display names into FunctionIDT values, and
 * several names can share one ID: "AI-VMD" and "AI Counting" both map to AiVmdApp_XAE200. The
 * private CameraTypeT masks are built by OR-ing model flags, and StandardAppTypeDic pairs each
 * SettingPage type with one of those masks or with a public one. For example, Next_PT_Camera is in
 * SupportZoomByType, so SettingPage_ZoomOrFocus is listed for it, but it is absent from
 * SupportExceptMiddleLowAnd360AndPTZAndPTByType, so SettingPage_Privacy is not. All tables are
 * filled by static field initializers before first use, so callers need no setup call.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using System;
using System.Collections.Generic;
using System.Windows.Controls;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Common
{
    /// <summary>
    /// Being static, the class holds no instance state. Its const members are copied into the
    /// calling code at compile time, so changing one means rebuilding those callers, while the
    /// dictionaries are read at run time. The collection initializers call Add, so a repeated key
    /// in any table would throw during type initialization, and every later access would fail with
    /// TypeInitializationException. String keys use the default case-sensitive comparer.
    /// SetExtScheduleDic holds only ExtAppNo1 to ExtAppNo4, so indexing it with ExtAppNo5 throws
    /// KeyNotFoundException, while TryGetValue returns false. The readonly modifier stops only
    /// reassignment: every table can still be edited, and StandardAppTypeDic can even be replaced.
    /// </summary>
    public static class CameraParamConsts
    {
        /// <summary>
        /// destination J
        /// </summary>
        public const string J = "J";
        /// <summary>
        /// destination P
        /// </summary>
        public const string P = "P";
        /// <summary>
        /// destination E
        /// </summary>
        public const string E = "E";
        /// <summary>
        /// destination H
        /// </summary>
        public const string H = "H";

        /// <summary>
        /// http response error count
        /// </summary>
        public const int HTTP_RESPONSE_ERROR_COUNT = 1; // http通信エラー回数

        /// <summary>
        /// destination字符
        /// </summary>
        public const string DESTINATION = "DESTINATION"; // destination

        /// <summary>
        /// ext app1
        /// </summary>
        public const string EXTAPP1 = "EXTAPP1";
        /// <summary>
        /// ext app2
        /// </summary>
        public const string EXTAPP2 = "EXTAPP2";
        /// <summary>
        /// ext app3
        /// </summary>
        public const string EXTAPP3 = "EXTAPP3";
        /// <summary>
        /// ext app4
        /// </summary>
        public const string EXTAPP4 = "EXTAPP4";
        /// <summary>
        /// ext app5
        /// </summary>
        public const string EXTAPP5 = "EXTAPP5";
        /// <summary>
        /// ext app6
        /// </summary>
        public const string EXTAPP6 = "EXTAPP6";
        /// <summary>
        /// ext app7
        /// </summary>
        public const string EXTAPP7 = "EXTAPP7";
        /// <summary>
        /// ext app8
        /// </summary>
        public const string EXTAPP8 = "EXTAPP8";
        /// <summary>
        /// ext app9
        /// </summary>
        public const string EXTAPP9 = "EXTAPP9";

        /// <summary>
        /// ai vmd
        /// </summary>
        public const string AI_VMD = "AI-VMD";

        /// <summary>
        /// cam
        /// </summary>
        public const string STR_Cam = "Cam";

        /// <summary>
        /// cam
        /// </summary>
        public const string STR_cam = "cam";

        /// <summary>
        /// 功能ID的后两位
        /// </summary>
        public const int FuncIdSignLastTwoChar = 2;

        /// <summary>
        /// 功能名称格式
        /// </summary>
        public const string FuncNameFormat = "{0}{1}{2}{3}";

        /// <summary>
        /// AI-VMD and AI People Counting
        /// </summary>
        public const string AI_VMD_and_AI_People_Counting = "AI-VMD and AI People Counting";


        /// <summary>
        /// 版本比3.0要大的数值
        /// </summary>
        public const double Double_Version_XAE200_MoreThan_3Point0 = 3.0;

        /// <summary>
        /// 版本比3.1要大的数值
        /// </summary>
        public const double Double_Version_XAE200_MoreThan_3Point1 = 3.1;


        /// <summary>
        /// 版本比1.3要大的数值
        /// </summary>
        public const double Double_Version_XAE300_MoreThan_1Point3 = 1.3;

        /// <summary>
        /// 版本比1.4要大的数值
        /// </summary>
        public const double Double_Version_XAE300_MoreThan_1Point4 = 1.4;


        /// <summary>
        /// 通用页面对应的机型
        /// </summary>
        public const CameraTypeT SupportStandardViewType =
            CameraTypeT.All_Camera;

        /// <summary>
        ///叠加图片by Support类型
        /// </summary>
        private const CameraTypeT SupportOverlayImageByType =
            CameraTypeT.Next_S_Camera
            | CameraTypeT.Next_PTZ_Camera
            | CameraTypeT.CalvoVel_Camera
            | CameraTypeT.Next_Multi_Camera
            | CameraTypeT.High_S_Camera
            | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera
            | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_Compact_Camera
            | CameraTypeT.Next_X_Camera;

        /// <summary>
        ///LensDistortion by Support类型
        /// </summary>
        private const CameraTypeT SupportLensDistortionByType =
            CameraTypeT.Next_S_Camera
            | CameraTypeT.AI_X_Camera
            | CameraTypeT.Next_Multi_Camera
            | CameraTypeT.High_S_Camera
            | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera
            | CameraTypeT.Next_Compact_Camera
            | CameraTypeT.Next_X_Camera;

        /// <summary>
        ///Zoom by Support类型
        /// </summary>
        private const CameraTypeT SupportZoomByType =
            CameraTypeT.Next_S_Camera
            | CameraTypeT.AI_X_Camera
            | CameraTypeT.AI_360Degree_Camera
            | CameraTypeT.CalvoVel_Camera
            | CameraTypeT.Next_Multi_Camera
            | CameraTypeT.High_S_Camera
            | CameraTypeT.Middle_Low_U_Camera
            | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera
            | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_Compact_Camera
            | CameraTypeT.Next_X_Camera;


        /// <summary>
        ///Exclude Middle-U by Support类型
        /// </summary>
        private const CameraTypeT SupportExceptMiddleUByType =
            CameraTypeT.Next_S_Camera
            | CameraTypeT.AI_X_Camera
            | CameraTypeT.Next_PTZ_Camera
            | CameraTypeT.AI_360Degree_Camera
            | CameraTypeT.CalvoVel_Camera
            | CameraTypeT.Next_Multi_Camera
            | CameraTypeT.High_S_Camera
            | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera
            | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_Compact_Camera
            | CameraTypeT.Next_X_Camera;

        /// <summary>
        ///Exclude Middle-L by Support类型
        /// </summary>
        private const CameraTypeT SupportSFTPViewByType =
            CameraTypeT.Next_S_Camera
            | CameraTypeT.Next_PTZ_Camera
            | CameraTypeT.AI_360Degree_Camera
            | CameraTypeT.CalvoVel_Camera
            | CameraTypeT.High_S_Camera
            | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_Compact_Camera
            | CameraTypeT.Next_X_Camera;

        /// <summary>
        /// MQTTView by Support类型
        /// </summary>
        private const CameraTypeT SupportMQTTViewByType =
            CameraTypeT.All_Camera;

        /// <summary>
        ///Exclude Middle-L and 360 by Support类型
        /// </summary>
        private const CameraTypeT SupportExceptMiddleLowAnd360ByType =
            CameraTypeT.Next_S_Camera
            | CameraTypeT.AI_X_Camera
            | CameraTypeT.Next_PTZ_Camera
            | CameraTypeT.CalvoVel_Camera
            | CameraTypeT.Next_Multi_Camera
            | CameraTypeT.High_S_Camera
            | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera
            | CameraTypeT.Next_PT_Camera
            | CameraTypeT.Next_Compact_Camera
            | CameraTypeT.Next_X_Camera;

        /// <summary>
        /// Exclude Middle-L, 360, Next PTZ and Next PT by Support Type
        /// </summary>
        private const CameraTypeT SupportExceptMiddleLowAnd360AndPTZAndPTByType =
            CameraTypeT.Next_S_Camera
            | CameraTypeT.AI_X_Camera
            | CameraTypeT.CalvoVel_Camera
            | CameraTypeT.Next_Multi_Camera
            | CameraTypeT.High_S_Camera
            | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera
            | CameraTypeT.Next_Compact_Camera
            | CameraTypeT.Next_X_Camera;

        /// <summary>
        /// PTZ camera type
        /// </summary>
        public const CameraTypeT PTZCameraType =
            CameraTypeT.Next_PTZ_Camera
            | CameraTypeT.MultiPTZ_PTZ_Camera;

        /// <summary>
        /// PTZ and PT camera type
        /// </summary>
        public const CameraTypeT PTZAndPTCameraType =
            CameraTypeT.Next_PTZ_Camera
            | CameraTypeT.MultiPTZ_PTZ_Camera
            | CameraTypeT.Next_PT_Camera;

        /// <summary>
        /// Multi camera type
        /// </summary>
        public const CameraTypeT MultiCameraType =
            CameraTypeT.Next_Multi_Camera
            | CameraTypeT.TwoEyes_Multi_Camera
            | CameraTypeT.MultiPTZ_Multi_Camera;

        /// <summary>
        /// 设备语言
        /// </summary>
        public const string LANGUAGE_JA_JP = "ja-JP";
        /// <summary>
        /// These culture names use the language-REGION form that System.Globalization.CultureInfo
        /// accepts; "zh-CN", for example, names Chinese as used in mainland China. Only ja-JP
        /// carries the summary comment, and this constant and the seven after it share that
        /// device-language meaning. Each is an exact literal, so a plain string comparison treats
        /// "zh-cn", "zh-Hans" or a bare "zh" as different values.
        /// </summary>
        public const string LANGUAGE_ZH_CN = "zh-CN";
        /// <summary>
        /// "en-US" names American English, so a device reporting "en-GB" or a bare "en" would not
        /// equal this constant in a string comparison.
        /// </summary>
        public const string LANGUAGE_EN_US = "en-US";
        public const string LANGUAGE_RU_RU = "ru-RU";
        public const string LANGUAGE_FR_FR = "fr-FR";
        public const string LANGUAGE_ES_ES = "es-ES";
        public const string LANGUAGE_DE_DE = "de-DE";
        public const string LANGUAGE_IT_IT = "it-IT";
        /// <summary>
        /// "pt-PT" names Portuguese as used in Portugal, which is distinct from "pt-BR". It is the
        /// last of the device language codes; the double version constants that follow are compared
        /// as numbers, not as strings.
        /// </summary>
        public const string LANGUAGE_PT_PT = "pt-PT";

        /// <summary>
        /// 版本比1.4要大的数值
        /// </summary>
        public const double Version_NextCamera_1Point4 = 1.4;

        /// <summary>
        /// Version need more than 1.6
        /// </summary>
        public const double Version_AICamera_MoreThan_1Point6 = 1.6;

        /// <summary>
        /// Version need more than 2.2
        /// </summary>
        public const double Version_AICamera_MoreThan_2Point2 = 2.2;

        /// <summary>
        /// Version need more than 2.37
        /// </summary>
        public const double Version_GlobePTZICamera_MoreThan_2Point37 = 2.37;

        /// <summary>
        /// 功能名称ID关联表
        /// </summary>
        public static readonly Dictionary<string, FunctionIDT> FuncNameIdDic = new Dictionary<string, FunctionIDT>
        {
            {"AI-VMD", FunctionIDT.AiVmdApp_XAE200},
            {"AI Counting", FunctionIDT.AiVmdApp_XAE200},
            {"AI Privacy Guard", FunctionIDT.AiPrivacyGuard_XAE201},
            {"NumCatchApp", FunctionIDT.NumCatchApp_XAE202},
            {"AI Non-Mask Detection", FunctionIDT.MaskNotWornDetection_XAE203},
            {"AI Face detection", FunctionIDT.FaceBestshotApp_XAE204},
            {"Face Best-Shot option", FunctionIDT.FaceBestShotOptionApp_SAEASF},
            {"AI People detection", FunctionIDT.HumanBestshotApp_XAE205},
            {"AI Vehicle detection", FunctionIDT.VehicleBestshotApp_XAE206},
            {"AI Occupancy Detection", FunctionIDT.CongestionDetection_XAE207},
            {"AI-VMD and AI People Counting", FunctionIDT.AI360DegreeApp_XAE300},
            {"AI People Counting", FunctionIDT.AI360DegreeApp_XAE300},
            {"AI Scene Change Detection", FunctionIDT.AiStatusChangeDetApp_XAE400},
            {"AI On-site Learning", FunctionIDT.AiOnsiteLearn_XAE500},
            {"AI Processing relay", FunctionIDT.AiProcessingRelay}
        };


        /// <summary>
        /// 连携面积处理对应App
        /// {app,app单位标示}
        /// </summary>
        public static readonly Dictionary<FunctionIDT, string> AiProcessingRelayAppDic =
            new Dictionary<FunctionIDT, string>
            {
                {FunctionIDT.AiProcessingRelay, STR_cam},
                {FunctionIDT.HumanBestshotApp_XAE205, STR_cam},
                {FunctionIDT.VehicleBestshotApp_XAE206, STR_cam},
                {FunctionIDT.AiStatusChangeDetApp_XAE400, STR_Cam},
                {FunctionIDT.AiVmdApp_XAE200, STR_cam},
                {FunctionIDT.CongestionDetection_XAE207, STR_Cam},
            };

        /// <summary>
        /// 区域处理其中之一的App集合
        /// </summary>
        public static readonly List<FunctionIDT> AiProcessingRelayAreaBlackAppList = new List<FunctionIDT>
        {
            FunctionIDT.AiVmdApp_XAE200,
            FunctionIDT.FaceBestshotApp_XAE204,
            FunctionIDT.HumanBestshotApp_XAE205,
            FunctionIDT.VehicleBestshotApp_XAE206,
            FunctionIDT.CongestionDetection_XAE207,
            FunctionIDT.AI360DegreeApp_XAE300
        };

        /// <summary>
        /// 目的地 对应表
        /// </summary>
        public static readonly Dictionary<string, DestinationT> DestinationDic =
            new Dictionary<string, DestinationT>
            {
                {J, DestinationT.JAPAN},
                {P, DestinationT.AMERICA},
                {E, DestinationT.EUROPE},
                {H, DestinationT.CHINA}
            };

        /// <summary>
        /// 拡張アプリケーション 对应表
        /// </summary>
        public static readonly Dictionary<string, ExtAppNoT> ExtAppIndexDic =
            new Dictionary<string, ExtAppNoT>
            {
                {EXTAPP1, ExtAppNoT.ExtAppNo1},
                {EXTAPP2, ExtAppNoT.ExtAppNo2},
                {EXTAPP3, ExtAppNoT.ExtAppNo3},
                {EXTAPP4, ExtAppNoT.ExtAppNo4},
                {EXTAPP5, ExtAppNoT.ExtAppNo5},
                {EXTAPP6, ExtAppNoT.ExtAppNo6},
                {EXTAPP7, ExtAppNoT.ExtAppNo7},
                {EXTAPP8, ExtAppNoT.ExtAppNo8},
                {EXTAPP9, ExtAppNoT.ExtAppNo9}
            };

        /// <summary>
        /// １回　スケジュール 对应表
        /// 回的拡張アプリケーションだけあります
        /// </summary>
        public static readonly Dictionary<ExtAppNoT, string> SetExtScheduleDic =
            new Dictionary<ExtAppNoT, string>
            {
                {ExtAppNoT.ExtAppNo1, "set_ext1_schedule"},
                {ExtAppNoT.ExtAppNo2, "set_ext2_schedule"},
                {ExtAppNoT.ExtAppNo3, "set_ext3_schedule"},
                {ExtAppNoT.ExtAppNo4, "set_ext4_schedule"}
            };

        /// <summary>
        /// object typeとメニューの対応表
        /// </summary>
        public static Dictionary<Type, CameraTypeT> StandardAppTypeDic =
            new Dictionary<Type, CameraTypeT>
            {
                {typeof(SettingPage_Basic), SupportStandardViewType},
                {typeof(SettingPage_Date), SupportExceptMiddleLowAnd360ByType | CameraTypeT.Middle_Low_U_Camera},
                {typeof(SettingPage_SdMemoryCard), SupportExceptMiddleLowAnd360ByType},
                {typeof(SettingPage_OverlayImage), SupportOverlayImageByType},
                {typeof(SettingPage_StreamJPEG), SupportStandardViewType},
                {typeof(SettingPage_PictureQualityAdjustment), SupportStandardViewType},
                {typeof(SettingPage_ZoomOrFocus), SupportZoomByType},
                {typeof(SettingPage_ExZoomOrFocus), SupportZoomByType},
                {typeof(SettingPage_Privacy), SupportExceptMiddleLowAnd360AndPTZAndPTByType},
                {typeof(SettingPage_VIQS), SupportExceptMiddleLowAnd360AndPTZAndPTByType},
                {typeof(SettingPage_LensDistortion), SupportLensDistortionByType},
                {typeof(SettingPage_Audio), SupportStandardViewType},
                {typeof(SettingPage_CameraFunction), PTZAndPTCameraType},
                {typeof(SettingPage_Alarm), SupportStandardViewType},
                {typeof(SettingPage_MotionDetectionArea), SupportExceptMiddleLowAnd360AndPTZAndPTByType},
                {typeof(SettingPage_SceneChangeDetectionArea), SupportExceptMiddleLowAnd360AndPTZAndPTByType},
                {typeof(SettingPage_AlarmPresetPosition), PTZAndPTCameraType},

                {typeof(SettingPage_AudioCorrection), SupportExceptMiddleLowAnd360ByType},
                {typeof(SettingPage_AlarmProtocolNotification), SupportExceptMiddleLowAnd360ByType},
                {typeof(SettingPage_HttpNotification), SupportExceptMiddleLowAnd360ByType},
                {typeof(SettingPage_UserAuthentication), SupportExceptMiddleLowAnd360ByType},

                {typeof(SettingPage_HostCertification), CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera
                                                        | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera
                                                        | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera
                                                        | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera
                                                        | CameraTypeT.TwoEyes_Multi_Camera
                                                        | CameraTypeT.MultiPTZ_Multi_Camera
                                                        | CameraTypeT.Next_PT_Camera
                                                        | CameraTypeT.Next_Compact_Camera
                                                        | CameraTypeT.Next_X_Camera},
                {typeof(SettingPage_SMTP), SupportExceptMiddleLowAnd360ByType},

                {typeof(SettingPage_SFTP), SupportSFTPViewByType},
                {typeof(SettingPage_DDNS), SupportExceptMiddleLowAnd360ByType},
                {typeof(SettingPage_SNMP), SupportExceptMiddleLowAnd360ByType},
                {typeof(SettingPage_SRTP), SupportStandardViewType},
                {typeof(SettingPage_LLDP), SupportStandardViewType},
                {typeof(SettingPage_MQTT), SupportMQTTViewByType},
                {typeof(SettingPage_Schedule), SupportExceptMiddleLowAnd360AndPTZAndPTByType},
            };
    }
}
