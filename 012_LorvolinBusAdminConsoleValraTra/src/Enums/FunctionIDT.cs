/*
 * Lists the installable camera apps the console can refer to, with one member per app and, for
 * some apps, extra members for camera slots two to four. Each member's Enum attribute carries a
 * string code, a number, the camera types it applies to joined with |, and CgiReqT.installid,
 * which every attributed member here shares. Members have no explicit values, so each underlying
 * integer is the member's position in the list. NoApp comes last and is the only member with no
 * code, because it has no attribute.
 */
using System;
using System.Web.UI;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Enums
{
    /// <summary>
    /// Slot variants reuse their base app's number, narrow the camera set to Next_X_Camera alone,
    /// and step their codes by 256 from the base code. For example, XAE200's base code is 272, so
    /// Cam2 is 272 + 256 = 528, Cam3 is 784 and Cam4 is 1040. The number is not unique per member:
    /// Ai360DegreePrivacyGuard_XAE301 repeats AiPrivacyGuard_XAE201's 81227, so a lookup by that
    /// number can match more than one member.
    /// </summary>
    public enum FunctionIDT
    {
        // 4-02-066 人物AIアプリ XAE200
        [Enum(FunctionIDT.AiVmdApp_XAE200, "272", 81226, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiVmdApp_XAE200,
        /// <summary>
        /// Second slot of XAE200: code 528 = 272 + 256, the same 81226 as the base entry, and a
        /// camera set cut down to Next_X_Camera.
        /// </summary>
        [Enum(FunctionIDT.AiVmdApp_XAE200_Cam2, "528", 81226, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiVmdApp_XAE200_Cam2,
        /// <summary>
        /// Third slot: 784 = 272 + 2 × 256.
        /// </summary>
        [Enum(FunctionIDT.AiVmdApp_XAE200_Cam3, "784", 81226, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiVmdApp_XAE200_Cam3,
        /// <summary>
        /// Fourth slot: 1040 = 272 + 3 × 256, still with 81226.
        /// </summary>
        [Enum(FunctionIDT.AiVmdApp_XAE200_Cam4, "1040", 81226, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiVmdApp_XAE200_Cam4,
        // 4-02-069 プライバシーガード XAE201
        [Enum(FunctionIDT.AiPrivacyGuard_XAE201, "273", 81227, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiPrivacyGuard_XAE201,
        // 4-03-029 特定人物キャッチアプリ XAE202
        [Enum(FunctionIDT.NumCatchApp_XAE202, "276", 81228, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        NumCatchApp_XAE202,
        // 4-03-032 マスク非装着検知アプリ XAE203
        [Enum(FunctionIDT.MaskNotWornDetection_XAE203, "277", 81229, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        MaskNotWornDetection_XAE203,
        // 4-02-067 顔ベストショットアプリ XAE204
        [Enum(FunctionIDT.FaceBestshotApp_XAE204, "278", 81230, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        FaceBestshotApp_XAE204,
        // 4-02-068 後頭部ベストショットアプリ XAE205
        [Enum(FunctionIDT.HumanBestshotApp_XAE205, "279", 81231, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        HumanBestshotApp_XAE205,
        /// <summary>
        /// Extra slots for XAE205 follow the same rule from base code 279, giving 535, 791 and
        /// 1047, and all of them keep 81231.
        /// </summary>
        [Enum(FunctionIDT.HumanBestshotApp_XAE205_Cam2, "535", 81231, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        HumanBestshotApp_XAE205_Cam2,
        [Enum(FunctionIDT.HumanBestshotApp_XAE205_Cam3, "791", 81231, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        HumanBestshotApp_XAE205_Cam3,
        [Enum(FunctionIDT.HumanBestshotApp_XAE205_Cam4, "1047", 81231, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        HumanBestshotApp_XAE205_Cam4,
        // 4-02-070 車ベストショットアプリ XAE206
        [Enum(FunctionIDT.VehicleBestshotApp_XAE206, "280", 81232, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        VehicleBestshotApp_XAE206,
        /// <summary>
        /// Base code 280 gives 536, 792 and 1048 for slots two to four, and 81232 stays the same
        /// for all four entries.
        /// </summary>
        [Enum(FunctionIDT.VehicleBestshotApp_XAE206_Cam2, "536", 81232, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        VehicleBestshotApp_XAE206_Cam2,
        [Enum(FunctionIDT.VehicleBestshotApp_XAE206_Cam3, "792", 81232, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        VehicleBestshotApp_XAE206_Cam3,
        [Enum(FunctionIDT.VehicleBestshotApp_XAE206_Cam4, "1048", 81232, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        VehicleBestshotApp_XAE206_Cam4,
        // 4-02-073 混雑検知アプリ XAE207
        [Enum(FunctionIDT.CongestionDetection_XAE207, "281", 81233, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.AI_360Degree_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.Next_Multi_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.TwoEyes_Multi_Camera | CameraTypeT.MultiPTZ_Multi_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        CongestionDetection_XAE207,
        /// <summary>
        /// Base code 281 plus 256, 512 and 768 gives 537, 793 and 1049.
        /// </summary>
        [Enum(FunctionIDT.CongestionDetection_XAE207_Cam2, "537", 81233, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        CongestionDetection_XAE207_Cam2,
        [Enum(FunctionIDT.CongestionDetection_XAE207_Cam3, "793", 81233, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        CongestionDetection_XAE207_Cam3,
        [Enum(FunctionIDT.CongestionDetection_XAE207_Cam4, "1049", 81233, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        CongestionDetection_XAE207_Cam4,
        // 4-06-010 オンサイトラーニング機能 XAE500
        [Enum(FunctionIDT.AiOnsiteLearn_XAE500, "293", 60127, CameraTypeT.All_Camera, CgiReqT.installid)]
        AiOnsiteLearn_XAE500,
        // 4-03-051 顔ベストショットオプションアプリ SAEASF
        [Enum(FunctionIDT.FaceBestShotOptionApp_SAEASF, "284", 81236, CameraTypeT.Next_S_Camera | CameraTypeT.AI_X_Camera | CameraTypeT.Next_PTZ_Camera | CameraTypeT.CalvoVel_Camera | CameraTypeT.High_S_Camera | CameraTypeT.MultiPTZ_PTZ_Camera | CameraTypeT.Next_PT_Camera | CameraTypeT.Next_Compact_Camera | CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        FaceBestShotOptionApp_SAEASF,
        // 4-02-102 360度対応人物AIアプリ XAE300
        [Enum(FunctionIDT.AI360DegreeApp_XAE300, "285", 81237, CameraTypeT.All_Camera, CgiReqT.installid)]               //今のところ、なんでもいける
        AI360DegreeApp_XAE300,
        // 4-02-106 360度カメラ用プライバシーガードアプリ XAE301
        [Enum(FunctionIDT.Ai360DegreePrivacyGuard_XAE301, "286", 81227, CameraTypeT.AI_360Degree_Camera, CgiReqT.installid)]
        Ai360DegreePrivacyGuard_XAE301,
        /// <summary>
        /// Like XAE400 below, the base entry takes CameraTypeT.All_Camera rather than a listed set,
        /// while its slot variants still narrow to Next_X_Camera.
        /// </summary>
        [Enum(FunctionIDT.AiProcessingRelay, "292", 81241, CameraTypeT.All_Camera, CgiReqT.installid)]
        AiProcessingRelay,
        /// <summary>
        /// 548 = 292 + 256, and 804 and 1060 follow for slots three and four.
        /// </summary>
        [Enum(FunctionIDT.AiProcessingRelay_Cam2, "548", 81241, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiProcessingRelay_Cam2,
        [Enum(FunctionIDT.AiProcessingRelay_Cam3, "804", 81241, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiProcessingRelay_Cam3,
        [Enum(FunctionIDT.AiProcessingRelay_Cam4, "1060", 81241, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiProcessingRelay_Cam4,
        // 4-02-124 AI状態変化検知アプリ XAE400
        [Enum(FunctionIDT.AiStatusChangeDetApp_XAE400, "291", 85900, CameraTypeT.All_Camera, CgiReqT.installid)]
        AiStatusChangeDetApp_XAE400,
        /// <summary>
        /// 547, 803 and 1059 are 291 plus 256, 512 and 768, and all four entries share 85900.
        /// </summary>
        [Enum(FunctionIDT.AiStatusChangeDetApp_XAE400_Cam2, "547", 85900, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiStatusChangeDetApp_XAE400_Cam2,
        [Enum(FunctionIDT.AiStatusChangeDetApp_XAE400_Cam3, "803", 85900, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiStatusChangeDetApp_XAE400_Cam3,
        [Enum(FunctionIDT.AiStatusChangeDetApp_XAE400_Cam4, "1059", 85900, CameraTypeT.Next_X_Camera, CgiReqT.installid)]
        AiStatusChangeDetApp_XAE400_Cam4,
        /// <summary>
        /// No app selected (no attribute: it is no installable app).
        /// </summary>
        NoApp,
    }
}
