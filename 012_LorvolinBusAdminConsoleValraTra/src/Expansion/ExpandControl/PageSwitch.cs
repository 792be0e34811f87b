/*
 * Decides whether the admin console may leave the current settings page for a target page. It also
 * runs the remote checks an extension application needs before its page opens. For an extension
 * app, IsCanPageSwitch fetches the app's schedule CGI values, checks image mode, rotation and
 * stream limits, and looks the app up in the camera's application list. It then loads the app's
 * preference JSON and tests whether the camera clock falls inside the app's action schedule.
 * CheckIsCanGoTo covers ordinary pages: privacy areas, onsite-learning guidance and camera-type
 * restricted pages. Every failure is recorded in shared static fields that GetPageSwitchParam and
 * ShowCheckMessage read, so callers reset them with InitPageSwitchParam before each new check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Script.Serialization;
using System.Windows;

using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Draw.Utils;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandControl
{
    /// <summary>
    /// Holds only static members, so every check writes to the same fields. A result stays visible
    /// to later calls until InitPageSwitchParam clears it or another check overwrites it.
    /// </summary>
    public class PageSwitch
    {
        /// <summary>
        /// Snapshot of the schedule CGI values. It is stored only when IsCanPageSwitch finds the
        /// current time outside the action schedule, so MakePostParamDicForExtAppT1On can reuse it
        /// without fetching again. It is null after InitPageSwitchParam.
        /// </summary>
        private static Dictionary<string, CameraData> CameraData;
        /// <summary>
        /// Lists, per camera type, the ordinary pages that need an extra check. IsPreCanPageSwitch
        /// answers false for them without a request. CheckIsCanGoTo runs an image pattern check on
        /// the 360-degree type and an image mode check on the three multi types. The 360-degree
        /// list omits SettingPage_ZoomOrFocus. Camera types absent from the dictionary put no
        /// restriction on any page.
        /// </summary>
        private static readonly Dictionary<CameraTypeT, List<Type>> ForbiddenViewByCameraType =
            new Dictionary<CameraTypeT, List<Type>>
        {
            {
                CameraTypeT.AI_360Degree_Camera, new List<Type>
                {
                    typeof(SettingPage_CameraSearch),
                    typeof(SettingPage_Privacy), typeof(SettingPage_CameraMonitor),
                    typeof(SettingPage_MotionDetectionArea), typeof(SettingPage_SceneChangeDetectionArea)
                }
            },
            {
                CameraTypeT.Next_Multi_Camera, new List<Type>
                {
                    typeof(SettingPage_CameraSearch),
                    typeof(SettingPage_ZoomOrFocus), typeof(SettingPage_Privacy), typeof(SettingPage_CameraMonitor),
                    typeof(SettingPage_MotionDetectionArea), typeof(SettingPage_SceneChangeDetectionArea)
                }
            },
            {
                CameraTypeT.MultiPTZ_Multi_Camera, new List<Type>
                {
                    typeof(SettingPage_CameraSearch),
                    typeof(SettingPage_ZoomOrFocus), typeof(SettingPage_Privacy), typeof(SettingPage_CameraMonitor),
                    typeof(SettingPage_MotionDetectionArea), typeof(SettingPage_SceneChangeDetectionArea)
                }
            },
            {
                CameraTypeT.TwoEyes_Multi_Camera, new List<Type>
                {
                    typeof(SettingPage_CameraSearch),
                    typeof(SettingPage_ZoomOrFocus), typeof(SettingPage_Privacy), typeof(SettingPage_CameraMonitor),
                    typeof(SettingPage_MotionDetectionArea), typeof(SettingPage_SceneChangeDetectionArea)
                }
            }
        };

        /// <summary>
        /// HTTP status code of the last failed request, empty when none has failed since the reset.
        /// A non-empty value takes precedence over ErrorMsgEnum in ShowCheckMessage. It also makes
        /// IsCanUsedByImagePattern, IsCanUsedByImageMode and IsCanUsedByCameraNo return false.
        /// </summary>
        private static string CheckResCode { get; set; }
        /// <summary>
        /// Continue means no page-switch error is pending. The IsCanUsedBy methods return true only
        /// when this is still Continue after their checks. A non-Continue value left from an
        /// earlier check therefore makes them fail unless InitPageSwitchParam or a caller resets it
        /// first.
        /// </summary>
        public static PageSwitchMsgT ErrorMsgEnum { get; set; } = PageSwitchMsgT.Continue;
        /// <summary>
        /// Owner window for the dialogs ShowCheckMessage opens. It is set on the failure paths, so
        /// it is null when no failure has assigned it, and ShowMessage then dispatches the dialog
        /// to the UI thread.
        /// </summary>
        private static Window OwnerWindow { get; set; }
        /// <summary>
        /// The extension app last examined by IsCanPageSwitch. It is set on success and on the
        /// schedule and mode-select failures. CheckOnsiteGuidancePageAsync reads its InstallId, and
        /// MakePostParamDicForExtAppT1On reads ExtAppNo and FuncId. Both dereference it directly,
        /// so it must be set before they run.
        /// </summary>
        private static ExtAppData ExtAppData { get; set; }

        //T1&T2
        private static Dictionary<int, CgiReqT[]> ExtFunWeek = new Dictionary<int, CgiReqT[]>
        {
            {
                0,
                new[]
                {
                    CgiReqT.Applications1_FuncWeek0, CgiReqT.Applications1_FuncWeek1, CgiReqT.Applications1_FuncWeek2,
                    CgiReqT.Applications1_FuncWeek3, CgiReqT.Applications1_FuncWeek4, CgiReqT.Applications1_FuncWeek5,
                    CgiReqT.Applications1_FuncWeek6
                }
            },
            {
                1,
                new[]
                {
                    CgiReqT.Applications2_FuncWeek0, CgiReqT.Applications2_FuncWeek1, CgiReqT.Applications2_FuncWeek2,
                    CgiReqT.Applications2_FuncWeek3, CgiReqT.Applications2_FuncWeek4, CgiReqT.Applications2_FuncWeek5,
                    CgiReqT.Applications2_FuncWeek6
                }
            },
            {
                2,
                new[]
                {
                    CgiReqT.Applications3_FuncWeek0, CgiReqT.Applications3_FuncWeek1, CgiReqT.Applications3_FuncWeek2,
                    CgiReqT.Applications3_FuncWeek3, CgiReqT.Applications3_FuncWeek4, CgiReqT.Applications3_FuncWeek5,
                    CgiReqT.Applications3_FuncWeek6
                }
            },
            {
                3,
                new[]
                {
                    CgiReqT.Applications4_FuncWeek0, CgiReqT.Applications4_FuncWeek1, CgiReqT.Applications4_FuncWeek2,
                    CgiReqT.Applications4_FuncWeek3, CgiReqT.Applications4_FuncWeek4, CgiReqT.Applications4_FuncWeek5,
                    CgiReqT.Applications4_FuncWeek6
                }
            },
            {
                4,
                new[]
                {
                    CgiReqT.Applications5_FuncWeek0, CgiReqT.Applications5_FuncWeek1, CgiReqT.Applications5_FuncWeek2,
                    CgiReqT.Applications5_FuncWeek3, CgiReqT.Applications5_FuncWeek4, CgiReqT.Applications5_FuncWeek5,
                    CgiReqT.Applications5_FuncWeek6
                }
            },
            {
                5,
                new[]
                {
                    CgiReqT.Applications6_FuncWeek0, CgiReqT.Applications6_FuncWeek1, CgiReqT.Applications6_FuncWeek2,
                    CgiReqT.Applications6_FuncWeek3, CgiReqT.Applications6_FuncWeek4, CgiReqT.Applications6_FuncWeek5,
                    CgiReqT.Applications6_FuncWeek6
                }
            },
            {
                6,
                new[]
                {
                    CgiReqT.Applications7_FuncWeek0, CgiReqT.Applications7_FuncWeek1, CgiReqT.Applications7_FuncWeek2,
                    CgiReqT.Applications7_FuncWeek3, CgiReqT.Applications7_FuncWeek4, CgiReqT.Applications7_FuncWeek5,
                    CgiReqT.Applications7_FuncWeek6
                }
            },
            {
                7,
                new[]
                {
                    CgiReqT.Applications8_FuncWeek0, CgiReqT.Applications8_FuncWeek1, CgiReqT.Applications8_FuncWeek2,
                    CgiReqT.Applications8_FuncWeek3, CgiReqT.Applications8_FuncWeek4, CgiReqT.Applications8_FuncWeek5,
                    CgiReqT.Applications8_FuncWeek6
                }
            },
            {
                8,
                new[]
                {
                    CgiReqT.Applications9_FuncWeek0, CgiReqT.Applications9_FuncWeek1, CgiReqT.Applications9_FuncWeek2,
                    CgiReqT.Applications9_FuncWeek3, CgiReqT.Applications9_FuncWeek4, CgiReqT.Applications9_FuncWeek5,
                    CgiReqT.Applications9_FuncWeek6
                }
            },
            {
                9,
                new[]
                {
                    CgiReqT.Applications10_FuncWeek0, CgiReqT.Applications10_FuncWeek1, CgiReqT.Applications10_FuncWeek2,
                    CgiReqT.Applications10_FuncWeek3, CgiReqT.Applications10_FuncWeek4, CgiReqT.Applications10_FuncWeek5,
                    CgiReqT.Applications10_FuncWeek6
                }
            },
        };
        /// <summary>
        /// Keyed by the same extension app index (0 to 9) as ExtFunWeek, whose seven per-day keys
        /// are indexed by DayOfWeek. Each entry holds twelve time rows. Each row has five keys:
        /// begin hour, begin minute, end hour, end minute, and the app's shared schedule mode key,
        /// located through ExtTableTimeT. IsOpenExtFunction reads rows 0 to 5 for a day assigned t1
        /// and rows 6 to 11 for t2.
        /// </summary>
        private static Dictionary<int, List<CgiReqT[]>> ExtTableTime = new Dictionary<int, List<CgiReqT[]>>
        {
            {
                0,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_FirstTableTimeB_HourB, CgiReqT.Applications1_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications1_FirstTableTimeE_HourE, CgiReqT.Applications1_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_SecondTableTimeB_HourB, CgiReqT.Applications1_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications1_SecondTableTimeE_HourE, CgiReqT.Applications1_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_ThirdTableTimeB_HourB, CgiReqT.Applications1_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications1_ThirdTableTimeE_HourE, CgiReqT.Applications1_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_FourthTableTimeB_HourB, CgiReqT.Applications1_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications1_FourthTableTimeE_HourE, CgiReqT.Applications1_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_FifthTableTimeB_HourB, CgiReqT.Applications1_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications1_FifthTableTimeE_HourE, CgiReqT.Applications1_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_SixthTableTimeB_HourB, CgiReqT.Applications1_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications1_SixthTableTimeE_HourE, CgiReqT.Applications1_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_SeventhTableTimeB_HourB, CgiReqT.Applications1_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications1_SeventhTableTimeE_HourE, CgiReqT.Applications1_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_EighthTableTimeB_HourB, CgiReqT.Applications1_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications1_EighthTableTimeE_HourE, CgiReqT.Applications1_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_NinthTableTimeB_HourB, CgiReqT.Applications1_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications1_NinthTableTimeE_HourE, CgiReqT.Applications1_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_TenthTableTimeB_HourB, CgiReqT.Applications1_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications1_TenthTableTimeE_HourE, CgiReqT.Applications1_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_EleventhTableTimeB_HourB, CgiReqT.Applications1_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications1_EleventhTableTimeE_HourE, CgiReqT.Applications1_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications1_TwelfthTableTimeB_HourB, CgiReqT.Applications1_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications1_TwelfthTableTimeE_HourE, CgiReqT.Applications1_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications1_TimeScheMode
                    }
                }
            },
            {
                1,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_FirstTableTimeB_HourB, CgiReqT.Applications2_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications2_FirstTableTimeE_HourE, CgiReqT.Applications2_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_SecondTableTimeB_HourB, CgiReqT.Applications2_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications2_SecondTableTimeE_HourE, CgiReqT.Applications2_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_ThirdTableTimeB_HourB, CgiReqT.Applications2_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications2_ThirdTableTimeE_HourE, CgiReqT.Applications2_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_FourthTableTimeB_HourB, CgiReqT.Applications2_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications2_FourthTableTimeE_HourE, CgiReqT.Applications2_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_FifthTableTimeB_HourB, CgiReqT.Applications2_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications2_FifthTableTimeE_HourE, CgiReqT.Applications2_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_SixthTableTimeB_HourB, CgiReqT.Applications2_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications2_SixthTableTimeE_HourE, CgiReqT.Applications2_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_SeventhTableTimeB_HourB, CgiReqT.Applications2_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications2_SeventhTableTimeE_HourE, CgiReqT.Applications2_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_EighthTableTimeB_HourB, CgiReqT.Applications2_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications2_EighthTableTimeE_HourE, CgiReqT.Applications2_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_NinthTableTimeB_HourB, CgiReqT.Applications2_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications2_NinthTableTimeE_HourE, CgiReqT.Applications2_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_TenthTableTimeB_HourB, CgiReqT.Applications2_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications2_TenthTableTimeE_HourE, CgiReqT.Applications2_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_EleventhTableTimeB_HourB, CgiReqT.Applications2_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications2_EleventhTableTimeE_HourE, CgiReqT.Applications2_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications2_TwelfthTableTimeB_HourB, CgiReqT.Applications2_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications2_TwelfthTableTimeE_HourE, CgiReqT.Applications2_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications2_TimeScheMode
                    }
                }
            },
            {
                2,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_FirstTableTimeB_HourB, CgiReqT.Applications3_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications3_FirstTableTimeE_HourE, CgiReqT.Applications3_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_SecondTableTimeB_HourB, CgiReqT.Applications3_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications3_SecondTableTimeE_HourE, CgiReqT.Applications3_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_ThirdTableTimeB_HourB, CgiReqT.Applications3_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications3_ThirdTableTimeE_HourE, CgiReqT.Applications3_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_FourthTableTimeB_HourB, CgiReqT.Applications3_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications3_FourthTableTimeE_HourE, CgiReqT.Applications3_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_FifthTableTimeB_HourB, CgiReqT.Applications3_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications3_FifthTableTimeE_HourE, CgiReqT.Applications3_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_SixthTableTimeB_HourB, CgiReqT.Applications3_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications3_SixthTableTimeE_HourE, CgiReqT.Applications3_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_SeventhTableTimeB_HourB, CgiReqT.Applications3_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications3_SeventhTableTimeE_HourE, CgiReqT.Applications3_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_EighthTableTimeB_HourB, CgiReqT.Applications3_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications3_EighthTableTimeE_HourE, CgiReqT.Applications3_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_NinthTableTimeB_HourB, CgiReqT.Applications3_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications3_NinthTableTimeE_HourE, CgiReqT.Applications3_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_TenthTableTimeB_HourB, CgiReqT.Applications3_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications3_TenthTableTimeE_HourE, CgiReqT.Applications3_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_EleventhTableTimeB_HourB, CgiReqT.Applications3_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications3_EleventhTableTimeE_HourE, CgiReqT.Applications3_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications3_TwelfthTableTimeB_HourB, CgiReqT.Applications3_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications3_TwelfthTableTimeE_HourE, CgiReqT.Applications3_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications3_TimeScheMode
                    }
                }
            },
            {
                3,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_FirstTableTimeB_HourB, CgiReqT.Applications4_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications4_FirstTableTimeE_HourE, CgiReqT.Applications4_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_SecondTableTimeB_HourB, CgiReqT.Applications4_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications4_SecondTableTimeE_HourE, CgiReqT.Applications4_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_ThirdTableTimeB_HourB, CgiReqT.Applications4_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications4_ThirdTableTimeE_HourE, CgiReqT.Applications4_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_FourthTableTimeB_HourB, CgiReqT.Applications4_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications4_FourthTableTimeE_HourE, CgiReqT.Applications4_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_FifthTableTimeB_HourB, CgiReqT.Applications4_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications4_FifthTableTimeE_HourE, CgiReqT.Applications4_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_SixthTableTimeB_HourB, CgiReqT.Applications4_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications4_SixthTableTimeE_HourE, CgiReqT.Applications4_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_SeventhTableTimeB_HourB, CgiReqT.Applications4_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications4_SeventhTableTimeE_HourE, CgiReqT.Applications4_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_EighthTableTimeB_HourB, CgiReqT.Applications4_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications4_EighthTableTimeE_HourE, CgiReqT.Applications4_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_NinthTableTimeB_HourB, CgiReqT.Applications4_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications4_NinthTableTimeE_HourE, CgiReqT.Applications4_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_TenthTableTimeB_HourB, CgiReqT.Applications4_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications4_TenthTableTimeE_HourE, CgiReqT.Applications4_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_EleventhTableTimeB_HourB, CgiReqT.Applications4_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications4_EleventhTableTimeE_HourE, CgiReqT.Applications4_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications4_TwelfthTableTimeB_HourB, CgiReqT.Applications4_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications4_TwelfthTableTimeE_HourE, CgiReqT.Applications4_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications4_TimeScheMode
                    }
                }
            },
            {
                4,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_FirstTableTimeB_HourB, CgiReqT.Applications5_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications5_FirstTableTimeE_HourE, CgiReqT.Applications5_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_SecondTableTimeB_HourB, CgiReqT.Applications5_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications5_SecondTableTimeE_HourE, CgiReqT.Applications5_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_ThirdTableTimeB_HourB, CgiReqT.Applications5_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications5_ThirdTableTimeE_HourE, CgiReqT.Applications5_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_FourthTableTimeB_HourB, CgiReqT.Applications5_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications5_FourthTableTimeE_HourE, CgiReqT.Applications5_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_FifthTableTimeB_HourB, CgiReqT.Applications5_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications5_FifthTableTimeE_HourE, CgiReqT.Applications5_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_SixthTableTimeB_HourB, CgiReqT.Applications5_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications5_SixthTableTimeE_HourE, CgiReqT.Applications5_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_SeventhTableTimeB_HourB, CgiReqT.Applications5_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications5_SeventhTableTimeE_HourE, CgiReqT.Applications5_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_EighthTableTimeB_HourB, CgiReqT.Applications5_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications5_EighthTableTimeE_HourE, CgiReqT.Applications5_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_NinthTableTimeB_HourB, CgiReqT.Applications5_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications5_NinthTableTimeE_HourE, CgiReqT.Applications5_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_TenthTableTimeB_HourB, CgiReqT.Applications5_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications5_TenthTableTimeE_HourE, CgiReqT.Applications5_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_EleventhTableTimeB_HourB, CgiReqT.Applications5_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications5_EleventhTableTimeE_HourE, CgiReqT.Applications5_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications5_TwelfthTableTimeB_HourB, CgiReqT.Applications5_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications5_TwelfthTableTimeE_HourE, CgiReqT.Applications5_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications5_TimeScheMode
                    }
                }
            },
            {
                5,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_FirstTableTimeB_HourB, CgiReqT.Applications6_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications6_FirstTableTimeE_HourE, CgiReqT.Applications6_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_SecondTableTimeB_HourB, CgiReqT.Applications6_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications6_SecondTableTimeE_HourE, CgiReqT.Applications6_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_ThirdTableTimeB_HourB, CgiReqT.Applications6_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications6_ThirdTableTimeE_HourE, CgiReqT.Applications6_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_FourthTableTimeB_HourB, CgiReqT.Applications6_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications6_FourthTableTimeE_HourE, CgiReqT.Applications6_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_FifthTableTimeB_HourB, CgiReqT.Applications6_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications6_FifthTableTimeE_HourE, CgiReqT.Applications6_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_SixthTableTimeB_HourB, CgiReqT.Applications6_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications6_SixthTableTimeE_HourE, CgiReqT.Applications6_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_SeventhTableTimeB_HourB, CgiReqT.Applications6_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications6_SeventhTableTimeE_HourE, CgiReqT.Applications6_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_EighthTableTimeB_HourB, CgiReqT.Applications6_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications6_EighthTableTimeE_HourE, CgiReqT.Applications6_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_NinthTableTimeB_HourB, CgiReqT.Applications6_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications6_NinthTableTimeE_HourE, CgiReqT.Applications6_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_TenthTableTimeB_HourB, CgiReqT.Applications6_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications6_TenthTableTimeE_HourE, CgiReqT.Applications6_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_EleventhTableTimeB_HourB, CgiReqT.Applications6_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications6_EleventhTableTimeE_HourE, CgiReqT.Applications6_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications6_TwelfthTableTimeB_HourB, CgiReqT.Applications6_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications6_TwelfthTableTimeE_HourE, CgiReqT.Applications6_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications6_TimeScheMode
                    }
                }
            },
            {
                6,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_FirstTableTimeB_HourB, CgiReqT.Applications7_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications7_FirstTableTimeE_HourE, CgiReqT.Applications7_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_SecondTableTimeB_HourB, CgiReqT.Applications7_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications7_SecondTableTimeE_HourE, CgiReqT.Applications7_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_ThirdTableTimeB_HourB, CgiReqT.Applications7_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications7_ThirdTableTimeE_HourE, CgiReqT.Applications7_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_FourthTableTimeB_HourB, CgiReqT.Applications7_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications7_FourthTableTimeE_HourE, CgiReqT.Applications7_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_FifthTableTimeB_HourB, CgiReqT.Applications7_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications7_FifthTableTimeE_HourE, CgiReqT.Applications7_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_SixthTableTimeB_HourB, CgiReqT.Applications7_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications7_SixthTableTimeE_HourE, CgiReqT.Applications7_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_SeventhTableTimeB_HourB, CgiReqT.Applications7_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications7_SeventhTableTimeE_HourE, CgiReqT.Applications7_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_EighthTableTimeB_HourB, CgiReqT.Applications7_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications7_EighthTableTimeE_HourE, CgiReqT.Applications7_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_NinthTableTimeB_HourB, CgiReqT.Applications7_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications7_NinthTableTimeE_HourE, CgiReqT.Applications7_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_TenthTableTimeB_HourB, CgiReqT.Applications7_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications7_TenthTableTimeE_HourE, CgiReqT.Applications7_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_EleventhTableTimeB_HourB, CgiReqT.Applications7_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications7_EleventhTableTimeE_HourE, CgiReqT.Applications7_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications7_TwelfthTableTimeB_HourB, CgiReqT.Applications7_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications7_TwelfthTableTimeE_HourE, CgiReqT.Applications7_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications7_TimeScheMode
                    }
                }
            },
            {
                7,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_FirstTableTimeB_HourB, CgiReqT.Applications8_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications8_FirstTableTimeE_HourE, CgiReqT.Applications8_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_SecondTableTimeB_HourB, CgiReqT.Applications8_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications8_SecondTableTimeE_HourE, CgiReqT.Applications8_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_ThirdTableTimeB_HourB, CgiReqT.Applications8_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications8_ThirdTableTimeE_HourE, CgiReqT.Applications8_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_FourthTableTimeB_HourB, CgiReqT.Applications8_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications8_FourthTableTimeE_HourE, CgiReqT.Applications8_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_FifthTableTimeB_HourB, CgiReqT.Applications8_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications8_FifthTableTimeE_HourE, CgiReqT.Applications8_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_SixthTableTimeB_HourB, CgiReqT.Applications8_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications8_SixthTableTimeE_HourE, CgiReqT.Applications8_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_SeventhTableTimeB_HourB, CgiReqT.Applications8_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications8_SeventhTableTimeE_HourE, CgiReqT.Applications8_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_EighthTableTimeB_HourB, CgiReqT.Applications8_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications8_EighthTableTimeE_HourE, CgiReqT.Applications8_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_NinthTableTimeB_HourB, CgiReqT.Applications8_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications8_NinthTableTimeE_HourE, CgiReqT.Applications8_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_TenthTableTimeB_HourB, CgiReqT.Applications8_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications8_TenthTableTimeE_HourE, CgiReqT.Applications8_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_EleventhTableTimeB_HourB, CgiReqT.Applications8_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications8_EleventhTableTimeE_HourE, CgiReqT.Applications8_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications8_TwelfthTableTimeB_HourB, CgiReqT.Applications8_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications8_TwelfthTableTimeE_HourE, CgiReqT.Applications8_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications8_TimeScheMode
                    }
                }
            },
            {
                8,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_FirstTableTimeB_HourB, CgiReqT.Applications9_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications9_FirstTableTimeE_HourE, CgiReqT.Applications9_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_SecondTableTimeB_HourB, CgiReqT.Applications9_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications9_SecondTableTimeE_HourE, CgiReqT.Applications9_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_ThirdTableTimeB_HourB, CgiReqT.Applications9_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications9_ThirdTableTimeE_HourE, CgiReqT.Applications9_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_FourthTableTimeB_HourB, CgiReqT.Applications9_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications9_FourthTableTimeE_HourE, CgiReqT.Applications9_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_FifthTableTimeB_HourB, CgiReqT.Applications9_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications9_FifthTableTimeE_HourE, CgiReqT.Applications9_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_SixthTableTimeB_HourB, CgiReqT.Applications9_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications9_SixthTableTimeE_HourE, CgiReqT.Applications9_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_SeventhTableTimeB_HourB, CgiReqT.Applications9_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications9_SeventhTableTimeE_HourE, CgiReqT.Applications9_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_EighthTableTimeB_HourB, CgiReqT.Applications9_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications9_EighthTableTimeE_HourE, CgiReqT.Applications9_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_NinthTableTimeB_HourB, CgiReqT.Applications9_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications9_NinthTableTimeE_HourE, CgiReqT.Applications9_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_TenthTableTimeB_HourB, CgiReqT.Applications9_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications9_TenthTableTimeE_HourE, CgiReqT.Applications9_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_EleventhTableTimeB_HourB, CgiReqT.Applications9_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications9_EleventhTableTimeE_HourE, CgiReqT.Applications9_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications9_TwelfthTableTimeB_HourB, CgiReqT.Applications9_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications9_TwelfthTableTimeE_HourE, CgiReqT.Applications9_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications9_TimeScheMode
                    }
                }
            },
            {
                9,
                new List<CgiReqT[]>
                {
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_FirstTableTimeB_HourB, CgiReqT.Applications10_FirstTableTimeB_MinuteB,
                        CgiReqT.Applications10_FirstTableTimeE_HourE, CgiReqT.Applications10_FirstTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_SecondTableTimeB_HourB, CgiReqT.Applications10_SecondTableTimeB_MinuteB,
                        CgiReqT.Applications10_SecondTableTimeE_HourE, CgiReqT.Applications10_SecondTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_ThirdTableTimeB_HourB, CgiReqT.Applications10_ThirdTableTimeB_MinuteB,
                        CgiReqT.Applications10_ThirdTableTimeE_HourE, CgiReqT.Applications10_ThirdTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_FourthTableTimeB_HourB, CgiReqT.Applications10_FourthTableTimeB_MinuteB,
                        CgiReqT.Applications10_FourthTableTimeE_HourE, CgiReqT.Applications10_FourthTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_FifthTableTimeB_HourB, CgiReqT.Applications10_FifthTableTimeB_MinuteB,
                        CgiReqT.Applications10_FifthTableTimeE_HourE, CgiReqT.Applications10_FifthTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_SixthTableTimeB_HourB, CgiReqT.Applications10_SixthTableTimeB_MinuteB,
                        CgiReqT.Applications10_SixthTableTimeE_HourE, CgiReqT.Applications10_SixthTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_SeventhTableTimeB_HourB, CgiReqT.Applications10_SeventhTableTimeB_MinuteB,
                        CgiReqT.Applications10_SeventhTableTimeE_HourE, CgiReqT.Applications10_SeventhTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_EighthTableTimeB_HourB, CgiReqT.Applications10_EighthTableTimeB_MinuteB,
                        CgiReqT.Applications10_EighthTableTimeE_HourE, CgiReqT.Applications10_EighthTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_NinthTableTimeB_HourB, CgiReqT.Applications10_NinthTableTimeB_MinuteB,
                        CgiReqT.Applications10_NinthTableTimeE_HourE, CgiReqT.Applications10_NinthTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_TenthTableTimeB_HourB, CgiReqT.Applications10_TenthTableTimeB_MinuteB,
                        CgiReqT.Applications10_TenthTableTimeE_HourE, CgiReqT.Applications10_TenthTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_EleventhTableTimeB_HourB, CgiReqT.Applications10_EleventhTableTimeB_MinuteB,
                        CgiReqT.Applications10_EleventhTableTimeE_HourE, CgiReqT.Applications10_EleventhTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    },
                    new CgiReqT[]
                    {
                        CgiReqT.Applications10_TwelfthTableTimeB_HourB, CgiReqT.Applications10_TwelfthTableTimeB_MinuteB,
                        CgiReqT.Applications10_TwelfthTableTimeE_HourE, CgiReqT.Applications10_TwelfthTableTimeE_MinuteE,
                        CgiReqT.Applications10_TimeScheMode
                    }
                }
            }
        };

        /// <summary>
        /// Groups AppDataExpandObj key names under index 0 (twelve keys) and index 1 (six keys).
        /// Each array has an explicit size, so adding a key without changing the size fails to
        /// compile.
        /// </summary>
        public static Dictionary<int, string[]> ColorArray =
            new Dictionary<int, string[]>()
            {
                {
                    0,
                    new string[12] {
                        AppDataExpandObj.AtKeyPublicRed, AppDataExpandObj.AtKeyPublicGreen,
                        AppDataExpandObj.AtKeyPublicBlue, AppDataExpandObj.AtKeyAdividualRed,
                        AppDataExpandObj.AtKeyAdividualGreen, AppDataExpandObj.AtKeyAdividualBlue,
                        AppDataExpandObj.AtKeyIndividualToPublic, AppDataExpandObj.AtKeyBk1, AppDataExpandObj.AtKeyBk2,
                        AppDataExpandObj.AtKeyBk3,
                        AppDataExpandObj.AtKeyBk4, AppDataExpandObj.AtKeyBk5
                    }
                },
                {
                    1,
                    new string[6] {
                        AppDataExpandObj.AtKeyAsign, AppDataExpandObj.AtKeyAttribute, AppDataExpandObj.AtKeyLineRed,
                        AppDataExpandObj.AtKeyLineGreen,
                        AppDataExpandObj.AtKeyLineBlue, AppDataExpandObj.AtKeyNarrow
                    }
                }
            };

        /// <summary>
        /// 初始化PageSwitch Param
        /// </summary>
        public static void InitPageSwitchParam()
        {
            // Clears every shared field so that codes, messages, the owner window, the app and the
            // cached data from a previous check do not leak into the next one. Call it before
            // starting a new navigation check.
            CheckResCode = string.Empty;
            ErrorMsgEnum = PageSwitchMsgT.Continue;
            OwnerWindow = null;
            ExtAppData = null;
            // Dropping the cached snapshot means a later MakePostParamDicForExtAppT1On call cannot
            // pick up camera values from an earlier app.
            CameraData = null;
        }

        /// <summary>
        /// 获取参数返回值
        /// </summary>
        /// <param name="checkResCode"></param>
        /// <param name="errMsgEnum"></param>
        public static void GetPageSwitchParam(out string checkResCode, out PageSwitchMsgT errMsgEnum)
        {
            // Copies the current shared result to the caller. The copy reflects whatever the last
            // check left, and it stays empty or Continue if nothing failed.
            checkResCode = CheckResCode;
            errMsgEnum = ErrorMsgEnum;
        }

        /// <summary>
        /// 展示Error Message
        /// </summary>
        /// <param name="checkResCode"></param>
        /// <param name="errorMsgEnum"></param>
        public static void ShowCheckMessage(string checkResCode = "", PageSwitchMsgT? errorMsgEnum = null)
        {
            // A stored HTTP code wins over everything else. For example, with CheckResCode "404"
            // only the HTTP error text is shown and ErrorMsgEnum is ignored, even if it also holds
            // an error.
            if (CheckResCode.IsNotNullOrEmpty())
            {
                // GetErrorMsg maps the status code string through HttpStatusCodeT to the text
                // shown in an OK-only dialog.
                ShowMessage(CommonFunc.GetErrorMsg<HttpStatusCodeT>(CheckResCode), OwnerWindow);
                return;
            }

            // A code passed in by the caller is used only when no request in this class has stored
            // one.
            if (checkResCode.IsNotNullOrEmpty())
            {
                ShowMessage(CommonFunc.GetErrorMsg<HttpStatusCodeT>(checkResCode), OwnerWindow);
                return;
            }

            // Only the stored enum drives this switch; the errorMsgEnum argument is consulted only
            // when the stored value is Continue.
            switch (ErrorMsgEnum)
            {
                // Asks the user with OK/Cancel. ShowMessage returns true only for OK, so
                // ErrorMsgEnum keeps ErrByActionSchedule after OK and falls back to Continue after
                // Cancel. A caller that reads the state afterwards can tell whether the user
                // confirmed.
                case PageSwitchMsgT.ErrByActionSchedule:
                {
                    //如果进入扩展页失败，在扩展页内，暂不清空ErrorMsgEnum和ExtAppData
                    if (!ShowMessage(CommonFunc.GetPageSwitchMsg(PageSwitchMsgT.ErrByActionSchedule), OwnerWindow, true))
                    {
                        // ExtAppData and CameraData are left in place on cancel, as the inline
                        // note says; only the enum returns to Continue.
                        ErrorMsgEnum = PageSwitchMsgT.Continue;
                        return;
                    }

                    // After OK the enum still reads ErrByActionSchedule, which is how the
                    // confirmation is passed back.
                    break;
                }
                // No stored error: show the caller's enum instead. Null or Continue shows nothing.
                case PageSwitchMsgT.Continue:
                    // Both conditions are needed because Continue is the no-error value, not a
                    // message to display.
                    if (errorMsgEnum != null && errorMsgEnum != PageSwitchMsgT.Continue)
                    {
                        ShowMessage(CommonFunc.GetPageSwitchMsg(errorMsgEnum.Value), OwnerWindow);
                    }
                    break;
                // Every other stored error is shown once with an OK button and leaves the state
                // unchanged.
                default:
                    ShowMessage(CommonFunc.GetPageSwitchMsg(ErrorMsgEnum), OwnerWindow);
                    break;
            }
        }

        /// <summary>
        /// 判断目标页面是否可以Next，如果进入扩展页，认定能进入扩展页
        /// 判断结果存至CameraData
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="subItem"></param>
        /// <returns></returns>
        public static bool IsPreCanPageSwitch(EnlargeThumbnailViewModel viewModel, SubItem subItem)
        {
            //消隐区域页面前的检查
            if (subItem.PageUrlType == typeof(SettingPage_MotionDetectionArea))
            {
                //vmd动态检知消隐区域
                return false;
            }

            //消隐区域页面前的检查
            if (subItem.PageUrlType == typeof(SettingPage_SceneChangeDetectionArea))
            {
                //vmd静止侦测消隐区域
                return false;
            }

            // Like the two area pages above, the onsite guidance page answers false here without
            // any request; its real checks run in CheckIsCanGoTo.
            if (subItem.PageUrlType == typeof(SettingPage_Ai_OnsiteLearn_Guidance))
            {
                // ai 临场学习安装引导
                return false;
            }

            //判断目标页面是否是扩展应用
            var funcIdNull = GetFuncIdBySubItem(viewModel, subItem, out _);
            // Read once and used only for the forbidden-page lookup below.
            var cameraType = CameraParamDatas.GetCameraType();
            // Only ordinary pages are compared against the forbidden list. An extension app or
            // action schedule item skips this block and reaches the final false.
            if (funcIdNull == null)
            {
                // A camera type with no entry imposes no restriction here.
                if (ForbiddenViewByCameraType.ContainsKey(cameraType))
                {
                    var noUsedPages = ForbiddenViewByCameraType[cameraType];
                    if (noUsedPages.Contains(subItem.PageUrlType))
                    {
                        // Every listed camera type returns false. The switch exists only to keep
                        // the per-type structure that CheckIsCanGoTo uses with different checks.
                        switch (cameraType)
                        {
                            case CameraTypeT.AI_360Degree_Camera:
                                return false;
                            case CameraTypeT.Next_Multi_Camera:
                            case CameraTypeT.MultiPTZ_Multi_Camera:
                            case CameraTypeT.TwoEyes_Multi_Camera:
                                return false;
                        }
                    }
                }
            }

            // True only for an ordinary page that is not forbidden. For example,
            // SettingPage_Privacy on Next_Multi_Camera gives false, the same page on an unlisted
            // type gives true, and any extension app page gives false.
            return funcIdNull == null;

        }

        /// <summary>
        /// 判断目标页面和扩展应用是否可以切换
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="subItem"></param>
        /// <returns></returns>
        public static bool IsCanPageSwitch(EnlargeThumbnailViewModel viewModel, SubItem subItem)
        {
            // Stays false unless every check passes; the catch path returns it unchanged.
            var res = false;
            try
            {
                // isExtSubItem is true only when the item's own FunctionID is an expand app. The
                // action schedule page yields a function id with isExtSubItem false, so it skips
                // the image checks and the schedule fetch below.
                var funcIdNull = GetFuncIdBySubItem(viewModel, subItem, out var isExtSubItem);

                // Ordinary pages need no remote check and switch freely.
                if (funcIdNull == null)
                {
                    return true;
                }

                var funcId = funcIdNull.Value;
                // Set before any request, so every message raised later in this method is owned by
                // the enlarge window.
                OwnerWindow = viewModel.EnlargeWindow;
                // Starts as a success code. Each helper overwrites it through ref, so after a
                // failure it holds that request's status.
                var retData = "200";
                //Get Data
                Dictionary<string, CameraData> cameraData = null;
                // Filled by IsGetApplicationPreference and read by IsCanUseAiVMD and
                // ExpandInitCameraAdamData.
                Dictionary<string, AppJsonData> jsonObj = null;

                //如果是扩展应用，取图模式和旋转，由于只是临时量，不需要保存到缓存
                ImagePatternT? tmpImagePattern = null;
                // Stays null on the action schedule path. With cameraData also null,
                // IsOpenExtFunction then returns true at once.
                int? extId = null;
                if (isExtSubItem)
                {
                    //Get General Data
                    if (!IsGetDataSuccess(funcId, ref retData, out cameraData, out extId))
                    {
                        // A failed schedule CGI fetch is reported as an HTTP error; no enum is
                        // set.
                        CheckResCode = retData;
                        return false;
                    }

                    //图像模式判断
                    var tmpRes = IsExpCanUseByImgMode(cameraData, viewModel, funcId, ref tmpImagePattern);
                    // Item1 is the image mode verdict and Item2 the rotation verdict from the
                    // tuple overload. It also sets tmpImagePattern on a 360-degree camera.
                    if (!tmpRes.Item1)
                    {
                        ErrorMsgEnum = PageSwitchMsgT.ErrByImgMode;
                        return false;
                    }

                    // Only the 360-degree app is limited here: a non-fisheye pattern combined with
                    // live stream 2 is refused.
                    if (!IsExpCanUseByImgMode(funcId == FunctionIDT.AI360DegreeApp_XAE300, viewModel, tmpImagePattern))
                    {
                        ErrorMsgEnum = PageSwitchMsgT.ErrByStream2For360Degree;
                        return false;
                    }

                    // For the 360-degree app in the double panorama, corridor or 4 PTZ desktop
                    // patterns, one of the two stream sizes must equal the 1280 size constant.
                    if (!IsExpCanUseByJpeg1OrStream1Size(funcId == FunctionIDT.AI360DegreeApp_XAE300, cameraData, tmpImagePattern))
                    {
                        ErrorMsgEnum = PageSwitchMsgT.ErrByJpeg1OrStream1_Size_Not1280;
                        return false;
                    }

                    // Rotation is checked after the pattern and size checks. When several fail,
                    // the image mode message is the one recorded because it is tested first.
                    if (!tmpRes.Item2)
                    {
                        ErrorMsgEnum = PageSwitchMsgT.ErrByImageRotation;
                        return false;
                    }
                }

                //判断是否已经安装，没有就返回失败
                if (!IsGetApplicationByFuncId(funcId, ref retData, out var installId, out _))
                {
                    // If the application list request failed, its code is kept. If the list
                    // arrived but the app has no install id, the app counts as unsupported.
                    // IsGetApplicationByFuncId returns false in no other case.
                    if (!HttpHelper.IsResponseCode(retData))
                    {
                        CheckResCode = retData;
                    }
                    else if (string.IsNullOrEmpty(installId))
                    {
                        ErrorMsgEnum = PageSwitchMsgT.ErrByUnSupport;
                    }
                    return false;
                }

                //Get Application Preference Data
                if (!IsGetApplicationPreference(funcId, installId, out jsonObj, ref retData))
                {
                    // Preference data failures are reported through the HTTP code written by
                    // InitApplicationData.
                    CheckResCode = retData;
                    return false;
                }

                //能否开启扩展应用
                if (!IsOpenExtFunction(subItem.PageUrlType, viewModel, jsonObj, cameraData, extId, funcId))
                {
                    // Outside the schedule: the error, the app and the fetched CGI snapshot are
                    // all kept. This lets ShowCheckMessage ask for confirmation and lets
                    // MakePostParamDicForExtAppT1On build its post data from the same values.
                    ErrorMsgEnum = PageSwitchMsgT.ErrByActionSchedule;
                    ExtAppData = funcId.ToExtAppData();
                    //这里保存CameraData，跳过二次获取
                    CameraData = cameraData;
                    return false;
                }

                //复位AI-VMD动态检知和AI-VMD静止侦测，为了修改原ExpandInitCameraAdamData方法，移到此处做判断
                if (!IsCanUseAiVMD(subItem, jsonObj))
                {
                    // When AI-VMD mode select is off, navigation is refused but the adam data is
                    // still initialized, without a time reset. Leaving the page therefore does not
                    // keep stale app values.
                    ErrorMsgEnum = PageSwitchMsgT.ErrByModeSelect;
                    ExtAppData = funcId.ToExtAppData();
                    CameraDataRes.ExpandInitCameraAdamData(jsonObj, false, viewModel);
                    return false;
                }

                //Init Temp Data
                var isResetTime = funcId.IsActionScheduleAdam() &&
                                  subItem.PageUrlType == typeof(SettingPage_Action_Schedule);
                // isResetTime is true only when the app is an action-schedule adam app and the
                // target page is the schedule page itself.
                CameraDataRes.ExpandInitCameraAdamData(jsonObj, isResetTime, viewModel);
                res = true;

                // Set on success so later calls, such as the onsite guidance check, know which
                // install id to use.
                ExtAppData = funcId.ToExtAppData();
            }
            catch (Exception ex)
            {
                // Any exception, such as a key missing from cameraData or jsonObj, is logged and
                // the method returns false. No code or enum is set by this path.
                LogHelper.WriteLog(ex, "");
            }

            return res;
        }

        /// <summary>
        /// Needs a known image pattern. If the app is not the 360-degree one, or the pattern is
        /// unknown, the check passes.
        /// </summary>
        private static bool IsExpCanUseByJpeg1OrStream1Size(bool isAI360DegreeApp, Dictionary<string, CameraData> cameraData, ImagePatternT? tmpImagePattern)
        {
            if (isAI360DegreeApp && tmpImagePattern.HasValue)
            {
                // Only these three desktop fisheye layouts carry the size requirement.
                if (tmpImagePattern.Value == ImagePatternT.Desktop_FishEye_Double_Panorama
                    || tmpImagePattern.Value == ImagePatternT.Desktop_FishEye_Corridor
                    || tmpImagePattern.Value == ImagePatternT.Desktop_FishEye_4_PTZ)
                {
                    // The dictionary indexer throws when a size key is absent; the exception
                    // reaches the handler in IsCanPageSwitch.
                    var liveCamData = cameraData[CgiParamMgr.GetKey(CgiReqT.LIVESIZE)];
                    var h264CamData = cameraData[CgiParamMgr.GetKey(CgiReqT.H264SIZE)];
                    // Either stream matching the 1280 size is enough. With the live size at 1280
                    // and the H.264 size different, the result is true.
                    return CommonResource.H264Size_1280 == liveCamData.Value || CommonResource.H264Size_1280 == h264CamData.Value;
                }
            }
            // All other combinations pass.
            return true;
        }

        /// <summary>
        /// 获取Application Preference Data
        /// </summary>
        /// <param name="funcId"></param>
        /// <param name="installId"></param>
        /// <param name="jsonObj"></param>
        /// <param name="httpCode"></param>
        /// <returns></returns>
        private static bool IsGetApplicationPreference(FunctionIDT funcId, string installId,
            out Dictionary<string, AppJsonData> jsonObj, ref string httpCode)
        {
            // Holds the helper's result, which becomes this method's return value.
            var res = false;
            // This empty dictionary is replaced by the one InitApplicationData outputs.
            jsonObj = new Dictionary<string, AppJsonData>();

            // The onsite learning and 360-degree apps are flagged so the helper can fetch their
            // data in their own way.
            var isOnsite = funcId == FunctionIDT.AiOnsiteLearn_XAE500;
            var is360Degree = funcId == FunctionIDT.AI360DegreeApp_XAE300;

            // httpCode is updated by ref, so a false result leaves the failing status for
            // IsCanPageSwitch to store.
            res = HttpPrepareDataHelper.InitApplicationData(out jsonObj, ref httpCode, installId, is360Degree, isOnsite, false, true);

            return res;
        }

        /// <summary>
        /// 获取Registration Key
        /// </summary>
        /// <param name="mac"></param>
        /// <param name="funcId"></param>
        /// <param name="httpCode"></param>
        /// <param name="key"></param>
        /// <returns></returns>
        private static bool IsGetRegistrationKey(string mac, FunctionIDT funcId, ref string httpCode, out string key)
        {
            // Item1 is the status code and Item2 the raw registration list text.
            var retData = HttpPrepareDataHelper.GetRegList();
            // Written before parsing so the caller sees the status even if no key is found.
            httpCode = retData.Item1;
            key = string.Empty;
            // Parsing runs whatever the status; an error body simply leaves key empty.
            IsGetKeyInfoData(retData.Item2, funcId, mac, ref key);

            //成功的情况
            return HttpHelper.IsResponseCode(retData.Item1);
        }

        /// <summary>
        /// 对增上order获取Application List
        /// </summary>
        /// <param name="httpCode"></param>
        /// <returns></returns>
        public static List<ExtAppData> GetApplicationListData(ref string httpCode)
        {
            // Delegates with a null MAC, which the overload passes straight to GetApplicationInfo.
            return GetApplicationListData(null, ref httpCode);
        }

        /// <summary>
        /// Application List of the camera with this MAC address (the start-up camera when null)
        /// </summary>
        public static List<ExtAppData> GetApplicationListData(string mac, ref string httpCode)
        {
            // Returned empty when the request fails or the body cannot be parsed.
            var extAppDataList = new List<ExtAppData>();
            // Item1 is the status code and Item2 the JSON body.
            var appInfo = HttpHelper.GetApplicationInfo(mac);
            httpCode = appInfo.Item1;
            // The body is parsed only for a success status.
            if (HttpHelper.IsResponseCode(httpCode))
            {
                try
                {
                    // The JSON is deserialized into ApplicationListData and then converted to
                    // ExtAppData entries.
                    var objects =
                        new JavaScriptSerializer().Deserialize<ApplicationListData>(appInfo.Item2);
                    //转换类型
                    extAppDataList = objects.ConvertToExpAppDataList();
                }
                catch (Exception ex)
                {
                    // A parse failure is logged with the raw body. httpCode still reports success,
                    // so callers get an empty list with a success code.
                    LogHelper.WriteLog(ex, appInfo.Item2);
                }
            }

            return extAppDataList;
        }

        /// <summary>
        /// 判断是否已经执行过Manual Setup操作
        /// </summary>
        /// <param name="funcId"></param>
        /// <param name="httpCode"></param>
        /// <param name="installId"></param>
        /// <param name="remainTrialTime"></param>
        /// <returns></returns>
        public static bool IsGetApplicationByFuncId(FunctionIDT funcId, ref string httpCode, out string installId,
            out string remainTrialTime)
        {
            // Both outputs start empty so every return path has defined values.
            installId = string.Empty;
            remainTrialTime = string.Empty;
            // Always queries the default camera's list through the null-MAC overload.
            var extAppDataList = GetApplicationListData(ref httpCode);
            if (!HttpHelper.IsResponseCode(httpCode))
            {
                // A request failure returns false. The caller tells this apart from a missing app
                // by checking httpCode.
                return false;
            }

            //获取installId methodListData
            try
            {
                // Matches on the function id string and the current channel, so the app must be
                // installed for this channel.
                var targetApp = GetExtAppDataByFuncId(extAppDataList, funcId);
                if (targetApp != null)
                {
                    // A match with an empty InstallId still counts as not found by the final
                    // check.
                    installId = targetApp.InstallId;
                    remainTrialTime = targetApp.RemainTrialTime;
                }
            }
            catch (Exception ex)
            {
                // A lookup exception is logged and the result falls back to the empty outputs.
                LogHelper.WriteLog(ex, "");
            }

            // Success means a non-empty install id. Example: the list request succeeds but the app
            // is absent, so this returns false with a success code, and IsCanPageSwitch reports
            // ErrByUnSupport.
            return !string.IsNullOrEmpty(installId);
        }

        /// <summary>
        /// 根据Function Id 获取ExtAppData
        /// </summary>
        /// <param name="applicationListDataList"></param>
        /// <param name="funcId"></param>
        /// <returns></returns>
        public static ExtAppData GetExtAppDataByFuncId(List<ExtAppData> applicationListDataList, FunctionIDT funcId)
        {
            // The enum's attribute value is the string id that the application list stores in
            // FuncIdStr.
            var strFuncId = CommonResource.GetEnumAttributeByField(funcId).Value;
            // Find returns the first entry whose id and channel both match, or null when none
            // does. On a multi-channel camera the same app can appear once per channel.
            return applicationListDataList.Find(v => v.FuncIdStr.Equals(strFuncId) && v.Channel == (int)CameraParamDatas.GetCameraChannelNo());
        }

        /// <summary>
        /// 卸载前UnistallAllApp
        /// </summary>
        /// <returns></returns>
        public static string UninstallAllApplication()
        {
            // Starts as a success code and ends holding the status of the last request made.
            var httpCode = "200";
            //获取卸载列表，上部分也复用这个方法
            var extApplicationListData = GetApplicationListData(ref httpCode);

            // If the list request fails, nothing is uninstalled and its status is returned.
            if (HttpHelper.IsResponseCode(httpCode))
            {
                // Apps are removed in list order. An empty list leaves the success code untouched.
                foreach (var tmpExtApplication in extApplicationListData)
                {
                    // Stops at the first failure, with httpCode holding that failure's status.
                    // Apps removed before it stay removed.
                    if (!UnistallApplicationByInstallId(tmpExtApplication.InstallId, ref httpCode))
                    {
                        //卸载失败，中断
                        break;
                    }
                }
            }

            return httpCode;
        }

        /// <summary>
        /// 卸载指定的应用
        /// </summary>
        /// <param name="installId"></param>
        /// <param name="httpCode"></param>
        /// <returns></returns>
        public static bool UnistallApplicationByInstallId(string installId, ref string httpCode)
        {
            // Thin pass-through so callers of this class do not need the helper directly. httpCode
            // is updated by ref.
            return HttpPrepareDataHelper.UnistallApplicationByInstallId(installId, ref httpCode);
        }

        /// <summary>
        /// extId is produced by GetCgiListByPage and is null when the function id has no schedule
        /// app number.
        /// </summary>
        private static bool IsGetDataSuccess(FunctionIDT functionID, ref string httpCode,
            out Dictionary<string, CameraData> cameraData, out int? extId)
        {
            // Filled by GetDataByColumn alongside the returned dictionary; the per-channel
            // rotation key is looked up in it below.
            var retData = new Dictionary<string, CameraData>();
            //Get extId
            cameraData = HttpHelper.GetDataByColumn(GetCgiListByPage(functionID, out extId), retData);


            //图像选择: 多输入机型下
            if (CameraParamDatas.IsImageRatationLimitByMulti())
            {
                //单设备的Key名称
                var rotationKey = CgiParamMgr.GetKey(CgiReqT.IMAGE_ROTATION);
                //多输入Key名称
                var rotationKeyMulti = CgiParamMgr.GetKey(CgiParamMgr.ToChannelNCgiReq(CgiReqT.IMAGE_ROTATION));
                // The replacement happens only when the single-device key was returned and the
                // per-channel key was also received.
                if (cameraData.ContainsKey(rotationKey) && retData.ContainsKey(rotationKeyMulti))
                {
                    //画图数据使用当前通道数据
                    cameraData[rotationKey] = retData[rotationKeyMulti];
                }
            }

            //Deal err & response
            var res = false;
            // Success requires a responsecode entry with a success status. Without that entry the
            // result is false and httpCode keeps its incoming value.
            if (cameraData.ContainsKey("responsecode"))
            {
                // The response code entry carries the overall status of the batch request.
                httpCode = cameraData["responsecode"].StatusCode;
                res = HttpHelper.IsResponseCode(httpCode);
            }

            return res;
        }

        /// <summary>
        /// 360度应用：非鱼眼图像模式下，Stream2不可使用
        /// </summary>
        /// <param name="isAI360DegreeApp"></param>
        /// <param name="viewModel"></param>
        /// <param name="tmpImagePattern"></param>
        /// <returns></returns>
        private static bool IsExpCanUseByImgMode(bool isAI360DegreeApp, EnlargeThumbnailViewModel viewModel, ImagePatternT? tmpImagePattern)
        {
            // Applies only to the 360-degree app with a known pattern; otherwise it passes.
            if (isAI360DegreeApp && tmpImagePattern.HasValue)
            {
                // Any pattern other than the desktop-and-wall fisheye is refused while the live
                // stream key is 2.
                if (tmpImagePattern.Value != ImagePatternT.DesktopAndWall_FishEye
                    && viewModel.LiveStream.HasValue
                    && viewModel.LiveStream.Value.Key.Equals(2))
                {
                    return false;
                }
            }
            // Patterns, streams and apps not covered above pass.
            return true;
        }

        /// <summary>
        /// 根据图像模式和旋转判断扩展应用是否可用
        /// </summary>
        /// <param name="cameraData"></param>
        /// <param name="viewModel"></param>
        /// <param name="functionId"></param>
        /// <param name="tmpImagePattern"></param>
        /// <returns>Item1：图像模式可用，Item2：旋转可用</returns>
        private static (bool, bool) IsExpCanUseByImgMode(Dictionary<string, CameraData> cameraData,
            EnlargeThumbnailViewModel viewModel, FunctionIDT functionId, ref ImagePatternT? tmpImagePattern)
        {
            // Becomes true only when the mode, and on other cameras also the rotation, converted
            // to enum values.
            var isDataValid = false;
            object imageMode = null;
            ImageRotationT? imageRotation = null;
            // A 360-degree camera is judged by layout and image pattern, and imageRotation stays
            // null. Other cameras use image mode plus rotation.
            if (CameraParamDatas.IsAI360DegreeCamera())
            {
                // The layout is Wall only when the value equals the Wall attribute; any other
                // value is treated as Desktop.
                var layoutData = cameraData[CgiParamMgr.GetKey(CgiReqT.Layout)];
                var layout = CommonResource.GetEnumAttributeByField(LayoutT.Wall).Value == layoutData.Value
                    ? LayoutT.Wall
                    : LayoutT.Desktop;
                // The same pattern value can map to different enum members depending on the
                // layout, which is why the layout is passed in.
                var imagePattern = MyExtensions.ToEnumByCgiReq<ImagePatternT>(
                    cameraData[CgiParamMgr.GetKey(CgiReqT.ImagePattern)].Value, CgiReqT.ImagePattern, layout);
                // An unconvertible pattern leaves the data invalid and tmpImagePattern untouched,
                // so the later 360-degree checks pass by default.
                if (imagePattern.HasValue)
                {
                    isDataValid = true;
                    imageMode = imagePattern.Value;
                    tmpImagePattern = imagePattern.Value;
                }
            }
            else
            {
                // Cameras without the rotation CGI are treated as unrotated, so rotation never
                // blocks them.
                if (CgiParamMgr.IsSupport(CgiReqT.IMAGE_ROTATION))
                {
                    imageRotation = MyExtensions.ToEnumByCgiReq<ImageRotationT>(
                        cameraData[CgiParamMgr.GetKey(CgiReqT.IMAGE_ROTATION)].Value, CgiReqT.IMAGE_ROTATION, null);
                }
                else
                {
                    imageRotation = ImageRotationT.ImageRotation_0;
                }

                // An image mode that cannot be converted yields null and makes the data invalid.
                var imgMode = MyExtensions.ToEnumByCgiReq<ImageModeT>(
                    cameraData[CgiParamMgr.GetKey(CgiReqT.IMG_MODE)].Value, CgiReqT.IMG_MODE, null);
                // Both values must convert; a missing rotation on a supporting camera fails the
                // check.
                isDataValid = imgMode.HasValue && imageRotation.HasValue;
                // GetValueOrDefault is safe here because the value is used only when isDataValid
                // is true.
                imageMode = imgMode.GetValueOrDefault();
            }

            if (isDataValid)
            {
                // Looks up the mode description that decides which extension apps the mode
                // supports.
                var imageModeInfo = ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(imageMode);
                // Item2 and Item3 of the result give the image mode and rotation verdicts; Item1
                // is not used here.
                var supportRes = ImageModeInfoMgrBase.Instance.IsExtAppSupportByImgModeAndRotation(functionId, imageModeInfo, imageRotation);
                return (supportRes.Item2, supportRes.Item3);
            }

            // Invalid data fails both verdicts, so IsCanPageSwitch reports ErrByImgMode.
            return (false, false);
        }


        /// <summary>
        /// 判断当前时间是否在扩展应用的动作时间表内
        /// </summary>
        /// <param name="pageUrlType"></param>
        /// <param name="viewModel"></param>
        /// <param name="jsonObj"></param>
        /// <param name="cameraData"></param>
        /// <param name="extIndex"></param>
        /// <param name="funcId"></param>
        /// <returns></returns>
        private static bool IsOpenExtFunction(Type pageUrlType, EnlargeThumbnailViewModel viewModel,
            Dictionary<string, AppJsonData> jsonObj,
            Dictionary<string, CameraData> cameraData, int? extIndex, FunctionIDT funcId)
        {
            // Starts true so that an app without a schedule index is open.
            var isTrue = true;
            try
            {
                //NextMulti加入
                if (extIndex == null)
                {
                    // No schedule index means no schedule to check, as on the action schedule page
                    // path.
                    return isTrue;
                }

                // The index selects the app's entries in ExtFunWeek and ExtTableTime.
                var index = extIndex.Value;
                // No schedule data counts as outside the schedule.
                if (cameraData == null)
                {
                    isTrue = false;
                }
                else
                {
                    // Set_time is split on commas and fields 0 to 4 are read as year, month, day,
                    // hour and minute. Parsing, formatting and parsing again keeps minute
                    // precision, so hour 14 and minute 30 give 14:30:00.
                    var timeCorrect = DateTime.Parse(
                            DateTime.Parse(
                                    $@"{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[0]}-{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[1]}-{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[2]} {cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[3]}:{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[4]}")
                                .ToString(@"yyyy-MM-dd HH:mm"));
                    var amAndPmMark = false;
                    //加载T1,T2
                    var tableWeek =
                        cameraData[CgiParamMgr.GetKey(ExtFunWeek[index][(int)timeCorrect.DayOfWeek])].Value ==
                        CommonResource.GetEnumAttributeByField(ExtDayT.t1).Value || (amAndPmMark &&
                                                                                     cameraData[
                                                                                         CgiParamMgr
                                                                                             .GetKey(ExtFunWeek[index][
                                                                                                 (int)timeCorrect
                                                                                                     .DayOfWeek])].Value ==
                                                                                     0.ToString());
                    // -1 marks a day assigned neither t1 nor t2.
                    var firstOrSecond = -1;
                    if (tableWeek)
                    {
                        // A t1 day uses time rows 0 to 5.
                        firstOrSecond = 0;
                    } //加载T3,T4
                    else if (cameraData[CgiParamMgr.GetKey(ExtFunWeek[index][(int)timeCorrect.DayOfWeek])].Value ==
                             CommonResource.GetEnumAttributeByField(ExtDayT.t2).Value || (amAndPmMark &&
                                                                                          cameraData[
                                                                                              CgiParamMgr
                                                                                                  .GetKey(ExtFunWeek[
                                                                                                      index][
                                                                                                      (int)timeCorrect
                                                                                                          .DayOfWeek])]
                                                                                              .Value ==
                                                                                          1.ToString()))
                    {
                        // A t2 day uses time rows 6 to 11.
                        firstOrSecond = 6;
                    }

                    //星期模式
                    if (firstOrSecond != -1)
                    {
                        // Checks the six rows of the selected table in order and stops at the
                        // first one that contains the current time.
                        for (var i = firstOrSecond; i < firstOrSecond + 6; i++)
                        {
                            // 时间模式key
                            var extTimeMode = ExtTableTime[index][i][(int)ExtTableTimeT.ExtTimeMode];
                            // Reset for every row, so the result is false unless some row matches.
                            // A table whose rows all have schedule mode 0 yields false.
                            isTrue = false;
                            //MouthType模式不是0
                            if (cameraData[CgiParamMgr.GetKey(extTimeMode)].Value !=
                                CommonResource.GetEnumAttributeByField(ExtTimeScheModeT.ExtTimeScheMode_0).Value)
                            {
                                // The four time parts are read as strings and joined with the
                                // camera's current date below.
                                var hourB = cameraData[CgiParamMgr.GetKey(ExtTableTime[index][i][(int)ExtTableTimeT.HourB])].Value;
                                var minuteB = cameraData[CgiParamMgr.GetKey(ExtTableTime[index][i][(int)ExtTableTimeT.MinuteB])].Value;
                                var hourE = cameraData[CgiParamMgr.GetKey(ExtTableTime[index][i][(int)ExtTableTimeT.HourE])].Value;
                                var minuteE = cameraData[CgiParamMgr.GetKey(ExtTableTime[index][i][(int)ExtTableTimeT.MinuteE])].Value;
                                // Begin and end are placed on the camera's current date, so only
                                // the time of day is compared.
                                var compareDataB =
                                    $@"{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[0]}-{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[1]}-{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[2]} {hourB}:{minuteB}";
                                var compareDataE =
                                    $@"{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[0]}-{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[1]}-{cameraData[CgiParamMgr.GetKey(CgiReqT.Set_time)].Value.Split(',')[2]} {hourE}:{minuteE}";
                                // DateTime.Parse throws on non-numeric parts; the catch below logs
                                // it.
                                var timeCorrectIndexB = DateTime.Parse(compareDataB);
                                var timeCorrectIndexE = DateTime.Parse(compareDataE);
                                // An end of 00:00 means midnight at the end of the day. For
                                // example, a row from 22:00 to 00:00 covers 23:30.
                                if (Convert.ToInt32(hourE) == 0 && Convert.ToInt32(minuteE) == 0)
                                {
                                    timeCorrectIndexE = timeCorrectIndexE.AddDays(1.0);
                                }

                                // Both ends are inclusive. A row from 09:00 to 17:00 matches at
                                // exactly 09:00 and at 17:00.
                                if (DateTime.Compare(timeCorrect, timeCorrectIndexB) >= 0 &&
                                    DateTime.Compare(timeCorrectIndexE, timeCorrect) >= 0)
                                {
                                    isTrue = true;
                                    // One matching row is enough.
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // A day assigned neither table is always outside the schedule.
                        isTrue = false;
                    }
                }
            }
            catch (Exception ex)
            {
                // A parsing or key lookup failure is logged and the current value of isTrue is
                // returned.
                LogHelper.WriteLog(ex, "");
            }

            return isTrue;
        }

        /// <summary>
        /// 获取Time Attribute
        /// </summary>
        /// <param name="functionID"></param>
        /// <param name="extId"></param>
        /// <returns></returns>
        private static List<CgiReqT> GetCgiListByPage(FunctionIDT functionID, out int? extId)
        {
            // Set_time is always requested first, because IsOpenExtFunction needs the camera
            // clock.
            var res = new List<CgiReqT> { CgiReqT.Set_time };
            // Stays null for function ids without a schedule app number.
            extId = null;

            // ExtAppNoErr marks a function with no schedule slot; only Set_time is then requested.
            var realExtAppNo = functionID.GetRealExtAppNo();
            if (realExtAppNo != ExtAppNoT.ExtAppNoErr)
            {
                // The enum value is used as the index into ExtFunWeek and ExtTableTime. Only
                // values 0 to 9 have entries there.
                extId = (int)realExtAppNo;

                // Adds the seven per-day table selection keys.
                foreach (var value in ExtFunWeek[extId.Value])
                {
                    res.Add(value);
                }

                // Adds all 12 rows of 5 keys, 60 entries. Each row repeats the mode key, so the
                // list holds 1 + 7 + 60 = 68 entries before the schedule id.
                foreach (var value in ExtTableTime[extId.Value])
                {
                    foreach (var time in value)
                    {
                        res.Add(time);
                    }
                }

                //缓存Schedule ID
                if (CameraParamDatas.IsMultiCamera())
                {
                    // On multi cameras the schedule id key is appended only when ScheduleMgr has
                    // one registered for this app number.
                    if (ScheduleMgr.ExtIdDic.ContainsKey(realExtAppNo))
                    {
                        res.Add(ScheduleMgr.ExtIdDic[realExtAppNo]);
                    }
                }
            }

            return res;
        }

        //弹出message
        private static bool ShowMessage(string msg, Window window, bool isOKCancel = false)
        {
            // A null owner or an enlarge window that is still starting cannot be used directly.
            // The dialog is then run through the application dispatcher, whose Invoke blocks until
            // the user answers.
            if (window == null || (window as EnlargeThumbnail != null && ((EnlargeThumbnail)window).IsAppStarting))
            {
                return System.Windows.Application.Current.Dispatcher.Invoke(() =>
                {
                    if (isOKCancel)
                    {
                        // OK/Cancel returns true only when OK is pressed.
                        return CommonFunc.ShowMessageWindow(window, new List<object> { msg }, MessageBoxButton.OKCancel,
                                   MessageIconT.Info) == MessageBoxResult.OK;
                    }

                    // An OK-only dialog carries no decision, so it always returns false.
                    CommonFunc.ShowMessageOnlyOKWindow(window, new List<object> { msg }, MessageIconT.Info);

                    // The dispatched lambda returns the same values as the direct path below.
                    return false;
                });
            }

            // With a usable owner the dialog is shown on the calling thread.
            if (isOKCancel)
            {
                return CommonFunc.ShowMessageWindow(window, new List<object> { msg }, MessageBoxButton.OKCancel,
                           MessageIconT.Info) == MessageBoxResult.OK;
            }

            // Same OK-only behaviour as the dispatched branch.
            CommonFunc.ShowMessageOnlyOKWindow(window, new List<object> { msg }, MessageIconT.Info);
            return false;
        }

        /// <summary>
        /// Scans a line-based text body for the key that follows this function id's entry. key is
        /// set to empty first, and it stays empty when nothing matches or parsing throws.
        /// </summary>
        private static void IsGetKeyInfoData(string retDataTime, FunctionIDT funcId, string mac, ref string key)
        {
            try
            {
                // The id string the response is expected to contain on the funcId line.
                var funcIdStr = CommonResource.GetEnumAttributeByField(funcId).Value;
                // Spaces are removed and the text is split on CRLF only, so a body using bare LF
                // line breaks comes through as a single line.
                var retDataArray = retDataTime.Replace(" ", "").Split(new[] { "\r\n" }, StringSplitOptions.None);
                key = string.Empty;
                if (retDataArray != null && retDataArray.Length > 0)
                {
                    // Flips to false at the first line containing both "funcId" and this id. It
                    // never flips back, so every later line is eligible.
                    var isNotFuc = true;
                    foreach (var tmp in retDataArray)
                    {
                        if (tmp.Contains("funcId") && tmp.Contains(funcIdStr))
                        {
                            isNotFuc = false;
                        }

                        // A line such as "key":"ABC", with the word key, quotes, commas and colons
                        // stripped, gives ABC.
                        if (tmp.Contains("key") && !isNotFuc)
                        {
                            key = tmp.Trim().Replace("key", "").Replace("\"", "").Replace(",", "").Replace(":", "");
                        }

                        // Stops at the first key found after the matching funcId line.
                        if (!isNotFuc && !string.IsNullOrEmpty(key))
                        {
                            break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and key keeps whatever it held when the error occurred.
                LogHelper.WriteLog(ex, "");
            }
        }

        /// <summary>
        /// Runs the pre-navigation checks for ordinary pages, including the area pages, which start
        /// their report threads here. Failures are left in CheckResCode or ErrorMsgEnum for
        /// ShowCheckMessage.
        /// </summary>
        public static bool CheckIsCanGoTo(SubItem source, SubItem oldSource, EnlargeThumbnailViewModel viewModel)
        {
            try
            {
                // Choosing the item already shown is not a navigation.
                if (oldSource.Equals(source))
                {
                    return false;
                }

                // Used only by the forbidden-page branch at the end.
                var cameraType = CameraParamDatas.GetCameraType();
                // Filled by IsAreaCanOpen with the report endpoint and its post parameters.
                string url;
                Dictionary<string, string> parameter;

                //消隐区域页面前的检查
                if (source.PageUrlType == typeof(SettingPage_MotionDetectionArea))
                {
                    //vmd动态检知消隐区域
                    if (IsAreaCanOpen("VMD_AREA", viewModel, out url, out parameter))
                    {
                        // Any previous VMD_AREA thread is closed first, so only one report thread
                        // with that name runs at a time.
                        ThreadHelper.CloseThread("VMD_AREA");
                        // Starts the area report thread with the uid-bearing parameters that
                        // IsAreaCanOpen built.
                        ThreadHelper.StartThreadByArea(viewModel, url, parameter, source.PageUrlType,
                            "VMD_AREA", false);
                    }
                    else
                    {
                        // The reason is already stored by IsAreaCanOpen.
                        return false;
                    }
                }
                //消隐区域页面前的检查
                else if (source.PageUrlType == typeof(SettingPage_SceneChangeDetectionArea))
                {
                    //vmd静止侦测消隐区域
                    if (IsCanUsedByCameraNo(viewModel) &&
                        IsAreaCanOpen("SCD_AREA", viewModel, out url, out parameter))
                    {
                        // The scene-change area also needs the camera-number check, which runs
                        // first; on failure no giuid request is made.
                        ThreadHelper.CloseThread("SCD_AREA");
                        // Uses the SCD_AREA name so it cannot clash with the motion-detection
                        // thread.
                        ThreadHelper.StartThreadByArea(viewModel, url, parameter, source.PageUrlType,
                            "SCD_AREA", false);
                    }
                    else
                    {
                        // Either a camera-number error or an area error is now stored.
                        return false;
                    }
                }
                else if (source.PageUrlType == typeof(SettingPage_AudioCorrection))
                {
                    //音频报警敏感度
                }
                else if (source.PageUrlType == typeof(SettingPage_Ai_OnsiteLearn_Guidance))
                {
                    // ai 临场学习安装引导
                    return CheckOnsiteGuidancePageAsync(viewModel);
                }
                else
                {
                    // Pages not listed for this camera type fall through to true.
                    if (ForbiddenViewByCameraType.ContainsKey(cameraType))
                    {
                        var noUsedPages = ForbiddenViewByCameraType[cameraType];
                        if (noUsedPages.Contains(source.PageUrlType))
                        {
                            switch (cameraType)
                            {
                                case CameraTypeT.AI_360Degree_Camera:
                                    // The live stream key is read as a StreamFlagT.
                                    // LiveStream.Value throws when no stream is set, and that
                                    // exception lands in the handler below.
                                    return IsCanUsedByImagePattern((StreamFlagT)viewModel.LiveStream.Value.Key);

                                case CameraTypeT.Next_Multi_Camera:
                                case CameraTypeT.MultiPTZ_Multi_Camera:
                                case CameraTypeT.TwoEyes_Multi_Camera:
                                    // isZoom is true for the two zoom and focus pages, which
                                    // switches the error to the zoom-specific message.
                                    return IsCanUsedByImageMode(source.PageUrlType == typeof(SettingPage_ExZoomOrFocus) ||
                                                                source.PageUrlType == typeof(SettingPage_ZoomOrFocus));
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged and the method falls through to the final true.
                LogHelper.WriteLog(ex, "");
            }

            // Reached by every page whose checks did not return early.
            return true;
        }

        /// <summary>
        /// Runs synchronously. It needs ExtAppData set by an earlier IsCanPageSwitch, because the
        /// install id is read from it.
        /// </summary>
        private static bool CheckOnsiteGuidancePageAsync(EnlargeThumbnailViewModel viewModel)
        {
            // Element 0 is the status code and element 1 the learning progress.
            var retData = DrawGraphicsUtils.GetLearningProcessStatusPost(ExtAppData.InstallId);
            var res = retData[0];
            bool canRes = true;
            // A failed status request stores the code and owner so ShowCheckMessage can report it.
            if (!HttpHelper.IsResponseCode(res))
            {
                canRes = false;
                CheckResCode = res;
                OwnerWindow = viewModel.EnlargeWindow;
                return canRes;
            }

            // 当前是否学习完成，未学习完成，不能跳转到其他页面
            int currentLearningValue;
            // A non-numeric progress leaves 0, which counts as unfinished.
            int.TryParse(retData[1], out currentLearningValue);
            // Navigation away is blocked while learning is between 0 and 99. Progress 45 blocks,
            // while 100 or -1 lets the check continue.
            if (currentLearningValue < 100 && currentLearningValue != -1)
            {
                // 弹窗
                canRes = false;
                // This message is shown directly and sets no shared error, so ShowCheckMessage
                // will not repeat it.
                CommonFunc.ShowMessageOnlyOKWindow(viewModel?.EnlargeWindow,
                    new List<object> { string.Format(CommonFunc.GetLanguageStr(87332), CommonFunc.GetLanguageStr(60127)) },
                    MessageIconT.Info);
            }

            // Stops here after the progress message was shown.
            if (!canRes)
            {
                return false;
            }

            //判断是否在后台预学习中
            var cgiValue = CgiParamMgr.GetStrValue(CgiReqT.AI_OnsiteLearn_Learn_Model, true);
            //当前模式「0：临场学习 1：预学习 0或null为OffLine」,不是预学习模式，需要弹窗提示
            //目前为了棚拍切到临场学习的场景剔除掉
            if (!string.IsNullOrEmpty(cgiValue) && cgiValue != "1")
            {
                // Defaults to Yes in case the dispatched call does not assign it.
                var btnRes = MessageBoxResult.Yes;
                // The dialog is shown on the UI thread, and Invoke waits for the answer before the
                // code below reads btnRes.
                System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                {
                    btnRes = CommonFunc.ShowMessageWindow(
                        viewModel?.EnlargeWindow,
                        new List<object>() { 87330 },
                        MessageBoxButton.YesNo, MessageIconT.Info); ;
                }));
                // Yes posts learn model "1" for this app's install id through adam.cgi, switching
                // it back to pre-learning.
                if (btnRes == MessageBoxResult.Yes)
                {
                    // post 切换回预学习模式
                    var dic = HttpPrepareDataHelper.GetPostDataByAdamSendDataTypeByDic(
                        new Dictionary<string, string>()
                    {
                        { CgiParamMgr.GetKey(CgiReqT.AI_OnsiteLearn_Learn_Model) , "1" },
                        { "appMethod", "set" }
                    }, false, ExtAppData.InstallId);
                    
                    // Navigation is allowed only if the mode switch request succeeds.
                    var dataRes = HttpHelper.HttpPost("adam.cgi", dic, string.Empty, "", "", false);
                    if (HttpHelper.IsResponseCode(dataRes[0]))
                    {
                        return true;
                    }
                    // A failed switch keeps the user on the page, with no error stored.
                    return false;
                }
                // Choosing No keeps the user on the guidance page.
                return false;
            }

            // An empty model value or "1" needs no prompt.
            return true;
        }

        /// <summary>
        /// 判断当前是否可以操作某个项目
        /// </summary>
        /// <returns></returns>
        private static bool IsCanUsedByImagePattern(StreamFlagT streamFlag)
        {
            // Assigned by UpdImageModeOrImagePattern below.
            var isImageModeExists = true;

            // Refreshes mode, pattern and layout from the camera before judging.
            UpdImageModeOrImagePattern(out isImageModeExists);
            // When a supported key was missing from the response, the page is allowed rather than
            // blocked.
            if (!isImageModeExists)
            {
                return true;
            }

            // A failed refresh request blocks the page with its HTTP code.
            if (CheckResCode.IsNotNullOrEmpty())
            {
                return false;
            }

            //have no data
            if (CgiParamMgr.GetValueByType<ImagePatternT>(CgiReqT.ImagePattern, null) == null)
            {
                // Missing pattern data is reported with the same message as a wrong pattern.
                ErrorMsgEnum = PageSwitchMsgT.ErrByImgPatternFisheyeOrStream2;
            }
            else if (ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().IsFisheye() == false
                     && (ImageModeInfoMgrBase.Instance.GetCurrentImageModeInfo().IsFisheyePlus() == false
                         || streamFlag == StreamFlagT.Stream2))
            {
                // Allowed only in fisheye mode, or in fisheye-plus mode on a stream other than
                // Stream2. Fisheye-plus on Stream2 is refused.
                ErrorMsgEnum = PageSwitchMsgT.ErrByImgPatternFisheyeOrStream2;
            }

            // The result follows the shared enum, so an error left by an earlier check also makes
            // this false.
            return ErrorMsgEnum == PageSwitchMsgT.Continue;
        }

        /// <summary>
        /// 复位AI-VMD动态检知和AI-VMD静止侦测，为了修改原ExpandInitCameraAdamData方法，移到此处做判断
        /// </summary>
        /// <param name="subItem"></param>
        /// <param name="jsonObj"></param>
        /// <returns></returns>
        private static bool IsCanUseAiVMD(SubItem subItem, Dictionary<string, AppJsonData> jsonObj)
        {
            // Defaults to allowed; only the case below refuses.
            var res = true;
            // Items without a function id are never limited here.
            if (subItem.FunctionID != null)
            {
                // Applies only to XAE200 apps newer than version 3.0.
                if (CameraParamDatas.IsXAE200MoreThanV3Point0(subItem.FunctionID.Value))
                {
                    // Only these three AI-VMD pages depend on the mode switch.
                    if (subItem.PageUrlType == typeof(SettingPage_AI_VMDArea)
                        || subItem.PageUrlType == typeof(SettingPage_AI_VMD_Count)
                        || subItem.PageUrlType == typeof(SettingPage_AI_VMD_DetailSetting))
                    {
                        // The jsonObj indexer throws when mode_switch is absent; IsCanPageSwitch
                        // catches and logs it.
                        var modeSwitch = jsonObj[CgiParamMgr.GetKey(CgiReqT.mode_switch)].value;
                        // "0" means the mode is off, so these pages cannot open.
                        if ("0".Equals(modeSwitch))
                        {
                            res = false;
                        }
                    }
                }
            }

            // Any other value, including an empty string, allows the page.
            return res;
        }

        private static bool IsCanUsedByImageMode(bool isZoom)
        {
            // Assigned by UpdImageModeOrImagePattern below.
            var isImageModeExists = true;

            // Refreshes the cached image values so the mode checks below see the camera's current
            // state.
            UpdImageModeOrImagePattern(out isImageModeExists);
            if (!isImageModeExists)
            {
                return true;
            }

            // A failed refresh blocks the page with its HTTP code.
            if (CheckResCode.IsNotNullOrEmpty())
            {
                return false;
            }

            //have no data
            if (ImageModeInfoMgrBase.Instance.IsPanoramaMode())
            {
                // Panorama mode blocks the restricted page on multi cameras.
                ErrorMsgEnum = PageSwitchMsgT.ErrByImgModePanoramaForMultiPrivacy;
            }
            else if (ImageModeInfoMgrBase.Instance.IsQuadMode())
            {
                // Quad mode is reported as dual on two-eyes cameras and as quad otherwise.
                ErrorMsgEnum = CameraParamDatas.IsTwoEyesCamera() ? PageSwitchMsgT.ErrByImgModeDualForMultiPrivacy : PageSwitchMsgT.ErrByImgModeQuadForMultiPrivacy;
            }

            // For zoom pages any pending error becomes a zoom-specific message. This also applies
            // when the error was left by an earlier check.
            if (ErrorMsgEnum != PageSwitchMsgT.Continue && isZoom)
            {
                // Next multi cameras get one message covering both panorama and quad.
                if (CameraParamDatas.IsNextMultiCamera())
                {
                    ErrorMsgEnum = PageSwitchMsgT.ErrByImgModePanoramaOrQuadForMultiZoom;
                }
                else if (CameraParamDatas.IsTwoEyesCamera())
                {
                    // Two-eyes cameras get the dual-mode zoom message.
                    ErrorMsgEnum = PageSwitchMsgT.ErrByImgModeDualForMultiZoom;
                }
                else
                {
                    // Every other camera type reaching here gets the quad zoom message.
                    ErrorMsgEnum = PageSwitchMsgT.ErrByImgModeQuadForMultiZoom;
                }
            }

            // True only when no error is pending.
            return ErrorMsgEnum == PageSwitchMsgT.Continue;
        }

        private static bool IsCanUsedByCameraNo(EnlargeThumbnailViewModel viewModel)
        {
            // Single cameras have no channel restriction.
            if (!CameraParamDatas.IsMultiCamera())
            {
                return true;
            }

            // Assigned by UpdImageModeOrImagePattern below.
            var isImageModeExists = true;

            // Refreshes the cached mode before it is read below.
            UpdImageModeOrImagePattern(out isImageModeExists);
            if (!isImageModeExists)
            {
                // A supported key missing from the response lets the page open.
                return true;
            }

            if (CheckResCode.IsNotNullOrEmpty())
            {
                // A failed refresh blocks with its HTTP code.
                return false;
            }

            // Outside panorama or quad mode, only channel one may open the scene-change area.
            // Single mode on channel two is refused, while quad mode passes on any channel.
            if (!ImageModeInfoMgrBase.Instance.IsPanoramaOrQuadMode() &&
                CameraParamDatas.GetCameraChannelNo() != CameraChannelNoT.Camera_One)
            {
                // The shared enum carries the refusal to ShowCheckMessage.
                ErrorMsgEnum = PageSwitchMsgT.ErrByCameraNoForMultiPrivacy;
            }

            // Returns true only when no error is pending, including one left by an earlier check.
            return ErrorMsgEnum == PageSwitchMsgT.Continue;
        }

        /// <summary>
        /// 判断设置区域是否可以打开
        /// </summary>
        /// <param name="url"></param>
        /// <param name="parameter">输出post参数</param>
        /// <returns></returns>
        private static bool IsAreaCanOpen(string pageId, EnlargeThumbnailViewModel viewModel, out string url,
            out Dictionary<string, string> parameter)
        {
            // Set to false on every failure path before returning.
            var res = true;
            // Always assigned first, so callers get an empty dictionary and URL on failure.
            parameter = new Dictionary<string, string>();
            url = string.Empty;
            // The handler below turns any exception, such as a missing giuid entry, into false.
            try
            {
                // Requests a giuid for this page id before any report connection is opened.
                var giUidRes = HttpHelper.GetHTMLDataByKeys(new List<string> { "giuid" },
                    pageId);
                // Item1 is the status code and Item2 the returned values by key.
                var retDataRes = giUidRes.Item1;
                // A failed giuid request blocks the page.
                if (!HttpHelper.IsResponseCode(retDataRes))
                {
                    // Stores the failure code for ShowCheckMessage.
                    CheckResCode = retDataRes;
                    // The owner window is read and stored on the UI thread through the dispatcher.
                    System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        OwnerWindow = viewModel.EnlargeWindow;
                    }));
                    res = false;
                    return res;
                }

                // The indexer throws when giuid is absent; the catch below returns false.
                var dataGiUid = giUidRes.Item2["giuid"];
                // An empty giuid or "LOCK" means the area is in use elsewhere, so ErrByOtherUser
                // is recorded.
                if (string.IsNullOrEmpty(dataGiUid) || dataGiUid.Equals("LOCK"))
                {
                    ErrorMsgEnum = PageSwitchMsgT.ErrByOtherUser;
                    System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        OwnerWindow = viewModel.EnlargeWindow;
                    }));
                    res = false;
                    return res;
                }

                //VMD动态检知区域
                if ("VMD_AREA".Equals(pageId))
                {
                    // The uid is kept on the view model for the thread started by CheckIsCanGoTo.
                    viewModel.VmdGiUID = dataGiUid;
                    // The motion-detection area reports through vmd_report.
                    url = $@"vmd_report";
                    // Every area request carries the page's uid.
                    parameter.Add("uid", viewModel.VmdGiUID);
                    // Splitting "connect=keep" gives the pair connect and keep.
                    var outPutKeyValue = "connect=keep".Split('=');
                    parameter.Add(outPutKeyValue[0], outPutKeyValue[1]);
                    // Only the motion-detection area adds the multi-camera parameters.
                    CommonFunc.AddMultiCameraParameter(parameter);

                }

                //VMD静止侦测区域
                if ("SCD_AREA".Equals(pageId))
                {
                    // Uses the same endpoint as the motion area; kind=1 below selects the
                    // scene-change report.
                    viewModel.SCDGiUID = dataGiUid;
                    url = $@"vmd_report";
                    parameter.Add("uid", viewModel.SCDGiUID);
                    var outPutKeyValue = "connect=keep".Split('=');
                    parameter.Add(outPutKeyValue[0], outPutKeyValue[1]);
                    // Splitting "kind=1" gives the pair kind and 1.
                    outPutKeyValue = "kind=1".Split('=');
                    parameter.Add(outPutKeyValue[0], outPutKeyValue[1]);
                }

                //音频报警敏感度
                if ("AUDIO_ALARM".Equals(pageId))
                {
                    // The audio alarm uses its own report endpoint.
                    viewModel.AudioGiUID = dataGiUid;
                    url = $@"audiodetect_report";
                    // The audio request sends only uid and connect, with no multi-camera
                    // parameters.
                    parameter.Add("uid", viewModel.AudioGiUID);
                    var outPutKeyValue = "connect=keep".Split('=');
                    parameter.Add(outPutKeyValue[0], outPutKeyValue[1]);
                }

                // Posts the prepared parameters; element 0 of the result is the status code.
                var res2 = HttpHelper.HttpPost(url, parameter, null, "", "", false)[0];
                // The area opens only if this post succeeds.
                if (!HttpHelper.IsResponseCode(res2))
                {
                    // Stores the post's failure code.
                    CheckResCode = res2;
                    System.Windows.Application.Current.Dispatcher.Invoke(new Action(() =>
                    {
                        OwnerWindow = viewModel.EnlargeWindow;
                    }));
                    // Fails after the owner window is set, like the other failure paths.
                    res = false;
                    return res;
                }
            }
            catch (Exception ex)
            {
                // No code or enum is stored on this path, so ShowCheckMessage has nothing to show
                // for it.
                LogHelper.WriteLog(ex, "");
                res = false;
            }

            // Still true only if every step above succeeded.
            return res;
        }

        /// <summary>
        /// 更新imagemode
        /// </summary>
        /// <param name="isImageModeExists"></param>
        private static void UpdImageModeOrImagePattern(out bool isImageModeExists)
        {
            // Stays true unless a supported key is missing from a successful response.
            isImageModeExists = true;
            // Covers both families: image mode for multi cameras, and pattern plus layout for
            // 360-degree cameras.
            var cgiList = new List<CgiReqT> { CgiReqT.IMG_MODE, CgiReqT.ImagePattern, CgiReqT.Layout };

            // Unsupported keys are dropped, so the check judges only what the camera provides.
            cgiList.RemoveAll(c => !CgiParamMgr.IsSupport(c));
            // Passing null asks for the main result only.
            var retData = HttpHelper.GetDataByColumn(cgiList, null);
            // With no responsecode entry nothing is updated, and both isImageModeExists and
            // CheckResCode stay unchanged.
            if (retData.ContainsKey("responsecode"))
            {
                // Each supported key is handled on its own, but all share one status code.
                foreach (var cgiReqT in cgiList)
                {
                    // The response is keyed by the CGI key string, not by the enum.
                    var cgiKey = CgiParamMgr.GetKey(cgiReqT);
                    // The same overall status is read on each pass, so a failed batch stores its
                    // code once per key.
                    var cgiResCode = retData["responsecode"].StatusCode;
                    //部分参数失败
                    if (!HttpHelper.IsResponseCode(cgiResCode))
                    {
                        // A failure status stores the code without touching the cached values.
                        CheckResCode = cgiResCode;
                    }
                    else if (!retData.ContainsKey(cgiKey))
                    {
                        // A key missing from a successful response marks the data incomplete, and
                        // the callers then allow the page.
                        isImageModeExists = false;
                    }
                    else
                    {
                        //更新值
                        CameraDataRes.UpdateDataValue(cgiKey, retData[cgiKey].Value);
                    }
                }
            }
        }

        /// <summary>
        /// 根据子菜单获取对象的FuncId
        /// </summary>
        /// <param name="viewModel"></param>
        /// <param name="subItem"></param>
        /// <param name="isExtSubItem"></param>
        /// <returns></returns>
        private static FunctionIDT? GetFuncIdBySubItem(EnlargeThumbnailViewModel viewModel, SubItem subItem, out bool isExtSubItem)
        {
            // Stays null for ordinary pages.
            FunctionIDT? funcId = null;
            // True only for items that are themselves extension apps.
            isExtSubItem = false;
            // Items that are extension apps carry their own function id.
            if (CommonFunc.IsExpandApp(subItem.FunctionID))
            {
                // The item's own id becomes the result.
                funcId = subItem.FunctionID;
                isExtSubItem = true;
            }
            //在扩展页里，以“何时启动什么？”菜单为准
            else if (subItem.PageUrlType == typeof(SettingPage_Action_Schedule))
            {
                // On the action schedule page the function chosen in that page's view model wins.
                if (viewModel.ActionSchedulePageViewModel.SelectedFunctionId != null)
                {
                    //切换功能时，此处会变化
                    funcId = viewModel.ActionSchedulePageViewModel.SelectedFunctionId;
                }
                else
                {
                    //首次进入扩展页，默认为AI-VMD动态检知
                    var defaultFunctionID = CameraParamDatas.GetDefaultFunctionID();
                    // With nothing selected yet, the camera's default function id is used.
                    funcId = new FunctionIDT?(defaultFunctionID.Value);
                }

                //T1，T2周，需要的卸载应用有自己的API，不会走TOP菜单映射的应用列表，需要剔除
                funcId = funcId != null && funcId.Value.IsActionScheduleAdam() ? funcId : null;
            }

            // Null means no extension check is needed. For schedule page functions that are not
            // action-schedule adam apps, the id is dropped just above, so they also come back
            // null.
            return funcId;
        }

        /// <summary>
        /// Builds the post data for turning schedule table T1 on for the app saved by the last
        /// failed schedule check. It reads ExtAppData and CameraData, so both must still be set and
        /// InitPageSwitchParam must not have run since.
        /// </summary>
        public static (string, List<CgiReqT>, Dictionary<string, string>) MakePostParamDicForExtAppT1On()
        {
            int valueOf360Degrees = 0;

            // ScheduleMgr returns a URL string, the CGI list and the post dictionary, built from
            // the app number and the saved CGI snapshot.
            var res = ScheduleMgr.MakePostParamDicForExtAppT1On((valueOf360Degrees) != 0, ExtAppData.ExtAppNo,
                CameraData);
            if (valueOf360Degrees != 0)
            {
                // In this branch the app's data-set entry is merged before the dictionary is
                // wrapped for sendDataToAdamApplication.
                var keyValue = ExtAppData.FuncId.Value.ToAppDataSet();
                if (keyValue != null)
                {
                    res.Item3.AddOrUpdate(keyValue.Value);
                }

                var installId = ExtAppData.FuncId.Value.ToInstallId();
                var appDataTypeT = new AppDataTypeT?(ExtAppData.FuncId.Value.ToAppDataTypeForActionSchedule());
                var dictionary = res.Item3;
                // The wrapped payload replaces the plain dictionary as the third item.
                res.Item3 = HttpPrepareDataHelper.GetPostData(AppMethodNameT.sendDataToAdamApplication, "", appDataTypeT,
                    "", dictionary, false, installId);
            }
            else
            {
                // The install id entry is added or overwritten with the value ScheduleMgr derives
                // from the app and the saved snapshot.
                res.Item3.AddOrUpdate(CgiParamMgr.SetKey(CgiReqT.installid),
                    ScheduleMgr.GetInstallIdValueForSetData(ExtAppData, CameraData));
            }


            // The caller posts using all three parts of the tuple.
            return res;
        }
    }
}
