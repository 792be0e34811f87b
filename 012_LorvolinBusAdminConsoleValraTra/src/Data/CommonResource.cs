/*
 * Builds and caches lookup tables that tie the program's setting enums to the metadata on their
 * fields, so enum values can be turned into the attribute Value strings used in CGI commands or
 * into language ids, and turned back again. Most tables start as null, are filled on first read
 * from DescriptionHelper and are then filtered by the camera type from CameraParamDatas. A table
 * built once keeps the camera type seen at that moment, because nothing in this class rebuilds it.
 * m_TypeList fixes which enums take part, and its order decides which enum wins when two of them
 * list the same CGI request. Separate tables cover black/white modes, image ratios, HTTP status
 * and detection codes, the user access mask and the mask-area grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Converts;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// CommonResource
    /// </summary>
    public static class CommonResource
    {
        /// <summary>
        /// 共通リソースの型リスト
        /// </summary>
        private static List<Type> m_TypeList = new List<Type>
        {
            typeof(StatusT),
            typeof(EnableT),
            typeof(CameraTitlePosT),
            typeof(UseT),
            typeof(PositionT),
            typeof(FocusT),
            typeof(PositionTimeT),
            typeof(AccessLevelT),
            typeof(CameraNoT),
            typeof(ViewEnableT),
            typeof(OsdCharacterSizeT),
            typeof(ImageRotationT),
            typeof(LedT),
            typeof(AudioMonitorT),
            typeof(MonitorOutT),
            typeof(OsdStyleT),
            typeof(LanguageT),
            typeof(TiltPositionT),
            typeof(Prv_Disp_ModeT),
            typeof(TimeFormatT),
            typeof(TimeDispT),
            typeof(TimeZoneT),
            typeof(STimeT),
            typeof(MonthT),
            typeof(STimeWeekT),
            typeof(STimeDotwT),
            typeof(STimeAMPMT),
            typeof(TimeAdjustmentT),
            typeof(NtpSvrT),
            typeof(NtpIntervalT),
            typeof(SdrecptnT),
            typeof(SdremNoticeT),
            typeof(SdReccodecT),
            typeof(SdRecT),
            typeof(FormatT),
            typeof(ImgSaveIntervalT),
            typeof(SdRecNumT),
            typeof(PreAlmTimeT),
            typeof(AlmRecTimeT),
            typeof(OverLayPermT),
            typeof(H264SizeT),
            typeof(StreamQualT),
            typeof(LiveIntT),
            typeof(ImageModeT),
            typeof(ImagePatternT),
            typeof(LayoutT),
            typeof(ImageModeFpsT),
            typeof(ImageModeRatioT),
            typeof(EncodeTypeT),
            typeof(H264FpriorityT),
            typeof(H264NRFrameRateT),
            typeof(SelH264BwcT),
            typeof(SmartViqsFaceT),
            typeof(SmartFaceCodingT),
            typeof(SmartCodingT),
            typeof(H264RintT),
            typeof(H264MtdT),
            typeof(ReviseListT),
            typeof(AlcElcT),
            typeof(AlcT),
            typeof(SlowShutterT),
            typeof(BlackWhiteT),
            typeof(BWLevelT),
            typeof(BlackWhiteTimeT),
            typeof(IrLedSyncT),
            typeof(WhiteBalanceT),
            typeof(AdjustEnableT),
            typeof(SceneFileT),
            typeof(ClbwT),
            typeof(PriArbiStateEnableT),
            typeof(Prv_Mask_ColorT),
            typeof(Prv_Mosaic_LevelT),
            typeof(StateEnableT),
            typeof(ViqsLevelT),
            typeof(AudioSensT),
            typeof(AudioAgcT),
            typeof(AudioBitrateT),
            typeof(AudioT),
            typeof(AudioIntT),
            typeof(AudioOutSensT),
            typeof(AudioOutIntT),
            typeof(AudioTLimitT),
            typeof(AudioEncT),
            typeof(LiveVolModeT),
            typeof(AudioMicT),
            typeof(AtModeT),
            typeof(SelfReturnT),
            typeof(SetupMethodT),
            typeof(OpticalZoomT),
            typeof(DZoomT),
            typeof(PtzDisplayT),
            typeof(PTZoomT),
            typeof(PTDZoomT),
            typeof(TiltRangeT),
            typeof(AtrminT),
            typeof(AtrminOpClT),
            typeof(Atrmin2T),
            typeof(Atrmin3T),
            typeof(AtrStateModeT),
            typeof(AlarmOutModeT),
            typeof(AlarmPresetT),
            typeof(CMDActionT),
            typeof(ScdAreaT),
            typeof(ScdSenseT),
            typeof(ScdTimeT),
            typeof(HttpAlarmT),
            typeof(UserUseT),
            typeof(UauthMtdT),
            typeof(MlPictSizeT),
            typeof(MlAuthT),
            typeof(DdnsRegionT),
            typeof(DdnsServiceT),
            typeof(DdnsIntMieT),
            typeof(IpNotifMethodT),
            typeof(SnmpVerT),
            typeof(SnmpV3AuthT),
            typeof(SnmpV3EncrT),
            typeof(ProtocolT),
            typeof(QoST),
            typeof(SFTPNumT),
            typeof(ModeT),
            typeof(InertvalT),
            typeof(FTPT),
            typeof(ScheFuncT),
            typeof(Sche24HT),
            typeof(AutoScheModeT),
            typeof(Det_FigT),
            typeof(DetectionModeT),
            typeof(DirectionSetupT),
            typeof(IntruderTimeSetupT),
            typeof(LoiteringTimeSetupT),
            typeof(DirectionTimeSetupT),
            typeof(IvmdInfoSetupT),
            typeof(IvmdInfoTypeSetupT),
            typeof(OffSetT),
            typeof(UnitT),
            typeof(Ivmd3dTypeT),
            typeof(Ivmd3dSizeMaxSetupT),
            typeof(Ivmd3dSizeMinSetupT),
            typeof(OnsiteLearnLabelT),
            typeof(BsIntervalSetupT),
            typeof(MaxDetectNumSetupT),
            typeof(BsSizeSetupT),
            typeof(ExtDayT),
            typeof(ExtTimeScheModeT),
            typeof(ExtAplDayT),
            typeof(FunctionIDT),
            typeof(PrvTargetT),
            typeof(PrvTargetStreamT),
            typeof(MaskingMethodT),
            typeof(MosSensitivityT),
            typeof(MosLevelT),
            typeof(MosAreaSelectionT),
            typeof(FaceGuidancePowerFrequencyT),
            typeof(FaceGuidanceStartWidthT),
            typeof(FaceGuidanceBodyHeightCmT),
            typeof(FaceGuidanceBodyHeightFtT),
            typeof(OccupancyDetectionIntervalT),
            typeof(OccupancyDetectionCountResetPercentT),
            typeof(OccupancyDetectionAlarmNotificationTimingT),
            typeof(MetadataTransmissionIntervalT),
            typeof(LineInOutT),
            typeof(LinePercentLinecntIntT),
            typeof(CamLayoutT),
            typeof(CommonSettingIvmdInfoTypeSetupT),
            typeof(RecIntervalT),
            typeof(Rec_Heatmap_Jpeg_SwithT),
            typeof(AlarmFrequencyT),
            typeof(HeatmapMetadataIntervalT),
            typeof(AreaPercentHeatmapIntT),
            typeof(HeatmapInfoTypeT),
            typeof(MaskAreaSettingShowT),
            typeof(AreaPercentAivmdHumanIntT),
            typeof(LinePercentAivmdHumanIntT),
            typeof(AreaPercentAivmdVehicleIntT),
            typeof(LinePercentAivmdVehicleIntT),
            typeof(AreaPercentAreacntIntT),
            typeof(ModeSwitchT),
            typeof(LearnModelT),
            typeof(DetTimeT),
            typeof(SaveImageNumberT),
            typeof(SaveImageT),
            typeof(SaveIntervalT),
            typeof(ThresholdT),
            typeof(BWModeT),
            typeof(NotificationTimingT),
            typeof(StautsDetectionIntervalT),
            typeof(SdBackupT),
            typeof(SaveFileT),
        };

        #region BlackWhiteCommon
        /// <summary>
        /// 白黒制御の対応リストの辞書
        /// </summary>
        private static Dictionary<BlackWhiteTypeT, List<BlackWhiteT>> BlackWhiteCtrlDic = new Dictionary<BlackWhiteTypeT, List<BlackWhiteT>>
        {
            {
                BlackWhiteTypeT.Simple,
                new List<BlackWhiteT>{ BlackWhiteT.Off, BlackWhiteT.Auto }
            },
            {
                BlackWhiteTypeT.NotIRLED,
                new List<BlackWhiteT>{ BlackWhiteT.Off, BlackWhiteT.On, BlackWhiteT.Auto1Normal, BlackWhiteT.Auto2IRLight, BlackWhiteT.Auto3 }
            },
            {
                BlackWhiteTypeT.IRLED,
                new List<BlackWhiteT>{ BlackWhiteT.Off, BlackWhiteT.OnIRLightOff, BlackWhiteT.OnIRLightOn, BlackWhiteT.Auto1IRLightOff, BlackWhiteT.Auto2IRLightOn, BlackWhiteT.Auto3 }
            },
        };
        #endregion

        #region ImageRatio
        /// <summary>
        /// 画像比率の座標辞書
        /// </summary>
        private static Dictionary<ImageRatioT, Point> m_ImageRatioPointDic = null;

        /// <summary>
        /// Built on first read by GetImageRatioPointDic and kept for the rest of the run. Every
        /// later read returns the same dictionary instance, so a change one caller makes to it is
        /// seen by all other callers.
        /// </summary>
        public static Dictionary<ImageRatioT, Point> ImageRatioPointDic
        {
            get
            {
                if (m_ImageRatioPointDic == null)
                {
                    m_ImageRatioPointDic = GetImageRatioPointDic();
                }
                return m_ImageRatioPointDic;
            }
        }
        #endregion

        #region BandWindVal
        /// <summary>
        /// These static initializers run once, in textual order, when the class is first touched.
        /// Each reads the attribute Value string of one SelH264BwcT member through
        /// GetStrValueByEnumFiled, which ignores camera type, and converts it with ToTypeDef given
        /// 0. A member without an EnumAttribute yields an empty string before the conversion.
        /// </summary>
        public static int BandWind_2048 = GetStrValueByEnumFiled(SelH264BwcT.SelH264Bwc_2048).ToTypeDef(0);
        public static int BandWind_6144 = GetStrValueByEnumFiled(SelH264BwcT.SelH264Bwc_6144).ToTypeDef(0);
        public static int BandWind_8192 = GetStrValueByEnumFiled(SelH264BwcT.SelH264Bwc_8192).ToTypeDef(0);
        public static int BandWind_12288 = GetStrValueByEnumFiled(SelH264BwcT.SelH264Bwc_12288).ToTypeDef(0);
        public static int BandWind_64 = GetStrValueByEnumFiled(SelH264BwcT.SelH264Bwc_64).ToTypeDef(0);
        public static int BandWind_24576 = GetStrValueByEnumFiled(SelH264BwcT.SelH264Bwc_24576).ToTypeDef(0);
        #endregion

        #region LiveInt
        /// <summary>
        /// Same pattern as the bandwidth fields, but the Value strings are converted to double,
        /// with 0d passed as the ToTypeDef argument.
        /// </summary>
        public static double FisheyePlus_Max_Framerate_4Point2 = GetStrValueByEnumFiled(LiveIntT.LiveInt_4point2).ToTypeDef(0d);
        public static double LiveInt_30 = GetStrValueByEnumFiled(LiveIntT.LiveInt_30).ToTypeDef(0d);
        public static double LiveInt_25 = GetStrValueByEnumFiled(LiveIntT.LiveInt_25).ToTypeDef(0d);
        public static double LiveInt_15 = GetStrValueByEnumFiled(LiveIntT.LiveInt_15).ToTypeDef(0d);
        public static double LiveInt_12Point5 = GetStrValueByEnumFiled(LiveIntT.LiveInt_12point5).ToTypeDef(0d);
        #endregion

        #region ALCELC
        /// <summary>
        /// ALCELC_Shutter
        /// </summary>
        public static string ALCELC_Shutter = GetStrValueByEnumFiled(AlcElcT.shutter);
        /// <summary>
        /// ALCELC_Elc
        /// </summary>
        public static string ALCELC_Elc = GetStrValueByEnumFiled(AlcElcT.elc);
        /// <summary>
        /// ALCELC_Alc
        /// </summary>
        public static string ALCELC_Alc = GetStrValueByEnumFiled(AlcElcT.alc);
        #endregion

        #region H264Size
        /// <summary>
        /// H264Size_1280
        /// </summary>
        public static string H264Size_1280 = GetStrValueByEnumFiled(H264SizeT.H264Size_1280x1280);
        #endregion

        #region ImageSet
        /// <summary>
        /// Layout_Wall
        /// </summary>
        public static string Layout_Wall = GetStrValueByEnumFiled(LayoutT.Wall);
        /// <summary>
        /// Layout_Desktop
        /// </summary>
        public static string Layout_Desktop = GetStrValueByEnumFiled(LayoutT.Desktop);
        #endregion

        #region ImageFPS
        /// <summary>
        /// ImageFps25_LanId
        /// </summary>
        public static int ImageFps25_LanId = GetLanIdByEnumFiled(ImageModeFpsT.ImageModeFps_25);
        /// <summary>
        /// ImageFps30_LanId
        /// </summary>
        public static int ImageFps30_LanId = GetLanIdByEnumFiled(ImageModeFpsT.ImageModeFps_30);
        /// <summary>
        /// ImageFps25_ValueStr
        /// </summary>
        public static string ImageFps25_ValueStr = GetStrValueByEnumFiled(ImageModeFpsT.ImageModeFps_25);
        /// <summary>
        /// ImageFps30_ValueStr
        /// </summary>
        public static string ImageFps30_ValueStr = GetStrValueByEnumFiled(ImageModeFpsT.ImageModeFps_30);
        #endregion

        #region ImageRotation
        /// <summary>
        /// ImageRotation_0
        /// </summary>
        public static string ImageRotation_0 = GetStrValueByEnumFiled(ImageRotationT.ImageRotation_0);
        #endregion

        #region Audio
        /// <summary>
        /// AudioEnc_AccLc_LanId
        /// </summary>
        public static int AudioEnc_AccLc_LanId = GetLanIdByEnumFiled(AudioEncT.aac);
        /// <summary>
        /// AudioEnc_Opus_LanId
        /// </summary>
        public static int AudioEnc_Opus_LanId = GetLanIdByEnumFiled(AudioEncT.opus);
        #endregion

        #region SmartCoding
        /// <summary>
        ///  SmartCodingCapabilityDic
        /// </summary>
        public static Dictionary<SmartCodingT, string> SmartCodingCapabilityDic = new Dictionary<SmartCodingT, string>
        {
            { SmartCodingT.SmartCoding_1,"low"},
            { SmartCodingT.SmartCoding_1_AI,"low"},
            { SmartCodingT.SmartCoding_2,"mid"},
            { SmartCodingT.SmartCoding_2_AI, "mid"},
            { SmartCodingT.SmartCoding_4, "advanced"},
            { SmartCodingT.SmartCoding_4_AI, "advanced"},
            { SmartCodingT.SmartCoding_5, "dynamic_fps" },
            { SmartCodingT.SmartCoding_5_AI, "dynamic_fps" }
        };
        #endregion

        /// <summary>
        /// Enumのフィールドの値から属性を取得する(対象機種を問わない)
        /// </summary>
        /// <param name="filed">Enumのフィールドの値</param>
        /// <returns></returns>
        private static EnumAttribute GetEnumAttributeByEnumFiled(object filed)
        {
            // Reads the complete attribute table for the field's enum type straight from
            // DescriptionHelper rather than from SupportEnumAttributeDic. The result therefore
            // does not depend on the current camera type, and it works for enums missing from
            // m_TypeList. Any exception, including one from a null filed, is logged and null is
            // returned.
            EnumAttribute attribute = null;
            try
            {
                Dictionary<int, EnumAttribute> enumAttributeDic = DescriptionHelper.GetEnumFiledDescriptionByType<EnumAttribute>(filed.GetType());
                // Convert.ToInt32 on a boxed enum gives its underlying number, which is the key
                // format of the attribute tables. A member with value 3 is looked up under key 3.
                // A value outside the int range throws and lands in the catch.
                int key = Convert.ToInt32(filed);
                if (enumAttributeDic != null && enumAttributeDic.ContainsKey(key))
                {
                    attribute = enumAttributeDic[key];
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return attribute;
        }

        /// <summary>
        /// Enumのフィールドの値から属性の値を取得する
        /// </summary>
        /// <param name="filed">Enumのフィールドの値</param>
        /// <returns></returns>
        private static string GetStrValueByEnumFiled(object filed)
        {
            // Falls back to an empty string when the field has no attribute or the lookup throws.
            // The static constants above therefore hold an empty string for such members instead
            // of failing the type initializer.
            string result = String.Empty;
            try
            {
                EnumAttribute attribute = GetEnumAttributeByEnumFiled(filed);
                if (attribute != null)
                {
                    result = attribute.Value;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return result;
        }

        /// <summary>
        /// Enumのフィールドの値から言語IDを取得する
        /// </summary>
        /// <param name="filed">Enumのフィールドの値</param>
        /// <returns></returns>
        private static int GetLanIdByEnumFiled(object filed)
        {
            // Falls back to 0 when no attribute is found or the lookup fails, so a caller gets the
            // same result for a missing attribute as for an attribute whose LanId is 0.
            int result = 0;
            try
            {
                EnumAttribute attribute = GetEnumAttributeByEnumFiled(filed);
                if (attribute != null)
                {
                    result = attribute.LanId;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return result;
        }

        /// <summary>
        /// 設定項目の対応リストのEnumの値辞書
        /// </summary>
        private static Dictionary<CgiReqT, Tuple<int, Dictionary<int, EnumAttribute>>> updateResultLabelDic = null;

        /// <summary>
        /// 設定項目の対応リストのEnumの値
        /// </summary>
        public static Dictionary<CgiReqT, Tuple<int, Dictionary<int, EnumAttribute>>> UpdateResultLabelDic
        {
            // Built once on first read. Its entries then stay fixed, because nothing in this class
            // resets the backing field.
            get
            {
                if (updateResultLabelDic == null)
                {
                    updateResultLabelDic = GetUpdateResultLabelDic();
                }
                return updateResultLabelDic;
            }
        }

        /// <summary>
        /// 設定項目の対応リストのEnumの値辞書
        /// </summary>
        /// <returns></returns>
        private static Dictionary<CgiReqT, Tuple<int, Dictionary<int, EnumAttribute>>> GetUpdateResultLabelDic()
        {
            // For every CGI request that has a result text id, produces a pair of that id and the
            // request's option table. The option table comes from CgiReqEnumSource, so reading
            // this property also forces that cache to be built.
            Dictionary<CgiReqT, Tuple<int, Dictionary<int, EnumAttribute>>> dic = new Dictionary<CgiReqT, Tuple<int, Dictionary<int, EnumAttribute>>>();
            Type type = typeof(CgiReqT);
            try
            {
                // Walks every CgiReqT value, not just the supported ones. A request is dropped
                // only when CgiParamMgr.GetCgiParamModel returns null for it or when its model has
                // no ResultTxtId.
                foreach (CgiReqT cgiReq in type.GetEnumValues())
                {
                    type.GetMember(cgiReq.ToString());
                    CgiParamModel model = CgiParamMgr.GetCgiParamModel(cgiReq);
                    if (model != null)
                    {
                        // A request whose model has no ResultTxtId gets no entry at all, so code
                        // reading this table has to check for the key before using the indexer.
                        if (model.ResultTxtId != null)
                        {
                            Dictionary<int, EnumAttribute> enumAttributeDic;
                            // When the request has no option table for this camera, Item2 of the
                            // tuple is null rather than an empty dictionary, so consumers have to
                            // null-check it.
                            if (!CgiReqEnumSource.TryGetValue(cgiReq, out enumAttributeDic))//重複防止
                            {
                                enumAttributeDic = null;
                            }
                            dic.Add(cgiReq, new Tuple<int, Dictionary<int, EnumAttribute>>((int)model.ResultTxtId, enumAttributeDic));
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // An exception ends the walk. The entries added so far are returned, and
                // UpdateResultLabelDic then caches them as the final table.
                LogHelper.WriteLog(e, "");
            }
            return dic;
        }

        /// <summary>
        /// 設定項目の対応リストのEnumの値辞書
        /// </summary>
        private static Dictionary<CgiReqT, Dictionary<int, EnumAttribute>> cgiReqEnumSource = null;

        /// <summary>
        /// 設定項目の対応リストのEnumの値辞書
        /// </summary>
        public static Dictionary<CgiReqT, Dictionary<int, EnumAttribute>> CgiReqEnumSource
        {
            // Built once on first read from the camera-filtered attribute tables.
            // GetEnumAttributesByCgiReq and GetUpdateResultLabelDic read it.
            get
            {
                if (cgiReqEnumSource == null)
                {
                    cgiReqEnumSource = GetCgiReqEnumSource();
                }
                return cgiReqEnumSource;
            }
        }

        /// <summary>
        /// 設定項目の対応リストのEnumの値辞書
        /// </summary>
        private static Dictionary<CgiReqT, Dictionary<int, EnumAttribute>> GetCgiReqEnumSource()
        {
            // Inverts the CgiReqList metadata. Each enum type in m_TypeList names the CGI requests
            // it supplies options for, and the result maps each supported request to that type's
            // camera-filtered attribute table.
            Dictionary<CgiReqT, Dictionary<int, EnumAttribute>> dic = new Dictionary<CgiReqT, Dictionary<int, EnumAttribute>>();
            try
            {
                foreach (var type in m_TypeList)
                {
                    // Uses the supported-only table. A type with no field whose CameraType flags
                    // include the current camera type has Count 0 here and contributes no
                    // requests.
                    var enumDataDic = GetEnumAttributeByType(type);
                    if (enumDataDic != null && enumDataDic.Count > 0)
                    {
                        // Only the first entry's CgiReqList is read, so the request list on that
                        // one field stands for the whole enum type, and request lists on its other
                        // fields are not consulted.
                        var cgiReqList = enumDataDic.FirstOrDefault().Value.CgiReqList;
                        if (cgiReqList != null && cgiReqList.Count > 0)
                        {
                            foreach (CgiReqT cgiReq in cgiReqList)
                            {
                                // The first type to claim a request keeps it, so the order of
                                // m_TypeList settles conflicts. If StatusT and EnableT both listed
                                // the same request, StatusT's table would be stored. Requests for
                                // which CgiParamMgr.IsSupport is false are left out.
                                if (!dic.ContainsKey(cgiReq) && CgiParamMgr.IsSupport(cgiReq))//重複防止
                                {
                                    // The stored value is the same dictionary instance held in
                                    // SupportEnumAttributeDic, not a copy.
                                    dic.Add(cgiReq, enumDataDic);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return dic;
        }

        /// <summary>
        /// 設定項目の対応リストのType辞書(対象機種のみ)
        /// </summary>
        private static Dictionary<CgiReqT, Type> supportCgiReqEnumType = null;

        /// <summary>
        /// 設定項目の対応リストのType辞書(全て)
        /// </summary>
        private static Dictionary<CgiReqT, Type> allCgiReqEnumType = null;

        /// <summary>
        /// 設定項目の対応リストのType辞書
        /// </summary>
        private static Dictionary<CgiReqT, Type> SupportCgiReqEnumType
        {
            // Maps each request to its enum type, restricted to attributes and requests supported
            // by the current camera. GetSupportEnumTypeByCgiReq reads it.
            get
            {
                if (supportCgiReqEnumType == null)
                {
                    supportCgiReqEnumType = GetCgiReqEnumType(true);
                }
                return supportCgiReqEnumType;
            }
        }

        /// <summary>
        /// 設定項目の対応リストのType辞書
        /// </summary>
        private static Dictionary<CgiReqT, Type> AllCgiReqEnumType
        {
            // Maps each request to its enum type over every attribute, regardless of camera type
            // and without the IsSupport check. GetAllEnumTypeByCgiReq and
            // GetAllEnumAttributesByCgiReq read it.
            get
            {
                if (allCgiReqEnumType == null)
                {
                    allCgiReqEnumType = GetCgiReqEnumType(false);
                }
                return allCgiReqEnumType;
            }
        }

        /// <summary>
        /// 設定項目の対応リストのType辞書
        /// </summary>
        private static Dictionary<CgiReqT, Type> GetCgiReqEnumType(bool onlySupport)
        {
            // Runs the same first-type-wins walk as GetCgiReqEnumSource, but stores the enum Type
            // instead of its table. onlySupport selects the attribute set and also decides whether
            // CgiParamMgr.IsSupport filters the requests.
            Dictionary<CgiReqT, Type> dic = new Dictionary<CgiReqT, Type>();
            try
            {
                foreach (var type in m_TypeList)
                {
                    // With onlySupport false the full table is used, so a type still contributes
                    // its requests when none of its fields match the current camera.
                    var enumDataDic = GetEnumAttributeByType(type, onlySupport);
                    if (enumDataDic != null && enumDataDic.Count > 0)
                    {
                        var cgiReqList = enumDataDic.FirstOrDefault().Value.CgiReqList;
                        if (cgiReqList != null && cgiReqList.Count > 0)
                        {
                            foreach (CgiReqT cgiReq in cgiReqList)
                            {
                                if (!dic.ContainsKey(cgiReq))//重複防止
                                {
                                    if (!onlySupport || CgiParamMgr.IsSupport(cgiReq))
                                        dic.Add(cgiReq, type);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return dic;
        }

        /// <summary>
        /// assemblyGetTypes
        /// </summary>
        private static List<Type> assemblyGetTypes = null;
        private static List<Type> AssemblyGetTypes
        {
            get
            {
                if (assemblyGetTypes == null)
                {
                    // The types of the executing assembly are listed once and reused by every
                    // GetTypeByName call.
                    assemblyGetTypes = Assembly.GetExecutingAssembly().GetTypes().ToList();
                }
                return assemblyGetTypes;
            }
        }
        /// <summary>
        /// GetTypeByName
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static Type GetTypeByName(string name)
        {
			// Compares the simple Name only and ignores the namespace. When two types share a
			// name, the first in GetTypes order is returned; when none matches, the result is
			// null.
			return AssemblyGetTypes.Find((c) => c.Name == name);
        }

        /// <summary>
        /// 型名のEnumAttributeの辞書
        /// </summary>
        private static Dictionary<Type, Dictionary<int, EnumAttribute>> supportEnumAttributeDic = null;
        private static Dictionary<Type, Dictionary<int, EnumAttribute>> allEnumAttributeDic = null;
        private static Dictionary<Type, Dictionary<int, EnumAttribute>> SupportEnumAttributeDic
        {
            get
            {
                // Both tables come from one call, so the getter rebuilds when either field is
                // null. After GetEnumAttributeDic returns, neither field can be null, so the build
                // happens once.
                if (supportEnumAttributeDic == null || allEnumAttributeDic == null)
                {
                    // The static allEnumAttributeDic field is passed as the out argument, which
                    // fills the second table in the same call.
                    supportEnumAttributeDic = GetEnumAttributeDic(out allEnumAttributeDic);
                }
                return supportEnumAttributeDic;
            }
        }

        public static Dictionary<Type, Dictionary<int, EnumAttribute>> AllEnumAttributeDic
        {
            get
            {
                // Mirrors SupportEnumAttributeDic, so whichever of the two properties is read
                // first builds both tables together.
                if (supportEnumAttributeDic == null || allEnumAttributeDic == null)
                {
                    supportEnumAttributeDic = GetEnumAttributeDic(out allEnumAttributeDic);
                }
                return allEnumAttributeDic;
            }
        }

        /// <summary>
        /// GetEnumAttributeDic
        /// </summary>
        /// <param name="allEnumAttributeDic"></param>
        /// <returns></returns>
        private static Dictionary<Type, Dictionary<int, EnumAttribute>> GetEnumAttributeDic(out Dictionary<Type, Dictionary<int, EnumAttribute>> allEnumAttributeDic)
        {
            // Builds two tables for each type in m_TypeList: one with every field's attribute, and
            // one with only the attributes whose CameraType flags include the current camera type.
            // Both are keyed by the enum's integer value.
            Dictionary<Type, Dictionary<int, EnumAttribute>> supportDic = new Dictionary<Type, Dictionary<int, EnumAttribute>>();
            allEnumAttributeDic = new Dictionary<Type, Dictionary<int, EnumAttribute>>();
            try
            {
                // The camera type is read once here, and the cached tables keep it for the rest of
                // the run.
                CameraTypeT cameraType = CameraParamDatas.GetCameraType();
                Dictionary<int, EnumAttribute> enumAttributeDic, supportEnumAttributeDic;
                foreach (Type type in m_TypeList)
                {
                    supportEnumAttributeDic = new Dictionary<int, EnumAttribute>();
                    enumAttributeDic = DescriptionHelper.GetEnumFiledDescriptionByType<EnumAttribute>(type);
                    foreach (var attributePair in enumAttributeDic)
                    {
                        // HasFlag is true when every bit of cameraType is set in the attribute's
                        // CameraType. An attribute marked for several camera types therefore
                        // matches each of them, and a cameraType of 0 would match every attribute.
                        if (attributePair.Value.CameraType.HasFlag(cameraType))
                        {
                            supportEnumAttributeDic.Add(attributePair.Key, attributePair.Value);
                        }
                    }
                    // Every listed type gets an entry even when none of its fields matched, so
                    // such a type yields an empty table rather than a missing one.
                    supportDic.Add(type, supportEnumAttributeDic);
                    allEnumAttributeDic.Add(type, enumAttributeDic);
                }
            }
            catch (Exception e)
            {
                // After an exception, both tables hold only the types processed before it, and the
                // caching properties keep that partial result.
                LogHelper.WriteLog(e, "");
            }
            return supportDic;
        }

        /// <summary>
        /// 型名のEnumAttributeの辞書を取得する
        /// </summary>
        /// <param name="type">クラスの型</param>
        /// <param name="onlySupport">記述された対象機種のみに対象？</param>
        /// <returns></returns>
        public static Dictionary<int, EnumAttribute> GetEnumAttributeByType(Type type, bool onlySupport = true)
        {
            // A type outside m_TypeList, or one lost to a failed build, gets a new empty
            // dictionary on each call. A listed type gets the cached instance, which all callers
            // share.
            var dic = onlySupport ? SupportEnumAttributeDic : AllEnumAttributeDic;
            if (!dic.ContainsKey(type))
            {
                return new Dictionary<int, EnumAttribute>();
            }
            return dic[type];
        }

        /// <summary>
        /// スクリーン参照番号の値とEnumを取得する
        /// </summary>
        /// <param name="type"></param>
        /// <param name="onlySupport"></param>
        /// <returns></returns>
        public static Dictionary<string, object> GetValueEnumDic(Type type, bool onlySupport = true)
        {
            // Reverses the type's table into a map from attribute Value string to enum field, so
            // that a Value string can be mapped back to its member.
            var enumAttributeDic = GetEnumAttributeByType(type, onlySupport);
            Dictionary<string, object> valueEnumDic = new Dictionary<string, object>();
            foreach (var enumAttribute in enumAttributeDic)
            {
                // Two fields with the same Value string make Add throw, and nothing here catches
                // it, so Value strings must be unique within the type.
                valueEnumDic.Add(enumAttribute.Value.Value, enumAttribute.Value.EnumField);
            }
            return valueEnumDic;
        }

        /// <summary>
        /// Enumのフィールドの値から名前(本文)を取得する
        /// </summary>
        /// <param name="filed">Enumのフィールドの値</param>
        /// <returns></returns>
        public static string GetEnumInfo(object filed)
        {
            // Returns the field's DescriptionAttribute text, or an empty string when the field has
            // none.
            string result = String.Empty;
            try
            {
                // GetField returns null for a value that is not a single named member, such as an
                // undefined number or a combination of flags. The following IsDefined call then
                // throws, and the catch turns that into an empty string.
                FieldInfo fd = filed.GetType().GetField(filed.ToString());
                if (fd.IsDefined(typeof(DescriptionAttribute), true))
                {
                    result = ((DescriptionAttribute)fd.GetCustomAttribute(typeof(DescriptionAttribute), true)).Description;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return result;
        }

        /// <summary>
        /// Enumのフィールドの値から属性を取得する
        /// </summary>
        /// <param name="filed">Enumのフィールドの値</param>
        /// <returns></returns>
        public static EnumAttribute GetEnumAttributeByField(object filed)
        {
            // Unlike GetEnumAttributeByEnumFiled, this goes through the camera-filtered table. It
            // returns null for a field the current camera does not support and for a field whose
            // type is not in m_TypeList.
            EnumAttribute attribute = null;
            try
            {
                if (filed != null)
                {
                    var dic = GetEnumAttributeByType(filed.GetType());
                    int key = Convert.ToInt32(filed);
                    if (dic.ContainsKey(key))
                    {
                        attribute = dic[key];
                    }
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return attribute;
        }

        /// <summary>
        /// CgiReqCmdのEnumの属性辞書を取得する
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static Dictionary<int, EnumAttribute> GetEnumAttributesByCgiReq(CgiReqT cgiReq)
        {
            // Returns the cached table itself, so callers share it. An unknown or unsupported
            // request yields a new empty dictionary.
            if (!CgiReqEnumSource.ContainsKey(cgiReq))
            {
                return new Dictionary<int, EnumAttribute>();
            }
            return CgiReqEnumSource[cgiReq];
        }

        /// <summary>
        /// CgiReqCmdの全てのEnumの属性辞書を取得する
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <returns></returns>
        public static Dictionary<int, EnumAttribute> GetAllEnumAttributesByCgiReq(CgiReqT cgiReq)
        {
            // Looks up the request through AllCgiReqEnumType and then AllEnumAttributeDic, so the
            // result ignores camera type and CgiParamMgr.IsSupport. An empty dictionary comes back
            // when either step misses.
            var attribute = new Dictionary<int, EnumAttribute>();
            if (AllCgiReqEnumType.ContainsKey(cgiReq))
            {
                var type = AllCgiReqEnumType[cgiReq];
                if (AllEnumAttributeDic.ContainsKey(type))
                {
                    attribute = AllEnumAttributeDic[type];
                }
            }
            return attribute;
        }

        /// <summary>
        ///     CGIコマンドを取る
        /// </summary>
        /// <param name="cgiReq">設定項目</param>
        /// <param name="controlType">UI部品のタイプ</param>
        /// <param name="value">選択肢の値</param>
        public static string[] GetEnumCgiCommandByCgiReq(CgiReqT cgiReq, Type controlType, string value)
        {
            // Returns a two-element array: the option key as text, and the attribute Value string
            // for that key. The second element stays empty when the key is not in the request's
            // supported table.
            string[] result = { "", "" };
            int key = 0;
            var attributeDic = GetEnumAttributesByCgiReq(cgiReq);
            // Only toggle buttons turn value into a key. For any other control type the key stays
            // 0 and value is never read.
            if (controlType == typeof(ToggleButtonElement))
            {
                // Convert.ToBoolean accepts "True" or "False" in any case and gives false for
                // null. Any other text throws FormatException, which is not caught here. true
                // becomes key 1 and false becomes key 0.
                key = Convert.ToInt32(Convert.ToBoolean(value));
            }

            // For example, a toggle whose value is "True" gives key 1, so the result is { "1",
            // Value of attribute 1 }, or { "1", "" } when that key is absent.
            result[0] = key.ToString();
            if (attributeDic.ContainsKey(key))
            {
                result[1] = attributeDic[key].Value;
            }

            return result;
        }

        /// <summary>
        /// 白黒制御の対応リストの辞書
        /// </summary>
        /// <param name="blackWhiteType"></param>
        /// <returns></returns>
        public static List<BlackWhiteT> GetBlackWhiteListByType(BlackWhiteTypeT? blackWhiteType = null)
        {
            // A null argument is replaced with the type that CameraCapabilityInfo reports, and the
            // lookup below then runs on that type.
            if(blackWhiteType == null)
            {
                blackWhiteType = CameraCapabilityInfo.Instance.GetBlackWhiteType();
            }

            List<BlackWhiteT> list;

            if (BlackWhiteCtrlDic != null && BlackWhiteCtrlDic.ContainsKey(blackWhiteType.Value))
            {
                // The list stored in BlackWhiteCtrlDic is returned directly, so changes a caller
                // makes to it alter what every later call sees. An unknown type gets a new empty
                // list.
                list = BlackWhiteCtrlDic[blackWhiteType.Value];
            }
            else
            {
                list = new List<BlackWhiteT>();
            }
            return list;
        }

        private static Dictionary<ImageRatioT, Point> GetImageRatioPointDic()
        {
            // Derives each ratio's point from the enum member's name rather than from its
            // attributes.
            Dictionary<ImageRatioT, Point> enumAttributeDic = new Dictionary<ImageRatioT, Point>();
            ImageRatioT[] enumList = (ImageRatioT[])typeof(ImageRatioT).GetEnumValues();
            foreach (ImageRatioT item in enumList)
            {
                // A member named, say, Ratio16_9 loses "Ratio" to become "16_9", splits into "16"
                // and "9", and maps to Point(16, 9). Names that do not split into exactly two
                // parts are skipped.
                var strArr = item.ToString().Replace("Ratio", string.Empty).Split('_');
                if (strArr.Length == 2)
                {
                    enumAttributeDic.Add(item, new Point(strArr[0].ToInt(), strArr[1].ToInt()));
                }
            }
            return enumAttributeDic;
        }

        public static Point GetPointByImageRatio(ImageRatioT imageRatio)
        {
            if (ImageRatioPointDic.ContainsKey(imageRatio))
            {
                return ImageRatioPointDic[imageRatio];
            }
            // Values that GetImageRatioPointDic skipped fall back to this fixed point.
            return new Point(9, 16);
        }

        public static Type GetSupportEnumTypeByCgiReq(this CgiReqT cgiReq)
        {
            // An extension method on CgiReqT. It returns null when no supported enum type lists
            // the request, or when CgiParamMgr does not support the request.
            Type result = null;
            if (SupportCgiReqEnumType.ContainsKey(cgiReq))
            {
                result = SupportCgiReqEnumType[cgiReq];
            }
            return result;
        }

        public static Type GetAllEnumTypeByCgiReq(CgiReqT cgiReq)
        {
            // Returns null when no enum type in m_TypeList lists this request. Camera type and
            // support are not considered.
            Type result = null;
            if (AllCgiReqEnumType.ContainsKey(cgiReq))
            {
                result = AllCgiReqEnumType[cgiReq];
            }
            return result;
        }

        /// <summary>
        /// HttpステータスコードのEnumの辞書
        /// </summary>
        private static Dictionary<HttpStatusCodeT, string> httpStatusCodeDic = null;

        /// <summary>
        /// Built once on first read. Its values are the EnumExtendAttribute Value strings, and both
        /// GetHttpStatusCode overloads read it.
        /// </summary>
        public static Dictionary<HttpStatusCodeT, string> HttpStatusCodeDic
        {
            get
            {
                if (httpStatusCodeDic == null)
                {
                    httpStatusCodeDic = GetHttpStatusCodeDic();
                }
                return httpStatusCodeDic;
            }
        }

        private static Dictionary<HttpStatusCodeT, string> GetHttpStatusCodeDic()
        {
            Dictionary<HttpStatusCodeT, string> myDic = new Dictionary<HttpStatusCodeT, string>();
            try
            {
                // HttpStatusCodeT is read directly with EnumExtendAttribute rather than through
                // m_TypeList, so no camera-type filtering applies.
                Dictionary<int, EnumExtendAttribute> enumAttributeDic = DescriptionHelper.GetEnumFiledDescriptionByType<EnumExtendAttribute>(typeof(HttpStatusCodeT));
                foreach (KeyValuePair<int, EnumExtendAttribute> valuePair in enumAttributeDic)
                {
                    myDic.Add((HttpStatusCodeT)valuePair.Key, valuePair.Value.Value);
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return myDic;
        }

        /// <summary>
        /// HttpステータスコードからEnumの値を取得する
        /// </summary>
        /// <param name="httpCode">HttpStatusCode</param>
        /// <returns>HttpStatusCodeT</returns>
        public static HttpStatusCodeT GetHttpStatusCode(string httpCode)
        {
            // Looks the member up by its Value string. A string with no matching entry, including
            // null, yields HTTP_200.
            var result = HttpStatusCodeT.HTTP_200;
            if (HttpStatusCodeDic != null && HttpStatusCodeDic.ContainsValue(httpCode))
            {
                // ContainsValue and First each scan the dictionary. If two members shared a code
                // string, the first in dictionary enumeration order would be returned.
                result = HttpStatusCodeDic.First(str => str.Value == httpCode).Key;
            }
            return result;
        }

        /// <summary>
        /// EnumからHttpステータスコードの値を取得する
        /// </summary>
        /// <param name="httpCode">HttpStatusCode</param>
        /// <returns>HttpStatusCodeT</returns>
        public static string GetHttpStatusCode(HttpStatusCodeT httpCode)
        {
            // Returns an empty string when the member has no entry in the table.
            var result = String.Empty;
            if (HttpStatusCodeDic != null && HttpStatusCodeDic.ContainsKey(httpCode))
            {
                result = HttpStatusCodeDic[httpCode];
            }
            return result;
        }

        /// <summary>
        /// 識別指定コードのEnumの辞書
        /// </summary>
        private static Dictionary<DetectionTypeT, string> detectionTypeDic = null;

        /// <summary>
        /// Built once on first read, like HttpStatusCodeDic, from the EnumExtendAttribute Value
        /// strings of DetectionTypeT.
        /// </summary>
        public static Dictionary<DetectionTypeT, string> DetectionTypeDic
        {
            get
            {
                if (detectionTypeDic == null)
                {
                    detectionTypeDic = GetDetectionTypeDic();
                }
                return detectionTypeDic;
            }
        }

        private static Dictionary<DetectionTypeT, string> GetDetectionTypeDic()
        {
            Dictionary<DetectionTypeT, string> myDic = new Dictionary<DetectionTypeT, string>();
            try
            {
                Dictionary<int, EnumExtendAttribute> enumAttributeDic = DescriptionHelper.GetEnumFiledDescriptionByType<EnumExtendAttribute>(typeof(DetectionTypeT));
                foreach (KeyValuePair<int, EnumExtendAttribute> valuePair in enumAttributeDic)
                {
                    myDic.Add((DetectionTypeT)valuePair.Key, valuePair.Value.Value);
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return myDic;
        }

        /// <summary>
        /// 識別指定コードからEnumの値を取得する
        /// </summary>
        /// <param name="detectionType">識別指定コード</param>
        /// <returns>DetectionTypeT</returns>
        public static string GetDetectionType(DetectionTypeT detectionType)
        {
            // Returns an empty string when the member is not in the table.
            var result = String.Empty;
            if (DetectionTypeDic.ContainsKey(detectionType))
            {
                result = DetectionTypeDic[detectionType];
            }
            return result;
        }

        /// <summary>
        /// 識別検知図形コードのEnumの辞書
        /// </summary>
        private static Dictionary<Det_FigT, string> detFigTypeDic = null;

        /// <summary>
        /// Uses the same scheme for Det_FigT through EnumExtendAttribute. Det_FigT's EnumAttribute
        /// metadata is also read through m_TypeList for the CGI tables.
        /// </summary>
        public static Dictionary<Det_FigT, string> DetFigTypeDic
        {
            get
            {
                if (detFigTypeDic == null)
                {
                    detFigTypeDic = GetDetFigTypeDic();
                }
                return detFigTypeDic;
            }
        }

        private static Dictionary<Det_FigT, string> GetDetFigTypeDic()
        {
            Dictionary<Det_FigT, string> myDic = new Dictionary<Det_FigT, string>();
            try
            {
                Dictionary<int, EnumExtendAttribute> enumAttributeDic = DescriptionHelper.GetEnumFiledDescriptionByType<EnumExtendAttribute>(typeof(Det_FigT));
                foreach (KeyValuePair<int, EnumExtendAttribute> valuePair in enumAttributeDic)
                {
                    myDic.Add((Det_FigT)valuePair.Key, valuePair.Value.Value);
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return myDic;
        }

        /// <summary>
        /// 識別検知図形コードからEnumの値を取得する
        /// </summary>
        /// <param name="detFigType">識別検知図形コード</param>
        /// <returns>GetDetFigType</returns>
        public static string GetDetFigType(Det_FigT detFigType)
        {
            // Returns an empty string when the member is not in the table.
            var result = String.Empty;
            if (DetFigTypeDic.ContainsKey(detFigType))
            {
                result = DetFigTypeDic[detFigType];
            }
            return result;
        }

        /// <summary>
        /// 从Enum中获取下拉列表数据
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="type"></param>
        /// <returns></returns>
        public static Dictionary<int, string> GetListDataByType<T>(Type type) where T : EnumAttribute
        {
            // Builds a new key-to-text map for a drop-down from any enum whose fields carry T.
            // There is no caching and no camera-type filter, so every attributed field appears.
            Dictionary<int, string> dicResult = new Dictionary<int, string>();
            try
            {
                Dictionary<int, T> enumAttributeDic = DescriptionHelper.GetEnumFiledDescriptionByType<T>(type);
                foreach (KeyValuePair<int, T> valuePair in enumAttributeDic)
                {
                    // Each LanId is turned into display text here, at call time. A failure on any
                    // field stops the loop, and the entries added so far are returned.
                    dicResult.Add(valuePair.Key, valuePair.Value.LanId.GetLanguageStr());
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return dicResult;
        }

        /// <summary>
        /// IProからのメッセージからEnumの値を取得する
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="value">属性.Value</param>
        /// <returns>EnumField</returns>
        public static T? GetEnumField<T>(string value) where T : struct
        {
            // Looks up an enum member by its attribute Value string across all fields of T,
            // ignoring camera type. Returns null when nothing matches or the lookup fails.
            T? result = null;
            try
            {
                Dictionary<int, EnumAttribute> enumAttributeDic = DescriptionHelper.GetEnumFiledDescriptionByType<EnumAttribute>(typeof(T));
                if (enumAttributeDic.ToList().Exists(enumAttribute => enumAttribute.Value.Value == value))
                {
                    // The first field with a matching Value wins. EnumField is unboxed to T, and a
                    // mismatched type throws into the catch, which leaves the result null.
                    result = (T)enumAttributeDic.FirstOrDefault(enumAttribute => enumAttribute.Value.Value == value).Value.EnumField;
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e, "");
            }
            return result;
        }
        /// <summary>
        /// usr_levelがsystemかどうか
        /// </summary>
        public static UserAccessT UserLevelExists
        {
            // Computed once from the ConvertUtil checks, then cached in the nullable field below.
            get
            {
                if (m_UserLevelExists == null)
                {
                    m_UserLevelExists = GetUserLevelExists();
                }
                return (UserAccessT)m_UserLevelExists;
            }
        }

        private static UserAccessT? m_UserLevelExists = null;

        private static UserAccessT GetUserLevelExists()
        {
            // Builds a flag mask of UserAccessT. Starting from 0, each member is ORed in unless
            // its DescriptionAttribute names a public ConvertUtil method that returns false.
            var result = (UserAccessT)0;
            var attributeDic = DescriptionHelper.GetEnumFiledDescription<UserAccessT, DescriptionAttribute>();
            List<MethodInfo> infoList = typeof(ConvertUtil).GetMethods().ToList();
            if (infoList != null)
            {
                foreach (KeyValuePair<UserAccessT, DescriptionAttribute> item in attributeDic)
                {
                    if (item.Value != null)
                    {
                        // The description text is treated as the name of a method on ConvertUtil.
                        var methodName = item.Value.Description;
                        if (infoList.Any(m => m.Name == methodName))
                        {
                            // Invoking with a null target and no arguments requires a static
                            // parameterless method. If the name matches a method that needs
                            // parameters or an instance, Invoke throws and nothing here catches
                            // it. When the name is overloaded, the first match in the GetMethods
                            // list is used.
                            object obj = infoList.FirstOrDefault(m => m.Name == methodName).Invoke(null, null);
                            // Only an explicit false excludes the member. A method returning true,
                            // a non-bool result, a missing method and a null attribute all keep
                            // it.
                            if (obj is bool && !(bool)obj)
                            {
                                continue;
                            }
                        }
                    }
                    // For example, with members valued 1, 2 and 4, where only the method named by
                    // member 2 returns false, the result is 1 | 4 = 5.
                    result = result | item.Key;
                }
            }
            return result;
        }

        public static string MaskAreaIntToHexToStrFormat
        {
            get
            {
                if (m_MaskAreaIntToHexToStrFormat == null)
                {
                    // X3 and X2 are standard numeric format strings, so 10 formats as "00A" or
                    // "0A". The digit width matches the group size of MaskAreaRegex under the same
                    // camera condition. The choice is cached once.
                    m_MaskAreaIntToHexToStrFormat = CameraParamDatas.IsAI360DegreeCamera() ? "X3" : "X2";
                }
                return m_MaskAreaIntToHexToStrFormat;
            }
        }

        public static string MaskAreaRegex
        {
            get
            {
                if (m_MaskAreaRegex == null)
                {
                    // The pattern matches each position that follows a full group of 3 (or 2)
                    // characters counted from the previous match, except the end of the string.
                    // Splitting "0A0B0C" on the 2-character pattern therefore gives "0A", "0B" and
                    // "0C".
                    m_MaskAreaRegex = CameraParamDatas.IsAI360DegreeCamera() ? "(?<=\\G.{3})(?!$)" : "(?<=\\G.{2})(?!$)";
                }
                return m_MaskAreaRegex;
            }
        }

        /// <summary>
        /// Holds the row values whose attributes match the current camera type, read once. It
        /// builds its own table rather than reusing MaskAreaRowAttributeDic.
        /// </summary>
        public static List<MaskAreaCameraRowT> MaskAreaCameraRowEnumValues
        {
            get
            {
                if (m_MaskAreaCameraRowEnumValues == null)
                {
                    m_MaskAreaCameraRowEnumValues = GetMaskAreaEnumValues<MaskAreaCameraRowT, MaskAreaRowAttribute>();
                }
                return m_MaskAreaCameraRowEnumValues;
            }
        }

        public static List<MaskAreaCameraColumnT> MaskAreaCameraColumnEnumValues
        {
            get
            {
                if (m_MaskAreaCameraColumnEnumValues == null)
                {
                    m_MaskAreaCameraColumnEnumValues = GetMaskAreaEnumValues<MaskAreaCameraColumnT, MaskAreaColumnAttribute>();
                }
                return m_MaskAreaCameraColumnEnumValues;
            }
        }

        /// <summary>
        /// Detail rows and detail columns both use MaskAreaDetailAttribute, so both are filtered by
        /// camera type through that same attribute type.
        /// </summary>
        public static List<MaskAreaDetailRowT> MaskAreaDetailRowEnumValues
        {
            get
            {
                if (m_MaskAreaDetailRowEnumValues == null)
                {
                    m_MaskAreaDetailRowEnumValues = GetMaskAreaEnumValues<MaskAreaDetailRowT, MaskAreaDetailAttribute>();
                }
                return m_MaskAreaDetailRowEnumValues;
            }
        }

        public static List<MaskAreaDetailColumnT> MaskAreaDetailColumnEnumValues
        {
            get
            {
                if (m_MaskAreaDetailColumnEnumValues == null)
                {
                    m_MaskAreaDetailColumnEnumValues = GetMaskAreaEnumValues<MaskAreaDetailColumnT, MaskAreaDetailAttribute>();
                }
                return m_MaskAreaDetailColumnEnumValues;
            }
        }

        private static Dictionary<MaskAreaCameraRowT, MaskAreaRowAttribute> maskAreaRowAttributeDic = null;
        /// <summary>
        /// Holds the camera-filtered attributes of MaskAreaCameraRowT, which are the source of both
        /// row maps below.
        /// </summary>
        private static Dictionary<MaskAreaCameraRowT, MaskAreaRowAttribute> MaskAreaRowAttributeDic
        {
            get
            {
                if (maskAreaRowAttributeDic == null)
                {
                    maskAreaRowAttributeDic = GetMaskAreaEnumAttribute<MaskAreaCameraRowT, MaskAreaRowAttribute>();
                }
                return maskAreaRowAttributeDic;
            }
        }

        private static Dictionary<MaskAreaCameraColumnT, MaskAreaColumnAttribute> maskAreaColumnAttributeDic = null;
        private static Dictionary<MaskAreaCameraColumnT, MaskAreaColumnAttribute> MaskAreaColumnAttributeDic
        {
            get
            {
                if (maskAreaColumnAttributeDic == null)
                {
                    maskAreaColumnAttributeDic = GetMaskAreaEnumAttribute<MaskAreaCameraColumnT, MaskAreaColumnAttribute>();
                }
                return maskAreaColumnAttributeDic;
            }
        }


        private static Dictionary<MaskAreaCameraRowT, List<MaskAreaDetailRowT>> m_MaskAreaDetailRowByCameraRowDic = null;

        /// <summary>
        /// Maps each camera row to its detail rows, taken from each attribute's DetailRowDatas.
        /// </summary>
        public static Dictionary<MaskAreaCameraRowT, List<MaskAreaDetailRowT>> MaskAreaDetailRowByCameraRowDic
        {
            get
            {
                if (m_MaskAreaDetailRowByCameraRowDic == null)
                {
                    m_MaskAreaDetailRowByCameraRowDic = GetMaskAreaDetailRowByCameraRowDic();
                }
                return m_MaskAreaDetailRowByCameraRowDic;
            }
        }

        private static Dictionary<MaskAreaDetailRowT, MaskAreaCameraRowT> m_MaskAreaCameraRowByDetailRowDic = null;

        /// <summary>
        /// The inverse of the map above, built from the same attributes.
        /// </summary>
        public static Dictionary<MaskAreaDetailRowT, MaskAreaCameraRowT> MaskAreaCameraRowByDetailRowDic
        {
            get
            {
                if (m_MaskAreaCameraRowByDetailRowDic == null)
                {
                    m_MaskAreaCameraRowByDetailRowDic = GetMaskAreaCameraRowByDetailRowDic();
                }
                return m_MaskAreaCameraRowByDetailRowDic;
            }
        }


        private static Dictionary<MaskAreaCameraColumnT, List<MaskAreaDetailColumnT>> m_MaskAreaDetailColumnByCameraColumnDic = null;

        public static Dictionary<MaskAreaCameraColumnT, List<MaskAreaDetailColumnT>> MaskAreaDetailColumnByCameraColumnDic
        {
            get
            {
                if (m_MaskAreaDetailColumnByCameraColumnDic == null)
                {
                    m_MaskAreaDetailColumnByCameraColumnDic = GetMaskAreaDetailColumnByCameraColumnDic();
                }
                return m_MaskAreaDetailColumnByCameraColumnDic;
            }
        }

        private static Dictionary<MaskAreaDetailColumnT, MaskAreaCameraColumnT> m_MaskAreaCameraColumnByDetailColumnDic = null;

        public static Dictionary<MaskAreaDetailColumnT, MaskAreaCameraColumnT> MaskAreaCameraColumnByDetailColumnDic
        {
            get
            {
                if (m_MaskAreaCameraColumnByDetailColumnDic == null)
                {
                    m_MaskAreaCameraColumnByDetailColumnDic = GetMaskAreaCameraColumnByDetailColumnDic();
                }
                return m_MaskAreaCameraColumnByDetailColumnDic;
            }
        }

        private static MaskAreaDetailColumnT? maskAreaDetailColumn = null;

        /// <summary>
        /// Combines every detail column that belongs to some camera column for this camera type
        /// into one flag value, computed once. Detail columns valued 1, 2 and 8 give 11, and an
        /// empty map gives 0.
        /// </summary>
        public static MaskAreaDetailColumnT MaskAreaDetailColumn
        {
            get
            {
                if (maskAreaDetailColumn == null)
                {
                    MaskAreaDetailColumnT detailColumn = 0;
                    foreach (var keyPair in MaskAreaCameraColumnByDetailColumnDic)
                    {
                        detailColumn = detailColumn | keyPair.Key;
                    }
                    maskAreaDetailColumn = detailColumn;
                }
                return (MaskAreaDetailColumnT)maskAreaDetailColumn;
            }
        }

        private static string m_MaskAreaIntToHexToStrFormat = null;

        private static string m_MaskAreaRegex = null;

        private static List<MaskAreaCameraRowT> m_MaskAreaCameraRowEnumValues = null;

        private static List<MaskAreaCameraColumnT> m_MaskAreaCameraColumnEnumValues = null;

        private static List<MaskAreaDetailRowT> m_MaskAreaDetailRowEnumValues = null;

        private static List<MaskAreaDetailColumnT> m_MaskAreaDetailColumnEnumValues = null;

        private static Dictionary<MaskAreaCameraColumnT, List<MaskAreaDetailColumnT>> GetMaskAreaDetailColumnByCameraColumnDic()
        {
            Dictionary<MaskAreaCameraColumnT, List<MaskAreaDetailColumnT>> dic = new Dictionary<MaskAreaCameraColumnT, List<MaskAreaDetailColumnT>>();
            foreach (var item in MaskAreaColumnAttributeDic)
            {
                // AddOrUpdate receives the attribute's own DetailColumnDatas list, not a copy made
                // here.
                dic.AddOrUpdate(item.Key, item.Value.DetailColumnDatas);
            }
            return dic;
        }

        private static Dictionary<MaskAreaDetailColumnT, MaskAreaCameraColumnT> GetMaskAreaCameraColumnByDetailColumnDic()
        {
            Dictionary<MaskAreaDetailColumnT, MaskAreaCameraColumnT> dic = new Dictionary<MaskAreaDetailColumnT, MaskAreaCameraColumnT>();
            foreach (var item in MaskAreaColumnAttributeDic)
            {
                foreach (var value in item.Value.DetailColumnDatas)
                {
                    // Add throws on a repeated key, and nothing here catches it, so each detail
                    // column must appear under only one camera column among the filtered
                    // attributes.
                    dic.Add(value, item.Key);
                }
            }
            return dic;
        }

        private static Dictionary<MaskAreaDetailRowT, MaskAreaCameraRowT> GetMaskAreaCameraRowByDetailRowDic()
        {
            Dictionary<MaskAreaDetailRowT, MaskAreaCameraRowT> dic = new Dictionary<MaskAreaDetailRowT, MaskAreaCameraRowT>();
            foreach (var item in MaskAreaRowAttributeDic)
            {
                foreach (var value in item.Value.DetailRowDatas)
                {
                    // In the same way, each detail row must belong to only one camera row among
                    // the filtered attributes.
                    dic.Add(value, item.Key);
                }
            }
            return dic;
        }

        private static Dictionary<MaskAreaCameraRowT, List<MaskAreaDetailRowT>> GetMaskAreaDetailRowByCameraRowDic()
        {
            Dictionary<MaskAreaCameraRowT, List<MaskAreaDetailRowT>> dic = new Dictionary<MaskAreaCameraRowT, List<MaskAreaDetailRowT>>();
            foreach (var item in MaskAreaRowAttributeDic)
            {
                dic.AddOrUpdate(item.Key, item.Value.DetailRowDatas);
            }
            return dic;
        }

        private static List<T1> GetMaskAreaEnumValues<T1, T2>() where T2 : IMaskArea
        {
            // Only the keys of the filtered table are kept.
            return GetMaskAreaEnumAttribute<T1, T2>().Keys.ToList();
        }

        private static Dictionary<T1, T2> GetMaskAreaEnumAttribute<T1, T2>() where T2 : IMaskArea
        {
            var attributeDic = DescriptionHelper.GetEnumFiledDescription<T1, T2>();
            CameraTypeT cameraType = CameraParamDatas.GetCameraType();
            // Applies the same HasFlag rule as GetEnumAttributeDic: an entry stays when its
            // CameraType includes every bit of the current camera type. The camera type is read on
            // each call, but the callers above cache what they get.
            return attributeDic.Where(v => v.Value.CameraType.HasFlag(cameraType)).ToDictionary(pair => pair.Key, pair => pair.Value);
        }
    }
}
