/*
 * Answers image-mode and stream-size questions for one camera. A single shared instance is picked
 * by camera type on first access, and it combines abstract per-camera queries that subclasses
 * implement with lookup tables built here. Size questions go through a lazily built list with one
 * ImageSizeData per H264SizeT value; when the image pattern is not horizontal, rotation is handled
 * by swapping X and Y. Frame-rate, JPEG refresh and SD-card interval choices are split per
 * ImageFpsT into two fixed families, and frame rates are then clipped to the camera's capability
 * range. Extension-app support checks go through a delegate table that the constructor binds to
 * the subclass overrides.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// Subclasses give the camera-specific answers through the abstract members. Every cache below
    /// belongs to the instance, and the Instance property keeps only one instance for the process.
    /// </summary>
    public abstract class ImageModeInfoMgrBase
    {
        /// <summary>
        /// Filled on the first read of Instance and never reset, so a camera change after that
        /// point does not pick a different subclass.
        /// </summary>
        private static ImageModeInfoMgrBase m_Instance = null;
        /// <summary>
        /// Lazily built tables that map each supported ImageFpsT to the option values allowed at
        /// that fps. Read them through the matching private properties, never directly, because the
        /// fields stay null until first use.
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> m_ImageFpsFrameRateDic;
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> m_JpegRefreshIntervalDic;
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> m_SdCardIntervalDic;
        private Dictionary<ImageRatioT, System.ComponentModel.DescriptionAttribute> m_RatioDescription;
        private Dictionary<ImageSelectT, System.ComponentModel.DescriptionAttribute> m_SelectDescription;
        private Dictionary<ImageFpsT, System.ComponentModel.DescriptionAttribute> m_FpsDescription;
        private List<ImageModeChangedMsgAttribute> m_ImageModeChangedMsgList;
        /// <summary>
        /// Built once from every H264SizeT value on first read of ImageSizeDataList; all size,
        /// ratio and resolution lookups below search this list.
        /// </summary>
        private List<ImageSizeData> m_ImageSizeDataList = null;

        #region Property

        /// <summary>
        /// ImageMode單格Info(多格攝影機在用)
        /// </summary>
        public abstract ImageModeInfoBase GetCurrentImageModeInfo();

        /// <summary>
        /// 目前的ImageMode
        /// </summary>
        public abstract ImageModeT GetCurrentImageMode();

        /// <summary>
        /// 目前的ImagePattern
        /// </summary>
        public abstract ImagePatternT GetCurrentImagePattern();

        /// <summary>
        /// 目前的Ratio
        /// </summary>
        /// <param name="obj">ImageMode單格多格的key，或Cgi</param>
        public abstract ImageRatioT GetCurrentImageModeRatio(object obj = null);

        /// <summary>
        /// 目前的ImageFps
        /// </summary>
        public abstract ImageFpsT GetCurrentImageModeFps();

        /// <summary>
        /// 目前的Select
        /// </summary>
        public abstract ImageSelectT GetCurrentImageModeSelect();
        #endregion

        #region GetImageModeInfo
        /// <summary>
        /// 目標的ImageMode單格/Next多格Info
        /// </summary>
        public abstract ImageModeInfoBase GetTargetImageModeInfo(object obj);

        /// <summary>
        /// 目標的Ratio
        /// </summary>
        public abstract ImageRatioT GetTargetImageRatio(object obj);

        /// <summary>
        /// 目標的ImageFps
        /// </summary>
        public abstract ImageFpsT GetTargetImageFps(object obj);

        /// <summary>
        /// 目標的ImageSelect
        /// </summary>
        public abstract ImageSelectT GetTargetImageSelect(object obj);
        #endregion

        #region get from camera info

        /// <summary>
        /// 目前ImagePattern是否橫長
        /// </summary>
        /// <returns></returns>
        public abstract bool IsHorizontal();

        /// <summary>
        /// 取得標準H264Size
        /// </summary>
        public abstract H264SizeT GetStandardH264Size(object obj);

        /// <summary>
        /// EnumAttribute by camera info
        /// </summary>
        public abstract Dictionary<int, EnumAttribute> GetImageModeEnumDic();

        /// <summary>
        /// 取得Image_pattern判斷是否有做Rotate
        /// </summary>
        /// <returns></returns>
        public abstract ImageRotationT? GetImageRotation();
        
        /// <summary>
        /// 不支援Ratio1:1Size
        /// </summary>
        /// <returns></returns>
        public abstract H264SizeT? GetNotSupportRatio1_1();

        /// <summary>
        /// 取得靜態影像寬度
        /// </summary>
        public abstract int GetStillImageWidth();
        #endregion

        #region get standard point

        /// <summary>
        /// 依Ratio取得最大解析度
        /// </summary>
        public Point GetMaxResolutionByRatio(bool isGuidance = false, ImageRatioT? ratio = null, bool? isImageRotate90And270 = null)
        {
            // Stays null if any step below throws, which sends the method to the camera's standard
            // point at the end.
            Point? retPoint = null;

            try
            {
                // The MAC address is the key for the capability lookup, which returns the size
                // strings this camera supports.
                string mac = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
                // If the caller gives no rotation, the current image pattern decides it: a pattern
                // that is not horizontal counts as rotated 90 or 270 degrees.
                if (!isImageRotate90And270.HasValue)
                {
                    isImageRotate90And270 = !this.IsHorizontal();
                }
                if (!ratio.HasValue)
                {
                    // If no ratio is given, the current image mode's ratio is used; a null
                    // argument asks for the single-view ratio.
                    ratio = this.GetCurrentImageModeRatio(null);
                }

                List<string> allImageSize = CameraCapabilityInfo.Instance.GetAllImageSize(mac);
                // Guidance mode edits the supported-size list in place before the search, so the
                // search sees the guidance sizes instead.
                this.MakeGuidanceSizeList(isGuidance, allImageSize);

                // Among sizes with the wanted ratio, the list is sorted by width, then height,
                // both descending, and the first one the camera supports wins. For example, if the
                // camera lists sizes of widths 1920 and 1280 in this ratio, the 1920-wide one is
                // chosen.
                ImageSizeData maxSizeData = this.ImageSizeDataList
                    .FindAll(d => d.ImageRatio == ratio.Value)
                    .OrderByDescending(p => p.RealWidth)
                    .ThenByDescending(p => p.RealHeight)
                    .FirstOrDefault(p => allImageSize.Contains(p.H264SizeStr));

                // For a rotated image the width and height are swapped, so the point describes the
                // picture as the user sees it.
                if (isImageRotate90And270 == true)
                {
                    retPoint = new Point(maxSizeData.RealHeight, maxSizeData.RealWidth);
                }
                else
                {
                    retPoint = new Point(maxSizeData.RealWidth, maxSizeData.RealHeight);
                }
            }
            catch (Exception ex)
            {
                // Any failure is only logged, so callers always get a point back.
                LogHelper.WriteLog(ex);
            }

            if (!retPoint.HasValue)
            {
                // Fallback when the search failed: the standard resolution for the camera, without
                // any rotation swap.
                return this.GetStandardPointByCamera();
            }
            return retPoint.Value;
        }

        /// <summary>
        /// 取得標準解析度Point
        /// </summary>
        public Point GetStandardPoint(object obj = null, bool? isImageRotate90And270 = null)
        {
            // The subclass picks the standard size for the given mode key; rotation is then
            // applied the same way as in GetResolutionPointByH264Size.
            H264SizeT size = this.GetStandardH264Size(obj);
            return this.GetResolutionPointByH264Size(size, isImageRotate90And270);
        }

        /// <summary>
        /// 依H264Size取得Ratio
        /// </summary>
        public ImageRatioT GetImageRatioByH264Size(H264SizeT size)
        {
            // A size missing from the list still yields a ratio, because GetImageSizeDataBySize
            // builds a fresh ImageSizeData for it.
            return this.GetImageSizeDataBySize(size).ImageRatio;
        }

        /// <summary>
        /// 依寬度與Ratio取得高度
        /// </summary>
        public double GetImageHeightByWidth(int width, ImageRatioT ratio)
        {
            // The width must match RealWidth exactly, together with the ratio; otherwise the
            // height comes from the camera's standard size, not from the width given.
            return this.GetImageSizeDataByWidthAndRatio(width, ratio).RealHeight;
        }

        /// <summary>
        /// 依寬度與Ratio取得H264Size
        /// </summary>
        public H264SizeT GetH264SizeByWidth(int width, ImageRatioT ratio)
        {
            // Same lookup as GetImageHeightByWidth, with the same fallback to the standard size
            // when width and ratio don't match.
            return this.GetImageSizeDataByWidthAndRatio(width, ratio).H264Size;
        }

        /// <summary>
        /// 依H264Size取得解析度字串
        /// </summary>
        public string GetResolutionStrByH264Size(H264SizeT size)
        {
            return this.GetImageSizeDataBySize(size).H264SizeStr;
        }

        /// <summary>
        /// 依H264Size取得解析度Point
        /// </summary>
        public Point GetResolutionPointByH264Size(H264SizeT size, bool? isImageRotate90And270 = null)
        {
            // As in GetMaxResolutionByRatio, a missing rotation flag is derived from the current
            // pattern.
            if (!isImageRotate90And270.HasValue)
            {
                isImageRotate90And270 = !this.IsHorizontal();
            }

            Point point = this.GetImageSizeDataBySize(size).H264SizePoint;
            if (isImageRotate90And270.Value)
            {
                // A rotated view swaps the axes; for example, a 1920 by 1080 point becomes 1080 by
                // 1920.
                point = new Point(point.Y, point.X);
            }
            return point;
        }
        #endregion

        /// <summary>
        /// 根據目前的ImageMode,取得targetImageMode經過變更會有的Msg
        /// </summary>
        public abstract List<int> GetImageModeChangedLanIdList(ImageModeInfoBase oldInfo, ImageModeInfoBase newInfo, ref ImageModeChangedMsgT imageModeChangedMsg);

        /// <summary>
        /// These per-app checks are normally reached through IsExtAppSupportByImgModeAndRotation,
        /// which looks them up in ExtAppSupportFuncDic by FunctionIDT.
        /// </summary>
        public abstract bool IsAiVmdAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);
        public abstract bool IsAiPrivacyGuardAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);
        public abstract bool IsFaceBestshotAppAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        public abstract bool IsHumanBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);
        public abstract bool IsVehicleBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);
        public abstract bool IsMaskNotWornDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);
        public abstract bool IsCongestionDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);
        public abstract bool IsAI360DegreeAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate);

        /// <summary>
        /// The constructor runs before any subclass constructor body, but the delegates only bind
        /// methods, so the subclass overrides are what gets invoked later.
        /// </summary>
        public ImageModeInfoMgrBase()
        {
            // Each entry binds to this instance's override through virtual dispatch.
            // FaceBestShotOptionApp reuses the face best-shot check, and any FunctionIDT not
            // listed here is reported as unsupported.
            this.ExtAppSupportFuncDic = new Dictionary<FunctionIDT, Func<ImageModeInfoBase, ImageRotationT?, bool>>
            {
                { FunctionIDT.AiVmdApp, this.IsAiVmdAppSupport },
                { FunctionIDT.AiPrivacyGuard, this.IsAiPrivacyGuardAppSupport },
                { FunctionIDT.FaceBestshotApp, this.IsFaceBestshotAppAppSupport },
                { FunctionIDT.FaceBestShotOptionApp, this.IsFaceBestshotAppAppSupport },
                { FunctionIDT.HumanBestshotApp, this.IsHumanBestshotAppSupport },
                { FunctionIDT.VehicleBestshotApp, this.IsVehicleBestshotAppSupport },
                { FunctionIDT.MaskNotWornDetection, this.IsMaskNotWornDetectionAppSupport },
                { FunctionIDT.CongestionDetection, this.IsCongestionDetectionAppSupport },
                { FunctionIDT.AI360DegreeApp, this.IsAI360DegreeAppSupport },
            };
        }

        #region Methods

        #region Static
        /// <summary>
        /// 創造ImageModeInfoMgr
        /// </summary>
        private static ImageModeInfoMgrBase CreateImageModeInfoMgr()
        {
            // The camera model info at the moment of first access decides the subclass; the
            // 360-degree test comes first, so a camera that also counts as multi gets the
            // 360-degree manager.
            CameraInfoModel cameraInfo = CameraInfoModelMgr.Instance.GetCameraModelInfo();
            if (cameraInfo.IsAI360DegreeCamera())
            {
                return new ImageModeInfoMgr_360Degree();
            }
            else if (cameraInfo.IsNextMultiCamera())
            {
                return new ImageModeInfoMgr_Common_Multi();
            }
            else
            {
                return new ImageModeInfoMgr_Common();
            }
        }

        /// <summary>
        /// 依m_ImageSizeDataList取得size H264Size相等的ImageSizeData
        /// </summary>
        public ImageSizeData GetImageSizeDataBySize(H264SizeT size)
        {
            // Returns the first entry whose H264Size matches.
            if (this.ImageSizeDataList.Any(d => d.H264Size == size))
            {
                return this.ImageSizeDataList.FirstOrDefault(d => d.H264Size == size);
            }
            else
            {
                // For a value with no entry in the list, a new ImageSizeData is built from the
                // size alone; it is not added to the list.
                return new ImageSizeData(size);
            }
        }

        /// <summary>
        /// 依m_ImageSizeDataList取得width RealWidth相等的ImageSizeData
        /// </summary>
        private ImageSizeData GetImageSizeDataByWidthAndRatio(double width, ImageRatioT ratio)
        {
            // Width is compared with exact double equality against RealWidth, so only a width that
            // exactly equals a listed RealWidth, with the same ratio, matches.
            if (this.ImageSizeDataList.Any(d => d.RealWidth == width && d.ImageRatio == ratio))
            {
                return this.ImageSizeDataList.FirstOrDefault(d => d.RealWidth == width && d.ImageRatio == ratio);
            }
            else
            {
                // The fallback ignores both width and ratio and returns the camera's standard
                // size, so callers get a valid size instead of null.
                return new ImageSizeData(this.GetStandardH264Size(null));
            }
        }

        /// <summary>
        /// 製作可以引導圖解析度的List
        /// </summary>
        private void MakeGuidanceSizeList(bool isGuidance, List<string> allImageSize)
        {
            // Without guidance the list is left unchanged.
            if (isGuidance)
            {
                // These two sizes are taken out of the guidance choices; Remove drops only the
                // first matching string and does nothing if the string is absent.
                allImageSize.Remove(new ImageSizeData(H264SizeT.H264Size_3072x1728).H264SizeStr);
                allImageSize.Remove(new ImageSizeData(H264SizeT.H264Size_3072x2304).H264SizeStr);

                // The 1920x1080 and 2048x1536 pair is added only when 1920x1080 is missing, so
                // neither string is added twice by this step.
                ImageSizeData preSize_1920x1080 = new ImageSizeData(H264SizeT.H264Size_1920x1080);
                if (!allImageSize.Contains(preSize_1920x1080.H264SizeStr))
                {
                    allImageSize.Add(preSize_1920x1080.H264SizeStr);
                    allImageSize.Add(new ImageSizeData(H264SizeT.H264Size_2048x1536).H264SizeStr);
                }
            }
        }

        #endregion

        #region GetDescriptionByInfo
        /// <summary>
        /// 依ImageModeInfoBase取得Description
        /// </summary>
        public virtual string GetDescriptionByInfo(ImageModeInfoBase info, Type type, object obj = null)
        {
            string retStr = string.Empty;

            // The type argument picks the field whose description is wanted; for any other type
            // the result stays an empty string.
            if (type.Equals(typeof(ImageRatioT)))
            {
                // Ratio lookup passes a dictionary keyed by runtime type to GetTargetImageRatio,
                // so the subclass can find both the mode info and any extra object, such as a Cgi,
                // by type.
                Dictionary<Type, object> ratioInfos = new Dictionary<Type, object>()
                {
                    { info.GetType(), info }
                };
                // The extra object is added only when its type differs from the info's type, so
                // Add never throws for a duplicate key and the info always takes priority.
                if(obj != null && !ratioInfos.ContainsKey(obj.GetType()))
                {
                    ratioInfos.Add(obj.GetType(), obj);
                }
                ImageRatioT ratio = this.GetTargetImageRatio(ratioInfos);
                // A ratio with no Description attribute leaves the result empty rather than
                // throwing.
                if (this.RatioDescription.ContainsKey(ratio))
                {
                    retStr = this.RatioDescription[ratio].Description;
                }
            }
            else if (type.Equals(typeof(ImageSelectT)))
            { 
                // Select and fps descriptions come straight from the info's own fields, unlike the
                // ratio, which the subclass works out.
                if (this.SelectDescription.ContainsKey(info.ImageSelect))
                {
                    retStr = this.SelectDescription[info.ImageSelect].Description;
                }
            }
            else if (type.Equals(typeof(ImageFpsT)))
            {
                if (this.FpsDescription.ContainsKey(info.ImageFps))
                {
                    retStr = this.FpsDescription[info.ImageFps].Description;
                }
            }

            return retStr;
        }
        #endregion

        /// <summary>
        /// 是否為Panorama Mode
        /// </summary>
        public virtual bool IsPanoramaMode()
        {
            // Base cameras have neither panorama nor quad mode; subclasses override these to
            // change IsPanoramaOrQuadMode.
            return false;
        }

        /// <summary>
        /// 是否為Quad Mode
        /// </summary>
        public virtual bool IsQuadMode()
        {
            return false;
        }

        /// <summary>
        /// 取得ImageMode的通知Fps
        /// </summary>
        public virtual double GetImageModeNotificationFps(ImageModeT imageMode)
        {
            // Zero is the base answer for every mode; only subclasses return a real notification
            // fps.
            return 0;
        }

        /// <summary>
        /// 取得H264_1~H264_4中是否有On的
        /// </summary>
        public virtual bool IsAtLeastOneH264EqualsOn(string mac, CgiReqT cgiReq)
        {
            // Only the four H264 stream requests are checked; any other request answers false
            // without reading camera data.
            switch (cgiReq)
            {
                case CgiReqT.H264:
                case CgiReqT.H264_2:
                case CgiReqT.H264_3:
                case CgiReqT.H264_4:
                    // Reads the stored enable state for that stream from the cached camera data; a
                    // missing value gives null and therefore false.
                    EnableT? isH264On = Data.CameraInfo.Instance.GetCameraDataByCgiReq<EnableT>(mac, cgiReq);
                    return isH264On == EnableT.On && isH264On != null;

                default:
                    return false;
            }
        }


        /// <summary>
        /// 判斷目前要不要顯示不同Ratio還要比較的群組
        /// </summary>
        private ImageRatioT? IsNeedCheckedRatio(CgiReqT cgiReq)
        {
            // Null means the request needs no ratio check, and IsH264SizeEqualsByCgiReq then
            // treats any size as acceptable.
            ImageRatioT? ratio = null;

            switch (cgiReq)
            {
                case CgiReqT.LIVESIZE:
                case CgiReqT.LIVESIZE2:
                case CgiReqT.H264SIZE:
                case CgiReqT.H264SIZE_2:
                case CgiReqT.H264SIZE_3:
                case CgiReqT.H264SIZE_4:
                    // Size requests compare against the current ratio for that request, since the
                    // request itself is passed as the key to the subclass.
                    ratio = this.GetCurrentImageModeRatio(cgiReq);
                    break;

                default:
                    break;
            }

            return ratio;
        }

        #region FrameRate
        /// <summary>
        /// 依目前的image_fps去找出可以呈現的FrameRate值
        /// </summary>
        /// <param name="info">傳進目前ImageModeInfoBase</param>
        /// <param name="flag">傳進1=Jpeg 2=H264或其他沒用到的，用以判斷要去Jpeg還H264的frameRate</param>
        public Dictionary<int, EnumAttribute> GetFrameRateByFps(ImageModeInfoBase info, StreamFlagT flag, EncodeTypeT encodeType, double? maxValue)
        {
            // Stream1 takes JPEG refresh intervals and every other flag takes H264 frame rates.
            // info.ImageFps must be one of the six fps keys, or the dictionary indexer throws
            // KeyNotFoundException.
            Dictionary<int, EnumAttribute> allFrameRateDic = flag == StreamFlagT.Stream1 ? this.JpegRefreshIntervalDic[info.ImageFps] : this.ImageFpsFrameRateDic[info.ImageFps];
            var mac = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
            // Lower and upper bounds come from the camera capability range for this stream, encode
            // type and mode; the last argument picks the maximum instead of the minimum.
            var capMin = CameraCapabilityInfo.Instance.GetFrameRateRange(mac, flag, encodeType, info, false).ToDoubleValue(true);
            // The upper bound is the lower of the capability max and maxValue. For example, a
            // capability max of 30 with maxValue 15 gives 15, and a null maxValue leaves 30.
            var capMax = Math.Min(CameraCapabilityInfo.Instance.GetFrameRateRange(mac, flag, encodeType, info, true).ToDoubleValue(true), maxValue ?? double.MaxValue);
            var output = new Dictionary<int, EnumAttribute>();
            // Entries are kept when their numeric value lies in the closed range; with bounds 1
            // and 15, the rates 1, 3, 5, 7.5, 10, 12 and 15 stay and 20, 30 and 60 drop. A new
            // dictionary is built, so the cached shared tables are never changed.
            foreach(var kvp in allFrameRateDic)
            {
                var zRate = kvp.Value.Value.ToDoubleValue(true);
                if(capMin <= zRate && zRate <= capMax)
                {
                    output.Add(kvp.Key, kvp.Value);
                }
            }

            return output;
        }
        #endregion

        /// <summary>
        /// 依目前的image_fps去找出可以呈現的SdCardInterval值
        /// </summary>
        public Dictionary<int, EnumAttribute> GetSdCardIntervalDicByFps(ImageFpsT fps)
        {
            Dictionary<int, EnumAttribute> intervalDic;
            // A copy is returned, so callers may edit it without touching the cached table. An fps
            // with no table gives an empty dictionary, not null.
            if (this.SdCardIntervalDic.ContainsKey(fps))
            {
                intervalDic = new Dictionary<int, EnumAttribute>(this.SdCardIntervalDic[fps]);
            }
            else
            {
                intervalDic = new Dictionary<int, EnumAttribute>();
            }
            return intervalDic;
        }

        /// <summary>
        /// 依ImageMode取得ImageModeInfo，找不到則取第一個
        /// </summary>
        public ImageModeInfoBase GetImageModeInfoByMode(object obj)
        {
            ImageModeInfoBase retInfo = null;

            // ImageModeList must be assigned before this call. The first entry whose IsEquals
            // accepts obj is returned.
            if (this.ImageModeList.Exists(model => model.IsEquals(obj)))
            {
                retInfo = this.ImageModeList.FirstOrDefault(model => model.IsEquals(obj));
            }
            else
            {
                // Unknown keys fall back to the first mode; an empty list gives null.
                retInfo = this.ImageModeList.FirstOrDefault();
            }

            return retInfo;
        }


        #region Instance
        /// <summary>
        /// Instance
        /// </summary>
        public static ImageModeInfoMgrBase Instance
        {
            get
            {
                // Creation is lazy. The subclass depends on the camera model info available when
                // Instance is first read.
                if (m_Instance == null)
                {
                    m_Instance = CreateImageModeInfoMgr();
                }
                return m_Instance;
            }
        }
        #endregion

        #region ImageFpsFrameRateDic
        /// <summary>
        /// ImageFpsFrameRateDic
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> ImageFpsFrameRateDic
        {
            get
            {
                if (m_ImageFpsFrameRateDic == null)
                {
                    // Built once per instance and shared by every later call.
                    m_ImageFpsFrameRateDic = this.InitImageFpsFrameRateDic();
                }
                return m_ImageFpsFrameRateDic;
            }
        }

        /// <summary>
        /// 依目前的image_fps去篩掉不用的frameRate值
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> InitImageFpsFrameRateDic()
        {
            Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> allDic = new Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>>();

            // The fps families: 12.5, 25 and 50 fps allow one set of NR frame rates, and 15, 30
            // and 60 fps allow the other. Rates such as 1 and 20 appear in both.
            List<H264NRFrameRateT> fpsFor_12_25 = new List<H264NRFrameRateT>() { 
                H264NRFrameRateT.H264NRFrameRate_1 ,
                H264NRFrameRateT.H264NRFrameRate_3point1, 
                H264NRFrameRateT.H264NRFrameRate_4point2,
                H264NRFrameRateT.H264NRFrameRate_6point25,
                H264NRFrameRateT.H264NRFrameRate_8point3,
                H264NRFrameRateT.H264NRFrameRate_12point5,
                H264NRFrameRateT.H264NRFrameRate_20,
                H264NRFrameRateT.H264NRFrameRate_25,
                H264NRFrameRateT.H264NRFrameRate_50};

            List<H264NRFrameRateT> fpsFor_15_30 = new List<H264NRFrameRateT>() { 
                H264NRFrameRateT.H264NRFrameRate_1,
                H264NRFrameRateT.H264NRFrameRate_3 ,
                H264NRFrameRateT.H264NRFrameRate_5,
                H264NRFrameRateT.H264NRFrameRate_7point5,
                H264NRFrameRateT.H264NRFrameRate_10,
                H264NRFrameRateT.H264NRFrameRate_12,
                H264NRFrameRateT.H264NRFrameRate_15,
                H264NRFrameRateT.H264NRFrameRate_20,
                H264NRFrameRateT.H264NRFrameRate_30,
                H264NRFrameRateT.H264NRFrameRate_60};

            Dictionary<int, EnumAttribute> allFrameRateDic_12_25 = new Dictionary<int, EnumAttribute>();
            Dictionary<int, EnumAttribute> allFrameRateDic_15_30 = new Dictionary<int, EnumAttribute>();
            Dictionary<int, EnumAttribute> allDicFrameRate = CommonResource.GetEnumAttributeByType(typeof(H264NRFrameRateT));
            // Walking the full attribute dictionary keeps its order in the result; a rate in both
            // lists is added to both tables.
            foreach (KeyValuePair<int, EnumAttribute> kvp in allDicFrameRate)
            {
                H264NRFrameRateT frameRate = (H264NRFrameRateT)kvp.Key;

                if (fpsFor_12_25.Contains(frameRate))
                {
                    allFrameRateDic_12_25.Add(kvp.Key, kvp.Value);
                }

                if (fpsFor_15_30.Contains(frameRate))
                {
                    allFrameRateDic_15_30.Add(kvp.Key, kvp.Value);
                }
            }

            // The three fps values of each family share one dictionary instance, so a change to
            // one table would show up under all three keys.
            allDic.Add(ImageFpsT.Fps_12Point5, allFrameRateDic_12_25);
            allDic.Add(ImageFpsT.Fps_15, allFrameRateDic_15_30);
            allDic.Add(ImageFpsT.Fps_25, allFrameRateDic_12_25);
            allDic.Add(ImageFpsT.Fps_30, allFrameRateDic_15_30);
            allDic.Add(ImageFpsT.Fps_50, allFrameRateDic_12_25);
            allDic.Add(ImageFpsT.Fps_60, allFrameRateDic_15_30);

            return allDic;
        }
        #endregion

        #region JpegRefreshIntervalDic
        /// <summary>
        /// JpegRefreshIntervalDic
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> JpegRefreshIntervalDic
        {
            get
            {
                if (m_JpegRefreshIntervalDic == null)
                {
                    m_JpegRefreshIntervalDic = this.InitJpegRefreshInterval();
                }
                return m_JpegRefreshIntervalDic;
            }
        }

        /// <summary>
        /// 依目前的image_fps去篩掉不用的JpegRefreshInterval值
        /// 篩掉的部份，該值會自動跟著H264NRFRAMERATE走
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> InitJpegRefreshInterval()
        {
            // If an exception is thrown after the dictionary is allocated, it is logged and the
            // partly filled dictionary is returned.
            Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> allDic = null;

            try
            {
                allDic = new Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>>();

                List<LiveIntT> fpsFor_12_25 = new List<LiveIntT>() { 
                LiveIntT.LiveInt_0point08,
                LiveIntT.LiveInt_0point17,
                LiveIntT.LiveInt_0point28,
                LiveIntT.LiveInt_0point42,
                LiveIntT.LiveInt_1,
                LiveIntT.LiveInt_2point1,
                LiveIntT.LiveInt_3point1,
                LiveIntT.LiveInt_4point2,
                LiveIntT.LiveInt_5,
                LiveIntT.LiveInt_8point3,
                LiveIntT.LiveInt_12point5,
                LiveIntT.LiveInt_25};

                List<LiveIntT> fpsFor_15_30 = new List<LiveIntT>() { 
                LiveIntT.LiveInt_0point1,
                LiveIntT.LiveInt_0point2,
                LiveIntT.LiveInt_0point33,
                LiveIntT.LiveInt_0point5,
                LiveIntT.LiveInt_1,
                LiveIntT.LiveInt_2,
                LiveIntT.LiveInt_3,
                LiveIntT.LiveInt_5,
                LiveIntT.LiveInt_6,
                LiveIntT.LiveInt_10,
                LiveIntT.LiveInt_12,
                LiveIntT.LiveInt_15,
                LiveIntT.LiveInt_30};

                // Each fps gets its own filtered dictionary below, built fresh for each key,
                // unlike the shared instances in the frame-rate table.
                Dictionary<ImageFpsT, List<LiveIntT>> fpsNewDic = new Dictionary<ImageFpsT, List<LiveIntT>>()
                {
                    {ImageFpsT.Fps_12Point5,fpsFor_12_25},
                    {ImageFpsT.Fps_15,fpsFor_15_30},
                    {ImageFpsT.Fps_25,fpsFor_12_25},
                    {ImageFpsT.Fps_30,fpsFor_15_30},
                    {ImageFpsT.Fps_50,fpsFor_12_25},
                    {ImageFpsT.Fps_60,fpsFor_15_30}
                };

                Dictionary<int, EnumAttribute> allRefreshIntervalDic = CommonResource.GetEnumAttributeByType(typeof(LiveIntT));
                foreach (KeyValuePair<ImageFpsT, List<LiveIntT>> items in fpsNewDic)
                {
                    Dictionary<int, EnumAttribute> newIntervalDic = new Dictionary<int, EnumAttribute>();
                    foreach (LiveIntT fpsFilter in items.Value)
                    {
                        // Values with no EnumAttribute are skipped silently. The result keeps the
                        // order of the filter list, not the attribute order.
                        if (allRefreshIntervalDic.ContainsKey((int)fpsFilter))
                        {
                            newIntervalDic.Add((int)fpsFilter, allRefreshIntervalDic[(int)fpsFilter]);
                        }
                    }
                    allDic.Add(items.Key, newIntervalDic);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return allDic;
        }
        #endregion

        #region SdCardIntervalDic
        /// <summary>
        /// SdCardIntervalDic
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> SdCardIntervalDic
        {
            get
            {
                if (m_SdCardIntervalDic == null)
                {
                    m_SdCardIntervalDic = this.InitSdCardIntervalDic();
                }
                return m_SdCardIntervalDic;
            }
        }

        /// <summary>
        /// 依目前的image_fps去篩掉不用的SdCardInterval值
        /// </summary>
        private Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> InitSdCardIntervalDic()
        {
            Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> allDic = null;

            try
            {
                allDic = new Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>>();

                List<ImgSaveIntervalT> fpsFor_12_25 = new List<ImgSaveIntervalT>() { 
                ImgSaveIntervalT.ImgSaveInterval_0point08,
                ImgSaveIntervalT.ImgSaveInterval_0point17,
                ImgSaveIntervalT.ImgSaveInterval_0point28,
                ImgSaveIntervalT.ImgSaveInterval_0point42,
                ImgSaveIntervalT.ImgSaveInterval_1,};

                List<ImgSaveIntervalT> fpsFor_15_30 = new List<ImgSaveIntervalT>() { 
                ImgSaveIntervalT.ImgSaveInterval_0point1,
                ImgSaveIntervalT.ImgSaveInterval_0point2,
                ImgSaveIntervalT.ImgSaveInterval_0point33,
                ImgSaveIntervalT.ImgSaveInterval_0point5,
                ImgSaveIntervalT.ImgSaveInterval_1};

                Dictionary<ImageFpsT, List<ImgSaveIntervalT>> fpsNewDic = new Dictionary<ImageFpsT, List<ImgSaveIntervalT>>()
                {
                    {ImageFpsT.Fps_12Point5,fpsFor_12_25},
                    {ImageFpsT.Fps_15,fpsFor_15_30},
                    {ImageFpsT.Fps_25,fpsFor_12_25},
                    {ImageFpsT.Fps_30,fpsFor_15_30},
                    {ImageFpsT.Fps_50,fpsFor_12_25},
                    {ImageFpsT.Fps_60,fpsFor_15_30}
                };

                Dictionary<int, EnumAttribute> allRefreshIntervalDic = CommonResource.GetEnumAttributeByType(typeof(ImgSaveIntervalT));
                foreach (KeyValuePair<ImageFpsT, List<ImgSaveIntervalT>> items in fpsNewDic)
                {
                    Dictionary<int, EnumAttribute> newIntervalDic = new Dictionary<int, EnumAttribute>();
                    foreach (ImgSaveIntervalT fpsFilter in items.Value)
                    {
                        // Casting one enum to another keeps the underlying number, so the key
                        // stored is still the ImgSaveIntervalT integer, and it is looked up in the
                        // ImgSaveIntervalT attribute table.
                        LiveIntT liveInt = (LiveIntT)fpsFilter;
                        if (allRefreshIntervalDic.ContainsKey((int)liveInt))
                        {
                            newIntervalDic.Add((int)liveInt, allRefreshIntervalDic[(int)liveInt]);
                        }
                    }
                    allDic.Add(items.Key, newIntervalDic);
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return allDic;
        }
        #endregion

        #region RatioDescription
        /// <summary>
        /// RatioDescription
        /// </summary>
        private Dictionary<ImageRatioT, System.ComponentModel.DescriptionAttribute> RatioDescription
        {
            get
            {
                if (m_RatioDescription == null)
                {
                    // Read once by reflection over the enum's Description attributes and cached on
                    // the instance.
                    m_RatioDescription = DescriptionHelper.GetEnumFiledDescription<ImageRatioT, System.ComponentModel.DescriptionAttribute>();
                }
                return m_RatioDescription;
            }
        }
        #endregion

        #region SelectDescription
        /// <summary>
        /// SelectDescription
        /// </summary>
        public Dictionary<ImageSelectT, System.ComponentModel.DescriptionAttribute> SelectDescription
        {
            get
            {
                if (m_SelectDescription == null)
                {
                    m_SelectDescription = DescriptionHelper.GetEnumFiledDescription<ImageSelectT, System.ComponentModel.DescriptionAttribute>();
                }
                return m_SelectDescription;
            }
        }
        #endregion

        #region FpsDescription
        /// <summary>
        /// FpsDescription
        /// </summary>
        private Dictionary<ImageFpsT, System.ComponentModel.DescriptionAttribute> FpsDescription
        {
            get
            {
                if (m_FpsDescription == null)
                {
                    m_FpsDescription = DescriptionHelper.GetEnumFiledDescription<ImageFpsT, System.ComponentModel.DescriptionAttribute>();
                }
                return m_FpsDescription;
            }
        }
        #endregion

        #region ImageModeChangedMsgList
        /// <summary>
        /// ImageModeChangedMsgList
        /// </summary>
        public List<ImageModeChangedMsgAttribute> ImageModeChangedMsgList
        {
            get
            {
                if (m_ImageModeChangedMsgList == null )
                {
                    // The list holds only the attribute objects, in the order of the dictionary's
                    // values; the enum keys are dropped.
                    Dictionary<ImageModeChangedMsgT, ImageModeChangedMsgAttribute> dic = DescriptionHelper.GetEnumFiledDescription<ImageModeChangedMsgT, ImageModeChangedMsgAttribute>();
                    m_ImageModeChangedMsgList = dic.Values.ToList();
                }
                return m_ImageModeChangedMsgList;
            }
        }
        #endregion

        #region ImageSizeDataList
        /// <summary>
        /// ImageSizeDataList
        /// </summary>
        private List<ImageSizeData> ImageSizeDataList
        {
            get
            {
                if (m_ImageSizeDataList == null)
                {
                    m_ImageSizeDataList = new List<ImageSizeData>();

                    // The list gets one ImageSizeData per enum value, in the enum's value order,
                    // so every defined H264SizeT has an entry.
                    foreach (H264SizeT data in typeof(H264SizeT).GetEnumValues())
                    {
                        m_ImageSizeDataList.Add(new ImageSizeData(data));
                    }
                }
                return m_ImageSizeDataList;
            }
        }
        #endregion

        #region PosOffsetModelList
        /// <summary>
        /// PosOffsetModelList
        /// </summary>
        public List<PosOffsetModel> PosOffsetModelList
        {
            // The subclass or caller must set this before GetPosOffsetModel runs, because it is
            // enumerated without a null check.
            get;
            set;
        }
        #endregion

        /// <summary>
        /// The mode catalogue searched by GetImageModeInfoByMode and GetImageModeList; it must be
        /// set before those calls.
        /// </summary>
        public List<ImageModeInfoBase> ImageModeList
        { get; set; }

        /// <summary>
        /// Set once in the constructor and only read afterwards.
        /// </summary>
        private Dictionary<FunctionIDT, Func<ImageModeInfoBase, ImageRotationT?, bool>> ExtAppSupportFuncDic
        { get; set; }

        public List<int> GetImageModeList()
        {
            List<int> modeList = new List<int>();

            try
            {
                string mac = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
                // The camera reports its allowed modes as strings under this capability key; a
                // null list leaves the result empty.
                List<string> capabilityList = CameraCapabilityInfo.Instance.GetCameraCapability(mac, "video_server.image.mode", CapabilityT.CAPABILITY);
                if (capabilityList != null)
                {
                    foreach (ImageModeInfoBase info in this.ImageModeList)
                    {
                        // A mode counts as supported when its string form, with no extra key,
                        // appears exactly in the capability list.
                        if (capabilityList.Contains(info.GetImageModeInfoToStr(null)))
                        {
                            // The result holds the modes' integer keys in ImageModeList order.
                            modeList.Add((int)info.GetImageModeKey());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return modeList;
        }

        public Dictionary<int, string> GetImageModeLanguage()
        {
            Dictionary<int, string> retDic = new Dictionary<int, string>();
            List<int> modeList = this.GetImageModeList();

            if (modeList != null)
            {
                // The enum attribute table comes from the subclass; the output keeps its order and
                // only the keys the camera supports.
                Dictionary<int, EnumAttribute> allDic = this.GetImageModeEnumDic();
                foreach (KeyValuePair<int, EnumAttribute> item in allDic)
                {
                    if (modeList.Contains(item.Key))
                    {
                        // Each kept mode maps to its localized text, looked up by the attribute's
                        // language id.
                        retDic.Add(item.Key, CommonFunc.GetLanguageStr(item.Value.LanId));
                    }
                }
            }
            return retDic;
        }

        public PosOffsetModel GetPosOffsetModel(Type type)
        {
            PosOffsetModel retModel;
            {
                // Matching uses the current mode key, the current rotation and the requested type
                // together.
                var key = this.GetCurrentImageModeInfo().GetImageModeKey();
                var rotation = this.GetImageRotation();
                if (this.PosOffsetModelList.Any(model => model.IsEquals(key, rotation, type)))
                {
                    retModel = this.PosOffsetModelList
                        .FirstOrDefault(model => model.IsEquals(key, rotation, type));
                }
                else
                {
                    // With no exact match the miss is logged and the first offset model is used,
                    // or null if the list is empty.
                    LogHelper.WriteLogInfo(string.Format("Not Find! key={0},raotation={1},type={2}", key, rotation, type));
                    retModel = this.PosOffsetModelList
                        .FirstOrDefault();
                }
            }
            return retModel;
        }

        public H264SizeT GetRealSizeBySameSize(H264SizeT sameSize, ImageModeInfoBase info)
        {
            // The ratio the target mode would use decides whether the given size can stay.
            ImageRatioT targetRatio = this.GetTargetImageRatio(info);
            if (this.IsSameRatio(sameSize, targetRatio))
            {
                return sameSize;
            }
            else
            {
                ImageSizeData sameSizeData = this.GetImageSizeDataBySize(sameSize);
                // Otherwise a size with the same width in the target ratio is looked up; for
                // example, a 1920-wide size is swapped for the 1920-wide size of the target ratio.
                // If none exists, the camera's standard size is returned.
                ImageSizeData realSizeData = this.GetImageSizeDataByWidthAndRatio(sameSizeData.RealWidth, targetRatio);
                return realSizeData.H264Size;
            }
        }

        public KeyValuePair<int, EnumAttribute> GetMaxFrameRateByFpsForImageAdjust()
        {
            var mac = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
            var info = this.GetCurrentImageModeInfo();
            // The encode type must be present in the camera data, since its Value is read
            // directly.
            var typ = CameraInfo.Instance.GetCameraDataByCgiReq<EncodeTypeT>(mac, CgiReqT.ENCODE_TYPE).Value;
            var frValue = CameraInfo.Instance.GetCameraDataByCgiReq<H264NRFrameRateT>(mac, CgiReqT.H264NRFRAMERATE);
            var size2 = CameraInfo.Instance.GetCameraDataByCgiReq<H264SizeT>(mac, CgiReqT.H264SIZE_2);
            var size4 = CameraInfo.Instance.GetCameraDataByCgiReq<H264SizeT>(mac, CgiReqT.H264SIZE_4);
            // The JPEG stream's options are clipped by the fps cap that JpegStreamMgr works out
            // from the second and fourth stream sizes; the highest remaining value is returned. An
            // empty result gives a default pair with key 0 and a null value.
            return this
                .GetFrameRateByFps(info, StreamFlagT.Stream1, typ, Behavior.JpegStreamMgr.Instance.GetMaxFpsByRules(info, StreamFlagT.Stream1, size2, size4))
                .OrderByDescending(p => p.Value.Value.ToDoubleValue(true))
                .FirstOrDefault();
        }

        public Point GetStandardPointByCamera()
        {
            // The standard size for the default key, as an unrotated point.
            return this.GetImageSizeDataBySize(this.GetStandardH264Size(null)).H264SizePoint;
        }

        public bool IsExtAppSupportByImgModeAndRotation(FunctionIDT funcId, ImageModeInfoBase info, ImageRotationT? imageRotation)
        {
            var result = false;
            // Function ids not in the table, or a missing table, give false without calling any
            // check.
            if (this.ExtAppSupportFuncDic != null && this.ExtAppSupportFuncDic.ContainsKey(funcId))
            {
                result = this.ExtAppSupportFuncDic[funcId].Invoke(info, imageRotation);
            }
            return result;
        }
        #endregion

        public bool IsPanoramaOrQuadMode()
        {
            return this.IsPanoramaMode() || this.IsQuadMode();
        }

        public bool IsH264SizeEqualsByCgiReq(CgiReqT cgiReq, int? sizeIndex)
        {
            bool retBool = true;

            // Only size requests get a ratio to compare against; all other requests pass.
            ImageRatioT? ratio = this.IsNeedCheckedRatio(cgiReq);
            if (ratio != null && sizeIndex != null)
            {
                // The index is cast straight to H264SizeT, so it must be a size value; it passes
                // only when that size's ratio equals the current ratio.
                retBool = this.IsSameRatio((H264SizeT)sizeIndex.Value, ratio.Value);
            }

            return retBool;
        }

        public bool IsSameRatio(H264SizeT size, ImageRatioT targetRatio)
        {
            return this.GetImageRatioByH264Size(size) == targetRatio;
        }

        public List<int> GetImageModeChangedLanIdList(object currentKey, object targetKey, out ImageModeChangedMsgT imageModeChangedMsg)
        {
            imageModeChangedMsg = ImageModeChangedMsgT.NoMsg;

            // No target, or a target equal to the current key, means nothing changes: the result
            // is null and the message is NoMsg.
            if (targetKey == null || targetKey.Equals(currentKey))
            {
                return null;
            }
            else
            {
                // Both keys are turned into mode infos through the subclass, then compared by the
                // subclass overload, which may set the message.
                ImageModeInfoBase oldInfo = this.GetTargetImageModeInfo(currentKey);
                ImageModeInfoBase newInfo = this.GetTargetImageModeInfo(targetKey);

                return this.GetImageModeChangedLanIdList(oldInfo, newInfo, ref imageModeChangedMsg);
            }
        }

        public void GetMaxResolutionByRatioForGuidance(out int width, out int height)
        {
            // Guidance sizes, the current ratio and the current rotation are used together.
            Point point = this.GetMaxResolutionByRatio(true);
            // The point's doubles are cast to int, so any fractional part is dropped.
            width = (int)point.X;
            height = (int)point.Y;
        }
    }
}
