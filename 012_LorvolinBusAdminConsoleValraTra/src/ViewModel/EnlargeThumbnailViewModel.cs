/*
 * Holds the lookup tables and per-page fields that tie each settings page view to the view model
 * that drives it. Two static tables map a page view type to view model types and are shared by
 * every instance. The first table, for expansion and AI pages, picks a view model through
 * predicates, so the choice can depend on camera capability at the moment it is made. The second
 * table, for standard pages, lists fixed view model types with a flag each. The instance
 * properties below hold one view model per page, and their names match the keys and types used in
 * the tables.
 */
using IPROPSAPILib;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandView.OnsiteLearningView;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.View;
using System;
using System.Collections.Generic;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.ViewModel
{
    /// <summary>
    ///  图片放大显示视图模型
    /// </summary>
    public partial class EnlargeThumbnailViewModel : WindowBaseViewModel
    {
        #region 页面类型与视图模型类型字典

        /// <summary>
        /// Static map from an integer key to an EnumAttribute, shared by all instances. It starts
        /// as null, so any reader must check for null or wait until something assigns it. Being
        /// static, a value assigned through one instance is seen by every other instance.
        /// </summary>
        private static Dictionary<int, EnumAttribute> m_StreamFlagEnumAttributeDic = null;

        /// <summary>
        /// Three-level lookup for the expansion and AI pages. The outer key is the page view type.
        /// The middle key is a string equal to the name of one of this class's properties; some
        /// entries are written as literals and some with nameof. The innermost map pairs a
        /// predicate with the view model type to use when that predicate returns true. Predicates
        /// are lambdas that run only when invoked, not when the type is initialized, so camera
        /// state is read at lookup time. The keys are delegate instances, so a type is chosen by
        /// invoking each predicate rather than by looking one up. Most pages carry one always-true
        /// predicate.
        /// </summary>
        private static readonly Dictionary<Type, Dictionary<string, Dictionary<Func<bool>, Type>>> m_ViewMenuViewModelMgr =
            new Dictionary<Type, Dictionary<string, Dictionary<Func<bool>, Type>>>() {
                //Action Schedule
                {
                    typeof(SettingPage_Action_Schedule), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "ActionSchedulePageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(ActionSchedulePageViewModel)},
                            }
                        }
                    }
                },

                //演算エリア設定
                {
                    typeof(SettingPage_AI_VMDArea), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_VMDAreaPageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_VMDAreaPageViewModel)},
                            }
                        }
                    }
                },

                //动作设定画面
                {
                    typeof(SettingPage_AI_VMD_ModeSelect), new Dictionary<string, Dictionary<Func<bool>, Type>> {
                        {
                            nameof(AI_VMD_ModeSelectPageViewModel), new Dictionary<Func<bool>, Type> {
                                {() => true, typeof(AI_VMD_ModeSelectPageViewModel) }
                            }
                        }
                    }
                },

                //カウント動作
                {
                    typeof(SettingPage_AI_VMD_Count), new Dictionary<string, Dictionary<Func<bool>, Type>> {
                        {
                            nameof(AI_VMD_CountPageViewModel), new Dictionary<Func<bool>, Type> {
                                {() => true, typeof(AI_VMD_CountPageViewModel) }
                            }
                        }
                    }
                },

                //検知動作
                {
                    typeof(SettingPage_AI_VMD_DetailSetting), new Dictionary<string, Dictionary<Func<bool>, Type>> {
                        {
                            nameof(AI_VMD_DetailSettingPageViewModel), new Dictionary<Func<bool>, Type> {
                                {() => true, typeof(AI_VMD_DetailSettingPageViewModel) }
                            }
                        }
                    }
                },

                //フェイスベストショット(拡張機能)
                {
                    typeof(SettingPage_AI_FaceBestShot), new Dictionary<string, Dictionary<Func<bool>, Type>> {
                        {
                            nameof(AI_FaceBestShotPageViewModel), new Dictionary<Func<bool>, Type> {
                                //標準機能付きのカメラの場合
                                { ()=> CameraParamDatas.IsStandardSupport(), typeof(AI_FaceBestShot_All_PageViewModel)},
                                //拡張機能専用のカメラの場合
                                { ()=> !CameraParamDatas.IsStandardSupport(), typeof(AI_FaceBestShot_OnlyExpand_PageViewModel)},
                            }
                        }
                    }
                },

                //ヒューマンベストショット(
                {
                    typeof(SettingPage_AI_HumanBestShot), new Dictionary<string, Dictionary<Func<bool>, Type>> {
                        {
                            nameof(AI_HumanBestShotPageViewModel), new Dictionary<Func<bool>, Type> {
                                //標準機能付きのカメラの場合
                                { ()=> CameraParamDatas.IsStandardSupport(), typeof(AI_HumanBestShot_All_PageViewModel)},
                                //拡張機能専用のカメラの場合
                                { ()=> !CameraParamDatas.IsStandardSupport(), typeof(AI_HumanBestShot_OnlyExpand_PageViewModel)},
                            }
                        }
                    }
                },

                //ビークルベストショット(拡張機能)
                {
                    typeof(SettingPage_AI_VehicleBestShot), new Dictionary<string, Dictionary<Func<bool>, Type>> {
                        {
                            nameof(AI_VehicleBestShotPageViewModel), new Dictionary<Func<bool>, Type> {
                                //標準機能付きのカメラの場合
                                { ()=> CameraParamDatas.IsStandardSupport(), typeof(AI_VehicleBestShot_All_PageViewModel)},
                                //拡張機能専用のカメラの場合
                                { ()=> !CameraParamDatas.IsStandardSupport(), typeof(AI_VehicleBestShot_OnlyExpand_PageViewModel)},
                            }
                        }
                    }
                },
                
                //プライバシーガード
                {
                    typeof(SettingPage_PrivacyGuard), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "PrivacyGuardPageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(PrivacyGuardPageViewModel)},
                            }
                        }
                    }
                },

                //占有率測定
                {
                    typeof(SettingPage_AI_Occupancy_Detection), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_OccupancyDetectionPageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_OccupancyDetectionPageViewModel)},
                            }
                        }
                    }
                },

                //マスク非着用判定
                {
                    typeof(SettingPage_AI_MaskNonWearDetection), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_MaskNonWearDetectionPageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_MaskNonWearDetectionPageViewModel)},
                            }
                        }
                    }
                },

                //演算共通設定
                {
                    typeof(SettingPage_AI_CommonSet), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_CommonSetPageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_CommonSetPageViewModel)},
                            }
                        }
                    }
                },

                //ライン交差（人）
                {
                    typeof(SettingPage_AI_LineCount), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_LineCountPageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_LineCountPageViewModel)},
                            }
                        }
                    }
                },

                //モーションヒートマップ
                {
                    typeof(SettingPage_AI_Heatmap), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_HeatmapPageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_HeatmapPageViewModel)},
                            }
                        }
                    }
                },

                //AI_VMD360度(カメラ制御)
                {
                    typeof(SettingPage_AI_VMD360Degree), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_VMD360DegreeViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_VMD360DegreeViewModel)},
                            }
                        }
                    }
                },

                //マスクエリア設定(カメラ制御)
                {
                    typeof(SettingPage_AI_MaskAreaSetting), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_MaskAreaSettingViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_MaskAreaSettingViewModel)},
                            }
                        }
                    }
                },

                //AI_OccupancyDetection360Degree(センサエリア設定)
                {
                    typeof(SettingPage_AI_Occupancy_Detection360Degree), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_OccupancyDetection360DegreePageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_OccupancyDetection360DegreePageViewModel)},
                            }
                        }
                    }
                },

                //状態変化検知「ガイダンス」
                {
                    typeof(SettingPage_AI_StatusChangeDetGuidance), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_StatusChangeDetGuidanceViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_StatusChangeDetGuidanceViewModel)},
                            }
                        }
                    }
                },

                //状態変化検知「演算エリア設定」
                {
                    typeof(SettingPage_AI_StatusChangeDetAreaSetting), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_StatusChangeDetAreaSettingViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_StatusChangeDetAreaSettingViewModel)},
                            }
                        }
                    }
                },

                //状態変化検知「学習」
                {
                    typeof(SettingPage_AI_StatusChangeDetLearn), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_StatusChangeDetLearnViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_StatusChangeDetLearnViewModel)},
                            }
                        }
                    }
                },

                //状態変化検知「検知設定」
                {
                    typeof(SettingPage_AI_StatusChangeDetDetailSetting), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_StatusChangeDetDetailSettingViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_StatusChangeDetDetailSettingViewModel)},
                            }
                        }
                    }
                },

                //オンサイト学習「ガイダンス」
                {
                    typeof(SettingPage_Ai_OnsiteLearn_Guidance), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "Ai_OnsiteLearn_GuidanceViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(Ai_OnsiteLearn_GuidanceViewModel)},
                            }
                        }
                    }
                },

                //オンサイト学習「学習」
                {   
                    typeof(SettingPage_Ai_OnsiteLearn_Learning), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "Ai_OnsiteLearn_LearningViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(Ai_OnsiteLearn_LearningViewModel)},
                            }
                        }
                    }
                },

                //Browser
                {
                    typeof(SettingPage_AI_ShowOnlyBrowser), new Dictionary<string, Dictionary<Func<bool>, Type>>() {
                        {
                            "AI_ShowOnlyBrowserPageViewModel", new Dictionary<Func<bool>, Type>() {
                                { ()=>true, typeof(AI_ShowOnlyBrowserPageViewModel)},
                            }
                        }
                    }
                }
            };

        /// <summary>
        /// Lookup for the standard settings pages. Each page view type maps to one or more view
        /// model types, each paired with a bool. Unlike the table above, there are no predicates,
        /// so a page always resolves to the same types. SettingPage_PictureQualityAdjustment is the
        /// only page listing two types: PictureQualityAdjustmentPageViewModel flagged true and
        /// ThumbnailCtrlViewModel flagged false. Every other entry lists a single type flagged
        /// true. No page type appears in both this table and the one above. Adding a page type that
        /// is already present makes Add throw during type initialization. This field is not
        /// readonly, so unlike the table above its reference can be reassigned.
        /// </summary>
        private static Dictionary<Type, Dictionary<Type, bool>> StandardViewModelTypeDic = new Dictionary<Type, Dictionary<Type, bool>>
                        {
                            {
                                typeof(SettingPage_Basic),
                                new Dictionary<Type, bool>
                                {{typeof (BasicPageViewModel), true}}
                            },
                            {
                                typeof(SettingPage_Date),
                                new Dictionary<Type, bool>() {{typeof(DatePageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_SdMemoryCard),
                                new Dictionary<Type, bool>() {{typeof(SdMemoryCardViewModel),true}}
                            },
                            {
                                typeof(SettingPage_OverlayImage),
                                new Dictionary<Type, bool>() {{typeof(OverlayImageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_StreamJPEG),
                                new Dictionary<Type, bool>() { {typeof(StreamJPEGPageViewModel), true} }
                            },
                            {
                                typeof(SettingPage_PictureQualityAdjustment),
                                new Dictionary<Type, bool>()
                                {
                                    {typeof(PictureQualityAdjustmentPageViewModel), true},
                                    {typeof(ThumbnailCtrlViewModel),false}
                                }
                            },
                            {
                                typeof(SettingPage_ZoomOrFocus),
                                new Dictionary<Type, bool>() {{typeof(ZoomOrFocusPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_ExZoomOrFocus),
                                new Dictionary<Type, bool>() {{typeof(ExZoomOrFocusPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_Privacy),
                                new Dictionary<Type, bool>() {{typeof(PrivacyPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_VIQS),
                                new Dictionary<Type, bool>() {{typeof(VIQSPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_LensDistortion),
                                new Dictionary<Type, bool>() {{typeof(LensDistortionPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_Audio),
                                new Dictionary<Type, bool>() {{typeof(AudioPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_CameraFunction),
                                new Dictionary<Type, bool>() {{typeof(CameraFunctionPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_Alarm),
                                new Dictionary<Type, bool>() {{typeof(AlarmPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_MotionDetectionArea),
                                new Dictionary<Type, bool>() {{typeof(MotionDetectionAreaPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_SceneChangeDetectionArea),
                                new Dictionary<Type, bool>() {{typeof(SceneChangeDetectionAreaPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_AudioCorrection),
                                new Dictionary<Type, bool>() {{typeof(AudioCorrectionPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_AlarmProtocolNotification),
                                new Dictionary<Type, bool>() {{typeof(AlarmProtocolNotificationPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_HttpNotification),
                                new Dictionary<Type, bool>() {{typeof(HttpNotificationPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_AlarmPresetPosition),
                                new Dictionary<Type, bool>() {{typeof(AlarmPresetPositionPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_UserAuthentication),
                                new Dictionary<Type, bool>() {{typeof(UserAuthenticationPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_HostCertification),
                                new Dictionary<Type, bool>() {{typeof(HostCertificationPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_SMTP),
                                new Dictionary<Type, bool>() {{typeof(SMTPPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_SFTP),
                                new Dictionary<Type, bool>() {{typeof(SFTPPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_DDNS),
                                new Dictionary<Type, bool>() {{typeof(DDNSPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_SNMP),
                                new Dictionary<Type, bool>() {{typeof(SNMPPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_LLDP),
                                new Dictionary<Type, bool>() {{typeof(LLDPPageViewModel),true}}
                            },
                            {
                                typeof(SettingPage_SRTP),
                                new Dictionary<Type, bool>() {{typeof(SRTPViewModel),true}}
                            },
                            {
                                typeof(SettingPage_MQTT),
                                new Dictionary<Type, bool>() { {typeof(MQTTPageViewModel), true} }
                            },
                            {
                                typeof(SettingPage_Schedule),
                                new Dictionary<Type, bool>() {{typeof(SchedulePageViewModel),true}}
                            }
                        };

        //视图模型类型对应的变量
        //基本
        public ThumbnailCtrlViewModel ThumbnailCtrlViewModel { get; set; }
        /// <summary>
        /// Each view model type named in the standard table has a property here with the same name
        /// and type. These are plain auto-properties: assigning one raises no change notification
        /// from these accessors. Each is null until assigned, and each instance has its own set,
        /// while the type tables stay shared. ThumbnailCtrlViewModel, declared just above, is the
        /// second type listed under the picture-quality page rather than a page of its own.
        /// </summary>
        public BasicPageViewModel BasicPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_Date in the standard table. Renaming the property or its type
        /// breaks the name match with the table's type.
        /// </summary>
        public DatePageViewModel DatePageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_SdMemoryCard. Note that its type name ends in ViewModel rather
        /// than PageViewModel, and the table uses it unchanged.
        /// </summary>
        public SdMemoryCardViewModel SdMemoryCardViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_OverlayImage; like the SD card entry, its type has no Page in
        /// its name.
        /// </summary>
        public OverlayImageViewModel OverlayImageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_StreamJPEG in the standard table.
        /// </summary>
        public StreamJPEGPageViewModel StreamJPEGPageViewModel { get; set; }

        //Visual
        public AudioPageViewModel AudioPageViewModel { get; set; }

        //カメラ機能
        public CameraFunctionPageViewModel CameraFunctionPageViewModel { get; set; }
        /// <summary>
        /// Camera-function group, all filled from the standard table.
        /// PictureQualityAdjustmentPageViewModel is the entry flagged true for its page, and
        /// ThumbnailCtrlViewModel is the extra one flagged false.
        /// </summary>
        public PictureQualityAdjustmentPageViewModel PictureQualityAdjustmentPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_ZoomOrFocus. The page below has its own separate page type and
        /// view model.
        /// </summary>
        public ZoomOrFocusPageViewModel ZoomOrFocusPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_ExZoomOrFocus, a separate entry from the zoom or focus page
        /// above.
        /// </summary>
        public ExZoomOrFocusPageViewModel ExZoomOrFocusPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_Privacy in the standard table. The expansion page
        /// SettingPage_PrivacyGuard uses PrivacyGuardPageViewModel from the other table instead.
        /// </summary>
        public PrivacyPageViewModel PrivacyPageViewModel { get; set; }
        public VIQSPageViewModel VIQSPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_LensDistortion in the standard table.
        /// </summary>
        public LensDistortionPageViewModel LensDistortionPageViewModel { get; set; }

        //アラーム
        public AlarmPageViewModel AlarmPageViewModel { get; set; }
        /// <summary>
        /// Alarm group, all filled from the standard table. Each property's name and type equal the
        /// single type listed for its page, so any rename must change both places together.
        /// </summary>
        public MotionDetectionAreaPageViewModel MotionDetectionAreaPageViewModel { get; set; }
        public SceneChangeDetectionAreaPageViewModel SceneChangeDetectionAreaPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_AlarmProtocolNotification.
        /// </summary>
        public AlarmProtocolNotificationPageViewModel AlarmProtocolNotificationPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_HttpNotification.
        /// </summary>
        public HttpNotificationPageViewModel HttpNotificationPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_AudioCorrection. It sits in the alarm group even though the
        /// table lists it among the alarm entries after SettingPage_SceneChangeDetectionArea.
        /// </summary>
        public AudioCorrectionPageViewModel AudioCorrectionPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_AlarmPresetPosition.
        /// </summary>
        public AlarmPresetPositionPageViewModel AlarmPresetPositionPageViewModel { get; set; }

        //ネットワーク
        public UserAuthenticationPageViewModel UserAuthenticationPageViewModel { get; set; }
        /// <summary>
        /// Network group, all filled from the standard table. The order of these properties differs
        /// from the table's order, which has no effect because dictionary lookups go by key.
        /// </summary>
        public HostCertificationPageViewModel HostCertificationPageViewModel { get; set; }
        public SMTPPageViewModel SMTPPageViewModel { get; set; }
        public SFTPPageViewModel SFTPPageViewModel { get; set; }
        public DDNSPageViewModel DDNSPageViewModel { get; set; }
        public LLDPPageViewModel LLDPPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_SRTP. Its type, like the SD card and overlay ones, ends in
        /// ViewModel without Page.
        /// </summary>
        public SRTPViewModel SRTPViewModel { get; set; }
        public SNMPPageViewModel SNMPPageViewModel { get; set; }
        /// <summary>
        /// Paired with SettingPage_MQTT in the standard table.
        /// </summary>
        public MQTTPageViewModel MQTTPageViewModel { get; set; }

        //スケジュール
        public SchedulePageViewModel SchedulePageViewModel { get; set; }

        //机上演算２
        public Expansion.ExpandViewModel.AI_VMDAreaPageViewModel AI_VMDAreaPageViewModel { get; set; }
        /// <summary>
        /// From here through AI_VMD_DetailSettingPageViewModel, the types are written with the
        /// Expansion.ExpandViewModel prefix, which pins them to that namespace. These properties
        /// line up with the middle string keys of the predicate table. Their names equal those
        /// keys, and their declared types carry the same names.
        /// </summary>
        public Expansion.ExpandViewModel.AI_LineCountPageViewModel AI_LineCountPageViewModel { get; set; }
        public Expansion.ExpandViewModel.AI_VMD360DegreeViewModel AI_VMD360DegreeViewModel { get; set; }
        /// <summary>
        /// For the face, human and vehicle best-shot pages, the declared type here is the one named
        /// in the table's string key. The type the predicates pick is either the _All_ or the
        /// _OnlyExpand_ variant, whose name differs from this declared type.
        /// </summary>
        public Expansion.ExpandViewModel.AI_FaceBestShotPageViewModel AI_FaceBestShotPageViewModel { get; set; }
        /// <summary>
        /// Same arrangement as the face best-shot property above. The predicate table chooses
        /// between AI_HumanBestShot_All_PageViewModel and
        /// AI_HumanBestShot_OnlyExpand_PageViewModel, while this property is declared with the
        /// key's type name.
        /// </summary>
        public Expansion.ExpandViewModel.AI_HumanBestShotPageViewModel AI_HumanBestShotPageViewModel { get; set; }
        public Expansion.ExpandViewModel.PrivacyGuardPageViewModel PrivacyGuardPageViewModel { get; set; }
        /// <summary>
        /// Vehicle counterpart of the two best-shot properties above. The choice depends on
        /// CameraParamDatas.IsStandardSupport() at the time the predicates are invoked.
        /// </summary>
        public Expansion.ExpandViewModel.AI_VehicleBestShotPageViewModel AI_VehicleBestShotPageViewModel { get; set; }
        public Expansion.ExpandViewModel.AI_OccupancyDetectionPageViewModel AI_OccupancyDetectionPageViewModel { get; set; }
        public Expansion.ExpandViewModel.AI_MaskNonWearDetectionPageViewModel AI_MaskNonWearDetectionPageViewModel { get; set; }
        public Expansion.ExpandViewModel.AI_HeatmapPageViewModel AI_HeatmapPageViewModel { get; set; }
        public Expansion.ExpandViewModel.AI_CommonSetPageViewModel AI_CommonSetPageViewModel { get; set; }
        public Expansion.ExpandViewModel.AI_MaskAreaSettingViewModel AI_MaskAreaSettingViewModel { get; set; }
        public Expansion.ExpandViewModel.AI_OccupancyDetection360DegreePageViewModel AI_OccupancyDetection360DegreePageViewModel { get; set; }
        /// <summary>
        /// Keyed in the predicate table with nameof, so renaming this type updates the key to
        /// match. The literal string keys used for most other pages would not follow a rename.
        /// </summary>
        public Expansion.ExpandViewModel.AI_VMD_ModeSelectPageViewModel AI_VMD_ModeSelectPageViewModel { get; set; }
        public Expansion.ExpandViewModel.AI_VMD_CountPageViewModel AI_VMD_CountPageViewModel { get; set; }
        /// <summary>
        /// Last of the namespace-qualified group. Like the mode-select and count entries, its key
        /// is written with nameof.
        /// </summary>
        public Expansion.ExpandViewModel.AI_VMD_DetailSettingPageViewModel AI_VMD_DetailSettingPageViewModel { get; set; }

        //オンサイト学習
        public Ai_OnsiteLearn_GuidanceViewModel Ai_OnsiteLearn_GuidanceViewModel { get; set; }
        /// <summary>
        /// Onsite-learning pages map from SettingPage_Ai_OnsiteLearn_Guidance and
        /// SettingPage_Ai_OnsiteLearn_Learning in the predicate table. Each has a single
        /// always-true predicate, and their names keep the mixed Ai_ casing of their keys.
        /// </summary>
        public Ai_OnsiteLearn_LearningViewModel Ai_OnsiteLearn_LearningViewModel { get; set; }

        //状態変化検知
        public AI_StatusChangeDetGuidanceViewModel AI_StatusChangeDetGuidanceViewModel { get; set; }
        /// <summary>
        /// Status-change pages map guidance, area setting, learn and detail setting one to one in
        /// the predicate table, each with an always-true predicate and a literal string key equal
        /// to the property name.
        /// </summary>
        public AI_StatusChangeDetAreaSettingViewModel AI_StatusChangeDetAreaSettingViewModel { get; set; }
        public AI_StatusChangeDetLearnViewModel AI_StatusChangeDetLearnViewModel { get; set; }
        public AI_StatusChangeDetDetailSettingViewModel AI_StatusChangeDetDetailSettingViewModel { get; set; }
        /// <summary>
        /// Listed under the status-change group but paired with SettingPage_AI_ShowOnlyBrowser, the
        /// last entry in the predicate table.
        /// </summary>
        public AI_ShowOnlyBrowserPageViewModel AI_ShowOnlyBrowserPageViewModel { get; set; }

        //Action Schedule
        public ActionSchedulePageViewModel ActionSchedulePageViewModel { get; set; }
        #endregion
    }
}
