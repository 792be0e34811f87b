/*
 * Maps camera image modes to the choices the admin console offers: frame rates, JPEG refresh and
 * SD-card save intervals, resolutions per aspect ratio, localized mode names, position offsets and
 * AI app support. The abstract base holds lookups shared by all camera families, and the static
 * Instance picks one concrete subclass from the camera type on first use. Most public methods
 * combine the lazily built tables with abstract hooks such as GetCurrentImageModeInfo,
 * GetTargetImageRatio, IsHorizontal and GetStandardH264Size, which each subclass answers for its
 * hardware. Subclasses must fill ImageModeList and PosOffsetModelList before the lookups that read
 * them are called.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// Base for the per-camera image mode managers; the cached tables below are built at first read
    /// and kept for the life of the instance.
    /// </summary>
    public abstract class ImageModeInfoMgrBase
    {
        /// <summary>
        /// Process-wide instance, created on first read of Instance and never replaced, so the
        /// camera type is read only once.
        /// </summary>
        private static ImageModeInfoMgrBase m_Instance = null;
        public static ImageModeInfoMgrBase Instance
        {
            get
            {
                // The camera type decides the subclass only here; if it changes later in the
                // session the existing manager stays in use.
                if (m_Instance == null)
                {
                    m_Instance = CreateImageModeInfoMgr();
                }

                return m_Instance;
            }
        }

        /// <summary>
        /// Frame-rate choices per image FPS, filled by InitImageFpsFrameRateDic; the three
        /// 12.5/25/50 keys share one inner dictionary and the three 15/30/60 keys share another.
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> m_ImageFpsFrameRateDic;
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> ImageFpsFrameRateDic
        {
            get
            {
                if (m_ImageFpsFrameRateDic == null)
                {
                    m_ImageFpsFrameRateDic = InitImageFpsFrameRateDic();
                }

                return m_ImageFpsFrameRateDic;
            }
        }
        /// <summary>
        /// JPEG refresh interval choices per image FPS, filled by InitJpegRefreshInterval; read by
        /// GetFrameRateByFps when the stream flag is JpegMjpegH264.
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> m_JpegRefreshIntervalDic = null;
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> JpegRefreshIntervalDic
        {
            get
            {
                if (m_JpegRefreshIntervalDic == null)
                {
                    m_JpegRefreshIntervalDic = InitJpegRefreshInterval();
                }

                return m_JpegRefreshIntervalDic;
            }
        }
        /// <summary>
        /// SD-card save interval choices per image FPS; GetSdCardIntervalDicByFps hands out copies
        /// of its inner dictionaries.
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> m_SdCardIntervalDic = null;
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> SdCardIntervalDic
        {
            get
            {
                if (m_SdCardIntervalDic == null)
                {
                    m_SdCardIntervalDic = InitSdCardIntervalDic();
                }

                return m_SdCardIntervalDic;
            }
        }
        /// <summary>
        /// Display text for each ImageRatioT value, read through the DescriptionAttribute on the
        /// enum fields.
        /// </summary>
        private Dictionary<ImageRatioT, DescriptionAttribute> m_RatioDescription = null;
        private Dictionary<ImageRatioT, DescriptionAttribute> RatioDescription
        {
            get
            {
                if (m_RatioDescription == null)
                {
                    m_RatioDescription = DescriptionHelper.GetEnumFiledDescription<ImageRatioT, DescriptionAttribute>();
                }

                return m_RatioDescription;
            }
        }
        /// <summary>
        /// Display text for each ImageSelectT value; public, unlike the ratio and FPS tables.
        /// </summary>
        private Dictionary<ImageSelectT, DescriptionAttribute> m_SelectDescription = null;
        public Dictionary<ImageSelectT, DescriptionAttribute> SelectDescription
        {
            get
            {
                if (m_SelectDescription == null)
                {
                    m_SelectDescription = DescriptionHelper.GetEnumFiledDescription<ImageSelectT, DescriptionAttribute>();
                }

                return m_SelectDescription;
            }
        }
        /// <summary>
        /// Display text for each ImageFpsT value, used by GetDescriptionByInfo.
        /// </summary>
        private Dictionary<ImageFpsT, DescriptionAttribute> m_FpsDescription = null;
        private Dictionary<ImageFpsT, DescriptionAttribute> FpsDescription
        {
            get
            {
                if (m_FpsDescription == null)
                {
                    m_FpsDescription = DescriptionHelper.GetEnumFiledDescription<ImageFpsT, DescriptionAttribute>();
                }

                return m_FpsDescription;
            }
        }
        /// <summary>
        /// Attributes of every ImageModeChangedMsgT field, flattened to a list in the order the
        /// helper's dictionary yields them.
        /// </summary>
        private List<ImageModeChangedMsgAttribute> m_ImageModeChangedMsgList = null;
        public List<ImageModeChangedMsgAttribute> ImageModeChangedMsgList
        {
            get
            {
                if (m_ImageModeChangedMsgList == null)
                {
                    Dictionary<ImageModeChangedMsgT, ImageModeChangedMsgAttribute> dic =
                        DescriptionHelper.GetEnumFiledDescription<ImageModeChangedMsgT, ImageModeChangedMsgAttribute>();
                    m_ImageModeChangedMsgList = dic.Values.ToList();
                }

                return m_ImageModeChangedMsgList;
            }
        }
        /// <summary>
        /// One ImageSizeData per defined H264SizeT value; the resolution lookups below search this
        /// list instead of creating new objects.
        /// </summary>
        private List<ImageSizeData> m_ImageSizeDataList = null;
        private List<ImageSizeData> ImageSizeDataList
        {
            get
            {
                if (m_ImageSizeDataList == null)
                {
                    m_ImageSizeDataList = new List<ImageSizeData>();
                    // Only defined enum values are listed, so a size cast from an undefined
                    // integer is never found here and falls through to the callers' fallbacks.
                    Array list = typeof(H264SizeT).GetEnumValues();
                    foreach (H264SizeT size in list)
                    {
                        m_ImageSizeDataList.Add(new ImageSizeData(size));
                    }
                }

                return m_ImageSizeDataList;
            }
        }
        /// <summary>
        /// Offset models searched by GetPosOffsetModel; must be assigned before that call, since a
        /// null list throws there.
        /// </summary>
        public List<PosOffsetModel> PosOffsetModelList { get; set; }
        /// <summary>
        /// All image modes the subclass knows; GetImageModeInfoByMode and GetImageModeList read it,
        /// so it must be set first.
        /// </summary>
        public List<ImageModeInfoBase> ImageModeList { get; set; }
        /// <summary>
        /// AI app id to support check, built in the constructor from this object's abstract checks
        /// so calls reach the subclass overrides.
        /// </summary>
        private Dictionary<FunctionIDT, Func<ImageModeInfoBase, ImageRotationT?, (bool, bool)>> ExtAppSupportFuncDic { get; set; }

        /// <summary>
        /// Chooses the subclass for the connected camera; any camera type without its own case gets
        /// ImageModeInfoMgr_Common.
        /// </summary>
        private static ImageModeInfoMgrBase CreateImageModeInfoMgr()
        {
            ImageModeInfoMgrBase mgr;
            switch (CameraParamDatas.GetCameraType())
            {
                case CameraTypeT.AI_360Degree_Camera:
                    mgr = new ImageModeInfoMgr_360Degree();
                    break;
                case CameraTypeT.Next_Multi_Camera:
                    mgr = new ImageModeInfoMgr_Common_NextMulti();
                    break;
                case CameraTypeT.TwoEyes_Multi_Camera:
                    mgr = new ImageModeInfoMgr_Common_TwoEyeMulti();
                    break;
                case CameraTypeT.Next_PTZ_Camera:
                    mgr = new ImageModeInfoMgr_Common_PTZ();
                    break;
                case CameraTypeT.Middle_Low_U_Camera:
                    mgr = new ImageModeInfoMgr_Common_Middle_Low_U();
                    break;
                case CameraTypeT.MultiPTZ_Multi_Camera:
                    mgr = new ImageModeInfoMgr_Common_MultiPTZ_Multi();
                    break;
                case CameraTypeT.MultiPTZ_PTZ_Camera:
                    mgr = new ImageModeInfoMgr_MultiPTZ_PTZ();
                    break;
                case CameraTypeT.Next_PT_Camera:
                    mgr = new ImageModeInfoMgr_Common_PT();
                    break;
                case CameraTypeT.Next_Compact_Camera:
                    mgr = new ImageModeInfoMgr_Common_NextCompact();
                    break;
                default:
                    mgr = new ImageModeInfoMgr_Common();
                    break;
            }

            return mgr;
        }

        /// <summary>
        /// Returns the display text of the ratio, select or FPS part of an image mode, chosen by
        /// type; any other type, or a value missing from the table, gives an empty string.
        /// </summary>
        public virtual string GetDescriptionByInfo(ImageModeInfoBase info, Type type, object obj = null)
        {
            string resultStr = string.Empty;

            if (type.Equals(typeof(ImageRatioT)))
            {
                #region ImageRatio
                // 获得最全面的信息
                Dictionary<Type, object> parmasDic = new Dictionary<Type, object>() { { info.GetType(), info } };
                // GetTargetImageRatio receives the parameters keyed by their type; an obj of the
                // same type as info is skipped, since a second Add with that key would throw.
                if (obj != null && !parmasDic.ContainsKey(obj.GetType()))
                {
                    parmasDic.Add(obj.GetType(), obj);
                }
                // The ratio comes from the subclass rather than from info directly, so extra
                // parameters such as a stream flag can change it.
                ImageRatioT ratio = GetTargetImageRatio(parmasDic);                
                if (RatioDescription.ContainsKey(ratio))
                {
                    resultStr = RatioDescription[ratio].Description;
                }
                #endregion
            }
            else if (type.Equals(typeof(ImageSelectT)))
            {
                #region ImageSelect
                if (SelectDescription.ContainsKey(info.ImageSelect))
                {
                    resultStr = SelectDescription[info.ImageSelect].Description;
                }
                #endregion
            }
            else if (type.Equals(typeof(ImageFpsT)))
            {
                #region ImageFps
                if (FpsDescription.ContainsKey(info.ImageFps))
                {
                    resultStr = FpsDescription[info.ImageFps].Description;
                }
                #endregion
            }

            return resultStr;
        }

        /// <summary>
        /// Builds the frame-rate table: every H264NRFrameRateT attribute is placed in the
        /// 12.5-based list, the 15-based list, both (rates 1 and 20) or neither.
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> InitImageFpsFrameRateDic()
        {
            Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> resultDic = new Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>>();
            List<H264NRFrameRateT> oddFps = new List<H264NRFrameRateT>() { H264NRFrameRateT.H264NRFrameRate_1,
                H264NRFrameRateT.H264NRFrameRate_3point1, H264NRFrameRateT.H264NRFrameRate_4point2,
                H264NRFrameRateT.H264NRFrameRate_6point25, H264NRFrameRateT.H264NRFrameRate_8point3,
                H264NRFrameRateT.H264NRFrameRate_12point5, H264NRFrameRateT.H264NRFrameRate_20,
                H264NRFrameRateT.H264NRFrameRate_25, H264NRFrameRateT.H264NRFrameRate_50 };
            List<H264NRFrameRateT> evenFps = new List<H264NRFrameRateT>() { H264NRFrameRateT.H264NRFrameRate_1,
                H264NRFrameRateT.H264NRFrameRate_3, H264NRFrameRateT.H264NRFrameRate_5,
                H264NRFrameRateT.H264NRFrameRate_7point5, H264NRFrameRateT.H264NRFrameRate_10,
                H264NRFrameRateT.H264NRFrameRate_12, H264NRFrameRateT.H264NRFrameRate_15,
                H264NRFrameRateT.H264NRFrameRate_20, H264NRFrameRateT.H264NRFrameRate_30,
                H264NRFrameRateT.H264NRFrameRate_60 };
            Dictionary<int, EnumAttribute> oddDic = new Dictionary<int, EnumAttribute>();
            Dictionary<int, EnumAttribute> evenDic = new Dictionary<int, EnumAttribute>();

            // Only rates present in this attribute dictionary can appear, so a rate listed above
            // but absent here is dropped.
            Dictionary<int, EnumAttribute> allDic = CommonResource.GetEnumAttributeByType(typeof(H264NRFrameRateT), true); //帧率范围
            foreach (KeyValuePair<int, EnumAttribute> pair in allDic)
            {
                H264NRFrameRateT fr = (H264NRFrameRateT)pair.Key;
                if (oddFps.Contains(fr))
                {
                    // A rate in both lists, such as H264NRFrameRate_1, is added to each dictionary
                    // once; neither dictionary can receive a duplicate key because allDic keys are
                    // unique.
                    oddDic.Add(pair.Key, pair.Value);
                }
                if (evenFps.Contains(fr))
                {
                    evenDic.Add(pair.Key, pair.Value);
                }
            }

            // Image FPS values 12.5, 25 and 50 share the odd set and 15, 30 and 60 the even set;
            // any other ImageFpsT has no entry, and indexing it throws KeyNotFoundException.
            resultDic.Add(ImageFpsT.Fps_12Point5, oddDic);
            resultDic.Add(ImageFpsT.Fps_15, evenDic);
            resultDic.Add(ImageFpsT.Fps_25, oddDic);
            resultDic.Add(ImageFpsT.Fps_30, evenDic);
            resultDic.Add(ImageFpsT.Fps_50, oddDic);
            resultDic.Add(ImageFpsT.Fps_60, evenDic);

            return resultDic;
        }

        /// <summary>
        /// Builds the JPEG refresh interval table per image FPS from LiveIntT attributes, keeping
        /// the order of the lists below.
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> InitJpegRefreshInterval()
        {
            Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> resultValue = null;
            try
            {
                resultValue = new Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>>();
                List<LiveIntT> oddFps = new List<LiveIntT>() { LiveIntT.LiveInt_0point08,
                    LiveIntT.LiveInt_0point17, LiveIntT.LiveInt_0point28,
                    LiveIntT.LiveInt_0point42, LiveIntT.LiveInt_1,
                    LiveIntT.LiveInt_2point1, LiveIntT.LiveInt_3point1,
                    LiveIntT.LiveInt_4point2, LiveIntT.LiveInt_5,
                    LiveIntT.LiveInt_8point3, LiveIntT.LiveInt_12point5,
                    LiveIntT.LiveInt_25 };
                List<LiveIntT> evenFps = new List<LiveIntT>() { LiveIntT.LiveInt_0point1,
                    LiveIntT.LiveInt_0point2, LiveIntT.LiveInt_0point33,
                    LiveIntT.LiveInt_0point5, LiveIntT.LiveInt_1,
                    LiveIntT.LiveInt_2, LiveIntT.LiveInt_3,
                    LiveIntT.LiveInt_5, LiveIntT.LiveInt_6,
                    LiveIntT.LiveInt_10, LiveIntT.LiveInt_12,
                    LiveIntT.LiveInt_15, LiveIntT.LiveInt_30 };
                // Same six FPS keys as the frame-rate table, so the same KeyNotFoundException rule
                // holds for other FPS values.
                Dictionary<ImageFpsT, List<LiveIntT>> fpsReferDic = new Dictionary<ImageFpsT, List<LiveIntT>>();
                fpsReferDic.Add(ImageFpsT.Fps_12Point5, oddFps);
                fpsReferDic.Add(ImageFpsT.Fps_15, evenFps);
                fpsReferDic.Add(ImageFpsT.Fps_25, oddFps);
                fpsReferDic.Add(ImageFpsT.Fps_30, evenFps);
                fpsReferDic.Add(ImageFpsT.Fps_50, oddFps);
                fpsReferDic.Add(ImageFpsT.Fps_60, evenFps);

                Dictionary<int, EnumAttribute> allDic = CommonResource.GetEnumAttributeByType(typeof(LiveIntT), true);
                foreach (KeyValuePair<ImageFpsT, List<LiveIntT>> pair in fpsReferDic)
                {
                    Dictionary<int, EnumAttribute> valueItem = new Dictionary<int, EnumAttribute>();
                    foreach (LiveIntT key in pair.Value)
                    {
                        // Intervals without an attribute entry are skipped rather than added with
                        // a null value.
                        if (allDic.ContainsKey((int)key))
                        {
                            valueItem.Add((int)key, allDic[(int)key]);
                        }
                    }
                    resultValue.Add(pair.Key, valueItem);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return resultValue;
        }

        /// <summary>
        /// Builds SD-card save interval choices per image FPS, with the same FPS grouping as the
        /// JPEG table but shorter lists.
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> InitSdCardIntervalDic()
        {
            Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> resultValue = null;
            try
            {
                resultValue = new Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>>();
                List<ImgSaveIntervalT> oddFps = new List<ImgSaveIntervalT>() { ImgSaveIntervalT.ImgSaveInterval_0point08,
                    ImgSaveIntervalT.ImgSaveInterval_0point17, ImgSaveIntervalT.ImgSaveInterval_0point28,
                    ImgSaveIntervalT.ImgSaveInterval_0point42, ImgSaveIntervalT.ImgSaveInterval_1 };
                List<ImgSaveIntervalT> evenFps = new List<ImgSaveIntervalT>() { ImgSaveIntervalT.ImgSaveInterval_0point1,
                ImgSaveIntervalT.ImgSaveInterval_0point2, ImgSaveIntervalT.ImgSaveInterval_0point33,
                ImgSaveIntervalT.ImgSaveInterval_0point5, ImgSaveIntervalT.ImgSaveInterval_1 };
                Dictionary<ImageFpsT, List<ImgSaveIntervalT>> fpsReferDic = new Dictionary<ImageFpsT, List<ImgSaveIntervalT>>();
                fpsReferDic.Add(ImageFpsT.Fps_12Point5, oddFps);
                fpsReferDic.Add(ImageFpsT.Fps_15, evenFps);
                fpsReferDic.Add(ImageFpsT.Fps_25, oddFps);
                fpsReferDic.Add(ImageFpsT.Fps_30, evenFps);
                fpsReferDic.Add(ImageFpsT.Fps_50, oddFps);
                fpsReferDic.Add(ImageFpsT.Fps_60, evenFps);

                Dictionary<int, EnumAttribute> allDic = CommonResource.GetEnumAttributeByType(typeof(ImgSaveIntervalT), true);
                foreach (KeyValuePair<ImageFpsT, List<ImgSaveIntervalT>> pair in fpsReferDic)
                {
                    Dictionary<int, EnumAttribute> valueItem = new Dictionary<int, EnumAttribute>();
                    foreach (ImgSaveIntervalT key in pair.Value)
                    {
                        ImgSaveIntervalT imgSaveInterval = key;
                        // The cast to LiveIntT keeps the underlying integer, so the lookup key is
                        // the interval's own numeric value in the ImgSaveIntervalT attribute
                        // dictionary.
                        LiveIntT liveInt = (LiveIntT)imgSaveInterval;
                        if (allDic.ContainsKey((int)liveInt))
                        {
                            valueItem.Add((int)liveInt, allDic[(int)liveInt]);
                        }
                    }
                    resultValue.Add(pair.Key, valueItem);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return resultValue;
        }

        /// <summary>
        /// Lists the frame rate, or JPEG refresh interval, choices for the mode's FPS that fall
        /// inside the camera's range, also capped by maxValue when given.
        /// </summary>
        public Dictionary<int, EnumAttribute> GetFrameRateByFps(ImageModeInfoBase info, StreamFlagT flag, EncodeTypeT encodeType, double? maxValue)
        {
            Dictionary<int, EnumAttribute> resultDic;
            Dictionary<int, EnumAttribute> referDic;
            if (flag == StreamFlagT.JpegMjpegH264)
            {
                // info.ImageFps must be one of the six table keys, or the indexer throws.
                referDic = JpegRefreshIntervalDic[info.ImageFps];
            }
            else
            {
                referDic = ImageFpsFrameRateDic[info.ImageFps];
            }
            double cameraMin = CameraCapabilityInfo.Instance.GetFrameRateRange(flag, encodeType, info, false).ToDoubleValue();
            double cameraMax = CameraCapabilityInfo.Instance.GetFrameRateRange(flag, encodeType, info, true).ToDoubleValue();
            // A null maxValue means no extra cap. Example: camera range 1 to 30 and maxValue 15
            // keep entries whose values are 1 through 15 and drop 20 and 30.
            double targetMax = Math.Min(cameraMax, maxValue ?? double.MaxValue);

            // A new dictionary is returned each time, so callers never get the shared inner
            // dictionaries of the cached tables.
            resultDic = new Dictionary<int, EnumAttribute>();
            foreach (KeyValuePair<int, EnumAttribute> pair in referDic)
            {
                // Entries are compared by their attribute value converted to double, not by their
                // enum key.
                double value = pair.Value.Value.ToDoubleValue();
                if (cameraMin <= value && value <= targetMax)
                {
                    resultDic.Add(pair.Key, pair.Value);
                }
            }

            return resultDic;
        }

        /// <summary>
        /// Returns a copy of the interval choices for fps so callers can edit it freely; an FPS
        /// outside the six keys gives an empty dictionary.
        /// </summary>
        public Dictionary<int, EnumAttribute> GetSdCardIntervalDicByFps(ImageFpsT fps)
        {
            Dictionary<int, EnumAttribute> resultDic;
            if (SdCardIntervalDic.ContainsKey(fps))
            {
                resultDic = new Dictionary<int, EnumAttribute>(SdCardIntervalDic[fps]);
            }
            else
            {
                resultDic = new Dictionary<int, EnumAttribute>();
            }
            return resultDic;
        }

        /// <summary>
        /// Finds the mode whose IsEquals accepts obj; with no match the first mode is used, and an
        /// empty list gives null.
        /// </summary>
        public ImageModeInfoBase GetImageModeInfoByMode(object obj)
        {
            ImageModeInfoBase info = null;

            if (ImageModeList.Exists(model => model.IsEquals(obj)))
            {
                info = ImageModeList.FirstOrDefault(model => model.IsEquals(obj));
            }
            else
            {
                info = ImageModeList.FirstOrDefault();
            }

            return info;
        }

        #region H264Size
        /// <summary>
        /// Finds the largest resolution of a ratio that the camera supports, as a point already
        /// turned for the image orientation.
        /// </summary>
        public Point GetMaxResolutionByRatio(bool isGuidance = false, ImageRatioT? ratio = null, bool? isImageRotate90And270 = null)
        {
            Point? result = null;
            try
            {
                // Without an explicit flag, a non-horizontal image is treated as rotated by 90 or
                // 270 degrees, which swaps width and height.
                if (isImageRotate90And270 == null)
                {
                    isImageRotate90And270 = !IsHorizontal();
                }
                ratio = ratio == null ? GetCurrentImageModeRatio() : ratio.Value;

                // Guidance mode asks for the capability list without an image mode and then
                // adjusts it through MakeGuidanceSizeList.
                List<string> allImageSize = CameraCapabilityInfo.Instance.GetAllImageSizeList(isGuidance ? null : GetCurrentImageModeInfo());
                MakeGuidanceSizeList(isGuidance, allImageSize);
                // Widest first, then tallest, and the first one in the capability list wins.
                // Example: 16:9 with 1920x1080 and 1280x720 both supported yields 1920x1080, or
                // (1080, 1920) when rotated.
                ImageSizeData data = ImageSizeDataList.FindAll(d => d.ImageRatio == ratio)
                    .OrderByDescending(p => p.RealWidth).ThenByDescending(p => p.RealHeight)
                    .FirstOrDefault(p => allImageSize.Contains(p.H264SizeStr));
                // When no size of the ratio is supported, data is null and reading it throws; the
                // catch logs that and the standard point is returned below.
                if (isImageRotate90And270 != null && isImageRotate90And270.Value)
                {
                    result = new Point(data.RealHeight, data.RealWidth);
                }
                else
                {
                    result = new Point(data.RealWidth, data.RealHeight);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            // The fallback GetStandardPointByCamera is not rotated, unlike the points built above.
            return (result == null ? GetStandardPointByCamera() : result.Value);
        }

        /// <summary>
        /// Guidance variant with the current ratio and orientation; the point's double coordinates
        /// are truncated to int.
        /// </summary>
        public void GetMaxResolutionByRatioForGuidance(out int width, out int height)
        {
            Point point = GetMaxResolutionByRatio(true);
            width = (int)point.X;
            height = (int)point.Y;
        }

        /// <summary>
        /// Resolution of the subclass's standard size for obj, swapped when the image is rotated.
        /// </summary>
        public Point GetStandardPoint(object obj = null, bool? isImageRotate90And270 = null)
        {
            H264SizeT size = GetStandardH264Size(obj);
            return GetResolutionPointByH264Size(size, isImageRotate90And270);
        }

        /// <summary>
        /// Ratio of a size from the cached size table; unknown sizes use a freshly built
        /// ImageSizeData.
        /// </summary>
        public ImageRatioT GetImageRatioByH264Size(H264SizeT size)
        {
            return GetImageSizeDataBySize(size).ImageRatio;
        }

        /// <summary>
        /// Height of the size with exactly this width and ratio; without one, the standard size's
        /// height is returned, whatever its ratio.
        /// </summary>
        public double GetImageHeightByWidth(int width, ImageRatioT ratio)
        {
            return GetImageSizeDataByWidthAndRatio(width, ratio).RealHeight;
        }

        /// <summary>
        /// Same lookup as GetImageHeightByWidth, returning the matching H264SizeT or the standard
        /// size.
        /// </summary>
        public H264SizeT GetH264SizeByWidth(int width, ImageRatioT ratio)
        {
            return GetImageSizeDataByWidthAndRatio(width, ratio).H264Size;
        }

        public string GetResolutionStrByH264Size(H264SizeT size)
        {
            return GetImageSizeDataBySize(size).H264SizeStr;
        }

        /// <summary>
        /// Orientation follows IsHorizontal unless given; a rotated image swaps X and Y, so
        /// 1920x1080 becomes (1080, 1920).
        /// </summary>
        public Point GetResolutionPointByH264Size(H264SizeT size, bool? isImageRotate90And270 = null)
        {
            if (isImageRotate90And270 == null)
            {
                isImageRotate90And270 = !IsHorizontal();
            }
            Point point = GetImageSizeDataBySize(size).H264SizePoint;
            if (isImageRotate90And270.Value)
            {
                point = new Point(point.Y, point.X);
            }
            return point;
        }

        /// <summary>
        /// Prefers the cached entry and builds a new one only for values missing from the list.
        /// </summary>
        public ImageSizeData GetImageSizeDataBySize(H264SizeT size)
        {
            if (ImageSizeDataList.Any(d => d.H264Size == size))
            {
                return ImageSizeDataList.FirstOrDefault(d => d.H264Size == size);
            }

            return new ImageSizeData(size);
        }

        /// <summary>
        /// Width must match exactly as a double together with the ratio; otherwise data for the
        /// subclass's standard size is returned.
        /// </summary>
        private ImageSizeData GetImageSizeDataByWidthAndRatio(double width, ImageRatioT ratio)
        {
            if (ImageSizeDataList.Any(d => d.RealWidth == width && d.ImageRatio == ratio))
            {
                return ImageSizeDataList.FirstOrDefault(d => d.RealWidth == width && d.ImageRatio == ratio);
            }

            return new ImageSizeData(GetStandardH264Size(null));
        }

        /// <summary>
        /// For guidance only: drops the 3072x1728 and 3072x2304 sizes, and when 1920x1080 is
        /// missing adds both 1920x1080 and 2048x1536; the list passed in is changed in place.
        /// </summary>
        private void MakeGuidanceSizeList(bool isGuidance, List<string> allImageSize)
        {
            if (isGuidance)
            {
                allImageSize.Remove(new ImageSizeData(H264SizeT.H264Size_3072x1728).H264SizeStr);
                allImageSize.Remove(new ImageSizeData(H264SizeT.H264Size_3072x2304).H264SizeStr);
                ImageSizeData data = new ImageSizeData(H264SizeT.H264Size_1920x1080);
                if (!allImageSize.Contains(data.H264SizeStr))
                {
                    allImageSize.Add(data.H264SizeStr);
                    allImageSize.Add(new ImageSizeData(H264SizeT.H264Size_2048x1536).H264SizeStr);
                }
            }
        }

        /// <summary>
        /// True for 4M compact or middle/low U cameras and for all two-eyes cameras; only then may
        /// mode names use the overrides in m_ImageModeLanDic.
        /// </summary>
        private bool IsMaybeReplaceImageModeLanId()
        {
            bool isM4Camera = (CameraParamDatas.IsNextCompactCamera() || CameraParamDatas.IsMiddleLowUCamera())
                && CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution4M;

            bool isTwoEyesCamera = CameraParamDatas.IsTwoEyesCamera();

            return isM4Camera || isTwoEyesCamera;
        }

        /// <summary>
        /// Language id overrides keyed by image mode and a camera type mask; a key naming two types
        /// applies to either of them.
        /// </summary>
        private Dictionary<(ImageModeT imageMode, CameraTypeT cameraType), int> m_ImageModeLanDic = new Dictionary<(ImageModeT imageMode, CameraTypeT cameraType), int>()
        {
            { (ImageModeT.ImageMode_35, CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera), 61753 },
            { (ImageModeT.ImageMode_36, CameraTypeT.Middle_Low_U_Camera | CameraTypeT.Next_Compact_Camera), 61754 },
            { (ImageModeT.ImageMode_40, CameraTypeT.TwoEyes_Multi_Camera), 61799 },
            { (ImageModeT.ImageMode_41, CameraTypeT.TwoEyes_Multi_Camera), 61651 },
            { (ImageModeT.ImageMode_50, CameraTypeT.TwoEyes_Multi_Camera), 61792 },
            { (ImageModeT.ImageMode_51, CameraTypeT.TwoEyes_Multi_Camera), 61798 },
        };

        /// <summary>
        /// Maps each mode the camera reports and the subclass's enum dictionary contains to its
        /// localized name; a null camera list gives an empty result.
        /// </summary>
        public Dictionary<int, string> GetImageModeLanguage()
        {
            Dictionary<int, string> resultDic = new Dictionary<int, string>();

            List<int> imageModeList = CameraParamDatas.GetImageModeList();
            if (imageModeList == null)
                return resultDic;

            Dictionary<int, EnumAttribute> enumModeDic = GetImageModeEnumDic();
            bool isMayReplace = IsMaybeReplaceImageModeLanId();
            CameraTypeT cameraType = CameraParamDatas.GetCameraType();
            foreach (KeyValuePair<int, EnumAttribute> kv in enumModeDic)
            {
                if (imageModeList.Contains(kv.Key))
                {
                    int langId = kv.Value.LanId;
                    // HasFlag checks that the current camera type's bits are all set in the key's
                    // mask, so a Next_Compact_Camera matches the key combining both compact types.
                    if (isMayReplace && m_ImageModeLanDic.Any(v => (int)v.Key.imageMode == kv.Key && v.Key.cameraType.HasFlag(cameraType)))
                    {
                        langId = m_ImageModeLanDic.FirstOrDefault(v => (int)v.Key.imageMode == kv.Key && v.Key.cameraType.HasFlag(cameraType)).Value;
                    }
                    resultDic.Add(kv.Key, CommonFunc.GetLanguageStr(langId));
                }
            }

            return resultDic;
        }
        #endregion

        /// <summary>
        /// Picks the offset model for the current mode key, image rotation and the given type;
        /// without a match it logs the key and falls back to the first model, or null if the list
        /// is empty.
        /// </summary>
        public PosOffsetModel GetPosOffsetModel(Type type)
        {
            object key = GetCurrentImageModeInfo().GetImageModeKey();
            var rotation = GetImageRotation();

            PosOffsetModel result;
            if (PosOffsetModelList.Any(model => model.IsEquals(key, rotation, type)))
            {
                result = PosOffsetModelList.FirstOrDefault(model => model.IsEquals(key, rotation, type));
            }
            else
            {
                LogHelper.WriteLogInfo(string.Format("Not Find! key={0},raotation={1},type={2}", key, rotation, type));
                result = PosOffsetModelList.FirstOrDefault();
            }

            return result;
        }

        /// <summary>
        /// Keeps sameSize when its ratio already fits the mode and stream; otherwise looks for a
        /// size with the same width in the target ratio, and failing that returns the standard
        /// size.
        /// </summary>
        public H264SizeT GetRealSizeBySameSize(H264SizeT sameSize, ImageModeInfoBase info, StreamFlagT streamFlag)
        {
            object obj = Instance.GetImageRatioParam(info, streamFlag);
            // The ratio parameter is built by the subclass from info and the stream flag, then
            // turned into the target ratio.
            ImageRatioT aspectRatio = GetTargetImageRatio(obj);
            if (IsSameRatio(sameSize, aspectRatio))
            {
                return sameSize;
            }

            ImageSizeData data = GetImageSizeDataBySize(sameSize);
            return GetImageSizeDataByWidthAndRatio(data.RealWidth, aspectRatio).H264Size;
        }

        /// <summary>
        /// Returns the highest Stream1 frame rate allowed for the current mode, encode type and the
        /// JPEG stream limits.
        /// </summary>
        public KeyValuePair<int, EnumAttribute> GetMaxFrameRateByFpsForImageAdjust()
        {
            var imgMode = this.GetCurrentImageModeInfo();
            // The encode type must be set, as .Value below throws when the parameter read returns
            // null.
            EncodeTypeT? encodeType = CgiParamMgr.GetValueByType<EncodeTypeT>(CgiReqT.ENCODE_TYPE);
            CgiParamMgr.GetValueByType<H264NRFrameRateT>(CgiReqT.H264NRFRAMERATE);
            H264SizeT? size1 = CgiParamMgr.GetValueByType<H264SizeT>(JpegStreamMgr.Instance.GetLimitFpsByLimitSize1());
            H264SizeT? size2 = CgiParamMgr.GetValueByType<H264SizeT>(JpegStreamMgr.Instance.GetLimitFpsByLimitSize2());

            var dic1 = this.GetFrameRateByFps(imgMode, StreamFlagT.Stream1, encodeType.Value, JpegStreamMgr.Instance.GetMaxFpsByRules(imgMode, StreamFlagT.Stream1, size1, size2));

            // Entries are ranked by numeric value; an empty dictionary yields a default pair with
            // key 0 and a null value.
            var itemMax = dic1.OrderByDescending(x => x.Value.Value.ToDoubleValue()).FirstOrDefault();
            return itemMax;
        }

        /// <summary>
        /// Unrotated resolution of the standard size for the current camera.
        /// </summary>
        public Point GetStandardPointByCamera()
        {
            return GetImageSizeDataBySize(GetStandardH264Size(null)).H264SizePoint;
        }

        /// <summary>
        /// Returns overall, mode and rotation support for an AI app; ids without a check give three
        /// false values.
        /// </summary>
        public (bool, bool, bool) IsExtAppSupportByImgModeAndRotation(FunctionIDT funcId, ImageModeInfoBase info, ImageRotationT? imageRotation)
        {
            bool resule = false;
            bool isInfoSupport = false;
            bool isRotateSupport = false;
            // The id is converted with ToRelayCameraNo1 before lookup, so the dictionary keys must
            // match the converted form.
            var capFunId = funcId.ToRelayCameraNo1();
            if (this.ExtAppSupportFuncDic != null && this.ExtAppSupportFuncDic.ContainsKey(capFunId))
            {
                var value = this.ExtAppSupportFuncDic[capFunId].Invoke(info, imageRotation);
                isInfoSupport = value.Item1;
                isRotateSupport = value.Item2;
                // Overall support needs both the mode check and the rotation check to pass.
                resule = isInfoSupport & isRotateSupport;
            }

            return (resule, isInfoSupport, isRotateSupport);
        }

        /// <summary>
        /// Subclass works out the message shown when the image mode changes and returns both mode
        /// names as text.
        /// </summary>
        public abstract Nullable<int> GetMessageIdByImageModeChanged(Dictionary<string, string> dic, out string currentImageModeStr, out string modifyImageModeStr);

        /// <summary>
        /// True when either subclass hook says so; both hooks return false unless overridden.
        /// </summary>
        public bool IsPanoramaOrQuadMode()
        {
            return this.IsPanoramaMode() || this.IsQuadMode();
        }

        /// <summary>
        /// True unless the request is a size request that needs a ratio check and a size index is
        /// given; then the index, cast to H264SizeT, must have the current mode's ratio.
        /// </summary>
        public bool IsH264SizeEqualsByCgiReq(CgiReqT cgiReq, int? sizeIndex)
        {
            bool result = true;
            ImageRatioT? ratio = this.IsNeedCheckedRatio(cgiReq);
            if (ratio != null && sizeIndex.HasValue)
            {
                result = this.IsSameRatio((H264SizeT)sizeIndex.Value, ratio.Value);
            }

            return result;
        }

        /// <summary>
        /// Returns null with NoMsg when no target is given or the target equals the current key;
        /// otherwise resolves both keys to modes and lets the subclass build the list and message.
        /// </summary>
        public List<int> GetImageModeChangedLanIdList(object currentKey, object targetKey, out ImageModeChangedMsgT imageModeChangedMsg, CameraTypeT? cameraType = null)
        {
            imageModeChangedMsg = ImageModeChangedMsgT.NoMsg;
            if (targetKey == null || targetKey.Equals(currentKey))
            {
                return null;
            }

            ImageModeInfoBase currentInfo = GetTargetImageModeInfo(currentKey);
            ImageModeInfoBase targetInfo = GetTargetImageModeInfo(targetKey);
            return GetImageModeChangedLanIdList(currentInfo, targetInfo, ref imageModeChangedMsg, cameraType);
        }

        /// <summary>
        /// 获取当前图像设定模式
        /// </summary>
        /// <returns></returns>
        public abstract ImageModeInfoBase GetCurrentImageModeInfo();

        /// <summary>
        /// Subclass getters for the parts of the current image mode.
        /// </summary>
        public abstract ImageModeT GetCurrentImageMode();
        public abstract ImagePatternT GetCurrentImagePattern();
        public abstract ImageRatioT GetCurrentImageModeRatio(object obj = null);
        public abstract ImageFpsT GetCurrentImageModeFps();
        public abstract ImageSelectT GetCurrentImageModeSelect();

        #region TargetImageModeInfoInfo
        /// <summary>
        /// Subclass resolves a mode key or parameter object to its image mode.
        /// </summary>
        public abstract ImageModeInfoBase GetTargetImageModeInfo(object obj);
        /// <summary>
        /// Compares the ratio recorded for the size in the size table with targetRatio.
        /// </summary>
        public bool IsSameRatio(H264SizeT size, ImageRatioT targetRatio)
        {
            return GetImageRatioByH264Size(size) == targetRatio;
        }
        public abstract bool IsLanIdExists(int ids);
        /// <summary>
        /// The subclass builds the object given to GetTargetImageRatio from info and extra
        /// parameters such as a stream flag.
        /// </summary>
        public abstract object GetImageRatioParam(ImageModeInfoBase info, params object[] paramsObj);
        public abstract ImageRatioT GetTargetImageRatio(object obj);
        public abstract ImageFpsT GetTargetImageFps(object obj);
        public abstract ImageSelectT GetTargetImageSelect(object obj);
        /// <summary>
        /// Drives the default orientation of every resolution point in this class.
        /// </summary>
        public abstract bool IsHorizontal();
        /// <summary>
        /// Fallback size used whenever a width or ratio lookup finds nothing.
        /// </summary>
        public abstract H264SizeT GetStandardH264Size(object obj = null);
        #endregion
        /// <summary>
        /// Image mode values with their attributes, including LanId for GetImageModeLanguage.
        /// </summary>
        public abstract Dictionary<int, EnumAttribute> GetImageModeEnumDic();
        public abstract ImageRotationT? GetImageRotation();
        public abstract H264SizeT? GetNotSupportRatio1_1();
        public abstract int GetStillImageWidth();
        /// <summary>
        /// Builds the language id list and sets the message for a change from oldInfo to newInfo.
        /// </summary>
        public abstract List<int> GetImageModeChangedLanIdList(ImageModeInfoBase oldInfo, ImageModeInfoBase newInfo, ref ImageModeChangedMsgT imageModeChangedMsg, CameraTypeT? cameraType);

        /// <summary>
        /// Default for cameras without panorama modes; overridden where needed.
        /// </summary>
        public virtual bool IsPanoramaMode()
        {
            return false;
        }

        public virtual bool IsQuadMode()
        {
            return false;
        }

        /// <summary>
        /// Default notification FPS is 0 for any mode.
        /// </summary>
        public virtual double GetImageModeNotificationFps(ImageModeT imageMode)
        {
            return 0;
        }

        /// <summary>
        /// True only when cgiReq is one of the four H264 requests and its current value is On;
        /// other requests and a null value give false.
        /// </summary>
        public virtual bool IsAtLeastOneH264EqualsOn(CgiReqT cgiReq)
        {
            switch (cgiReq)
            {
                case CgiReqT.H264:
                case CgiReqT.H264_2:
                case CgiReqT.H264_3:
                case CgiReqT.H264_4:
                    EnableT? enable = CgiParamMgr.GetValueByType<EnableT>(cgiReq);
                    return enable == EnableT.On;
                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// The defaults below return false unless a subclass overrides them.
        /// </summary>
        public virtual bool IsImageModeEquals2688(ImageModeT? imageMode = null)
        {
            return false;
        }

        public virtual bool IsAI360DegreeImagePatternEquals4Stream(ImagePatternT? imagePattern = null)
        {
            return false;
        }

        /// <summary>
        /// Each app check returns whether the image mode and the rotation support the app;
        /// IsExtAppSupportByImgModeAndRotation calls them through ExtAppSupportFuncDic.
        /// </summary>
        public abstract (bool, bool) IsAiVmdAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsAi360DegreePrivacyGuard(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsAiPrivacyGuardAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsFaceBestshotAppAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsHumanBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsVehicleBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsMaskNotWornDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsCongestionDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsAI360DegreeAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsAIStatusChangeDetAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsAIOnsiteLearnAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract (bool, bool) IsNumberCatchAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        // <summary>
        //  AI Processing Relay Infomation Support
        // </summary>
        public abstract (bool, bool) IsAIProcessingRelayAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract bool IsAutoTrackCooperationSupport();

        /// <summary>
        /// Builds the app check table; the delegates bind to this object, so they call the subclass
        /// overrides of the abstract checks.
        /// </summary>
        public ImageModeInfoMgrBase()
        {
            this.ExtAppSupportFuncDic = new Dictionary<FunctionIDT, Func<ImageModeInfoBase, ImageRotationT?, (bool, bool)>>
            {
                { FunctionIDT.AiVmdApp_XAE200, IsAiVmdAppSupport },
                { FunctionIDT.AiPrivacyGuard_XAE201, IsAiPrivacyGuardAppSupport },
                { FunctionIDT.Ai360DegreePrivacyGuard_XAE301, IsAi360DegreePrivacyGuard },
                { FunctionIDT.FaceBestshotApp_XAE204, IsFaceBestshotAppAppSupport },
                { FunctionIDT.FaceBestShotOptionApp_SAEASF, IsFaceBestshotAppAppSupport },
                { FunctionIDT.HumanBestshotApp_XAE205, IsHumanBestshotAppSupport },
                { FunctionIDT.VehicleBestshotApp_XAE206, IsVehicleBestshotAppSupport },
                { FunctionIDT.MaskNotWornDetection_XAE203, IsMaskNotWornDetectionAppSupport },
                { FunctionIDT.CongestionDetection_XAE207, IsCongestionDetectionAppSupport },
                { FunctionIDT.AI360DegreeApp_XAE300, IsAI360DegreeAppSupport },
                { FunctionIDT.AiStatusChangeDetApp_XAE400, IsAIStatusChangeDetAppSupport },
                { FunctionIDT.AiOnsiteLearn_XAE500, IsAIOnsiteLearnAppSupport },
                { FunctionIDT.NumCatchApp_XAE202, IsNumberCatchAppSupport },
                { FunctionIDT.AiProcessingRelay, IsAIProcessingRelayAppSupport },
            };
        }

        /// <summary>
        /// Default returns null; subclasses that collapse privacy card sizes override it.
        /// </summary>
        public virtual List<H264SizeT> GetPrivacyCardCollapsed(ImageModeInfoBase info, H264SizeT selectPrivacyCardSize) { return null; }

        /// <summary>
        /// Default leaves the capability list unchanged.
        /// </summary>
        public virtual void Remove2560When9MWall1Ptz(ImageModeInfoBase info, bool isStreamOrJpegAnd9M, List<string> capabilityList)
        {

        }

        /// <summary>
        /// Default leaves the capability list unchanged.
        /// </summary>
        public virtual void Remove1280WhenMultiPTZ_Multi_4_3(ImageModeInfoBase info, bool stream1MultiPtz_Multi, List<string> capabilityList)
        {

        }

        /// <summary>
        /// Default offers no JPEG 2 sizes.
        /// </summary>
        public virtual List<string> MakeJpeg2CapabilityList(ImageModeInfoBase info, bool isFix640)
        {
            return new List<string>();
        }

        /// <summary>
        /// Default never collapses these settings.
        /// </summary>
        public virtual bool IsSmartCodingAndAutoViqsCollapsedByInfoAndStreamFlag(object selectedImageMode, StreamFlagT stream)
        {
            return false;
        }

        /// <summary>
        /// Returns the current mode's ratio for the live and H264 size requests and null for any
        /// other request.
        /// </summary>
        private ImageRatioT? IsNeedCheckedRatio(CgiReqT cgiReq)
        {
            ImageRatioT? ratio = null;
            switch (cgiReq)
            {
                case CgiReqT.LIVESIZE:
                    ratio = this.GetCurrentImageModeRatio(cgiReq);
                    break;
                case CgiReqT.H264SIZE:
                case CgiReqT.H264SIZE_2:
                case CgiReqT.H264SIZE_3:
                case CgiReqT.H264SIZE_4:
                case CgiReqT.LIVESIZE2:                    
                    ratio = this.GetCurrentImageModeRatio(cgiReq);
                    break;
                default:
                    break;
            }

            return ratio;
        }

        /// <summary>
        /// Lists the keys of known modes whose text form appears in the camera's image mode
        /// capability; a missing capability or a failure gives an empty or partial list, with the
        /// failure logged.
        /// </summary>
        public List<int> GetImageModeList()
        {
            List<int> result = new List<int>();
            try
            {
                List<string> imageModeList = CameraCapabilityInfo.Instance.GetCameraCapability("video_server.image.mode", CapabilityT.CAPABILITY);
                if (imageModeList != null)
                {
                    foreach (var info in this.ImageModeList)
                    {
                        // Matching is by exact string, so a mode whose GetImageModeInfoToStr
                        // differs from the camera text is left out.
                        if (imageModeList.Contains(info.GetImageModeInfoToStr()))
                        {
                            result.Add((int)info.GetImageModeKey());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return result;
        }

        /// <summary>
        /// Is SD Memory Card Enabled
        /// </summary>
        public bool IsSdMemoryCardEnabled(object selectedImageMode)
        {
            // SD memory card saving is offered only when the selected mode does not run at 50 or
            // 60 FPS.
            if (this.GetTargetImageModeInfo(selectedImageMode).IsFps50Or60())
            {
                return false;
            }

            return true;
        }
    }
}
