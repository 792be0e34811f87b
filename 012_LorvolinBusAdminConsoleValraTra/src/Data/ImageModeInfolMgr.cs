/*
 * Acts as a static lookup service for camera image modes. It pairs each mode with an aspect ratio,
 * a select value and an image fps, and derives pixel sizes for H.264 size enum members from their
 * attribute widths and the ratio. It offers frame-rate, live-interval and SD-save-interval
 * choices, grouped by fps into a 50 Hz family and a 60 Hz family, and decides which extension apps
 * a mode and flip flag allow. Calls that take a mac read the device's current mode or rotation
 * through CameraInfo and fall back to mode 4, 16:9 or 1920x1080 when nothing matches. Most tables
 * are built on first read and then kept for the life of the process.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// Image多焦段相关參数
    /// </summary>
    public class ImageModeInfolMgr
    {
        /// <summary>
        /// Ratio描述 
        /// </summary>
        private static Dictionary<ImageRatioT, DescriptionAttribute> m_RatioDescription = null;

        /// <summary>
        /// Ratio描述 
        /// </summary>
        private static Dictionary<ImageRatioT, DescriptionAttribute> RatioDescription
        {
            get
            {
                // The table is built once, on first read, by DescriptionHelper from the enum's
                // field attributes, and the same instance serves every later call.
                // GetDescriptionByInfo is its only reader.
                if (m_RatioDescription == null)
                {
                    m_RatioDescription = DescriptionHelper.GetEnumFiledDescription<ImageRatioT,
                    DescriptionAttribute>();
                }

                return m_RatioDescription;
            }
        }

        /// <summary>
        /// Select描述 
        /// </summary>
        private static Dictionary<ImageSelectT, DescriptionAttribute> m_SelectDescription = null;

        /// <summary>
        /// Select描述 
        /// </summary>
        private static Dictionary<ImageSelectT, DescriptionAttribute> SelectDescription
        {
            get
            {
                // Uses the same build-on-first-read pattern as RatioDescription, here for
                // ImageSelectT. GetDescriptionByInfo reads it when asked for a select description.
                if (m_SelectDescription == null)
                {
                    m_SelectDescription = DescriptionHelper.GetEnumFiledDescription<ImageSelectT,
                    DescriptionAttribute>();
                }

                return m_SelectDescription;
            }
        }

        /// <summary>
        /// Fps描述 
        /// </summary>
        private static Dictionary<ImageFpsT, DescriptionAttribute> m_FpsDescription = null;

        /// <summary>
        /// Fps描述 
        /// </summary>
        private static Dictionary<ImageFpsT, DescriptionAttribute> FpsDescription
        {
            get
            {
                // Uses the same build-on-first-read pattern, here for ImageFpsT descriptions used
                // by GetDescriptionByInfo.
                if (m_FpsDescription == null)
                {
                    m_FpsDescription = DescriptionHelper.GetEnumFiledDescription<ImageFpsT,
                    DescriptionAttribute>();
                }

                return m_FpsDescription;
            }
        }

        /// <summary>
        /// Every mode that GetImageModeInfoByMode and GetImageModeList can resolve must appear
        /// here. The ImageMode_4 entry is the fallback for unknown modes. Without it, the lookups
        /// return null, and GetImageModeFps, GetImageModeRatio and GetImageModeSelect then
        /// dereference null.
        /// </summary>
        private static List<ImageModeInfo> m_ImageModeList = new List<ImageModeInfo>()
        {
            new ImageModeInfo(ImageModeT.ImageMode_0, ImageRatioT.Ratio16_9, ImageSelectT.Select_1Point3, ImageFpsT.Fps_30),
            new ImageModeInfo(ImageModeT.ImageMode_1, ImageRatioT.Ratio16_9, ImageSelectT.Select_1Point3, ImageFpsT.Fps_60),
            new ImageModeInfo(ImageModeT.ImageMode_2, ImageRatioT.Ratio4_3, ImageSelectT.Select_1Point3, ImageFpsT.Fps_30),            
            new ImageModeInfo(ImageModeT.ImageMode_4, ImageRatioT.Ratio16_9, ImageSelectT.Select_2, ImageFpsT.Fps_30),
            new ImageModeInfo(ImageModeT.ImageMode_5, ImageRatioT.Ratio16_9, ImageSelectT.Select_2, ImageFpsT.Fps_60),
            new ImageModeInfo(ImageModeT.ImageMode_8, ImageRatioT.Ratio4_3, ImageSelectT.Select_3, ImageFpsT.Fps_15),
            
            new ImageModeInfo(ImageModeT.ImageMode_18,ImageRatioT.Ratio16_9,ImageSelectT.Select_1Point3,ImageFpsT.Fps_25),
            new ImageModeInfo(ImageModeT.ImageMode_19,ImageRatioT.Ratio16_9,ImageSelectT.Select_1Point3,ImageFpsT.Fps_50),
            new ImageModeInfo(ImageModeT.ImageMode_20, ImageRatioT.Ratio4_3, ImageSelectT.Select_1Point3, ImageFpsT.Fps_25),           
            new ImageModeInfo(ImageModeT.ImageMode_21, ImageRatioT.Ratio16_9, ImageSelectT.Select_2, ImageFpsT.Fps_25),
            new ImageModeInfo(ImageModeT.ImageMode_22, ImageRatioT.Ratio16_9, ImageSelectT.Select_2, ImageFpsT.Fps_50),
            new ImageModeInfo(ImageModeT.ImageMode_24, ImageRatioT.Ratio4_3, ImageSelectT.Select_3, ImageFpsT.Fps_12Point5),

            new ImageModeInfo(ImageModeT.ImageMode_11, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_30),
            new ImageModeInfo(ImageModeT.ImageMode_25, ImageRatioT.Ratio16_9, ImageSelectT.Select_5, ImageFpsT.Fps_30),
            new ImageModeInfo(ImageModeT.ImageMode_28, ImageRatioT.Ratio16_9, ImageSelectT.Select_5, ImageFpsT.Fps_25),
            new ImageModeInfo(ImageModeT.ImageMode_30, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_25),
        };

        /// <summary>
        /// 分辨率和比例映射表
        /// </summary>
        private static Dictionary<H264SizeT, ImageRatioT> m_SizeRatioDic = new Dictionary<H264SizeT, ImageRatioT>()
        {
            { H264SizeT.H264Size_2048,ImageRatioT.Ratio4_3},
            { H264SizeT.H264Size_1280,ImageRatioT.Ratio4_3 },
            { H264SizeT.H264Size_640, ImageRatioT.Ratio4_3 },
            { H264SizeT.H264Size_320, ImageRatioT.Ratio4_3 },

            { H264SizeT.H264Size_1920,ImageRatioT.Ratio16_9 },
            { H264SizeT.H264Size_1280x720,ImageRatioT.Ratio16_9 },
            { H264SizeT.H264Size_640x360,ImageRatioT.Ratio16_9 },
            { H264SizeT.H264Size_320x180,ImageRatioT.Ratio16_9 },
            { H264SizeT.H264Size_3840,ImageRatioT.Ratio16_9 },
            { H264SizeT.H264Size_3072,ImageRatioT.Ratio16_9 },
            { H264SizeT.H264Size_2560,ImageRatioT.Ratio16_9 }
        };

        /// <summary>
        /// 分辨率（H264Size）和视频像素点映射表
        /// </summary>
        private static Dictionary<H264SizeT, Point> m_ImageSizeDic = null;

        /// <summary>
        /// 分辨率（H264Size）和视频像素点映射表
        /// </summary>
        private static Dictionary<H264SizeT, Point> ImageSizeDic
        {
            get
            {
                // Built on first access from the size enum's attributes combined with
                // m_SizeRatioDic. Because m_SizeRatioDic is a plain static initializer, it is
                // already filled by the time this getter runs.
                if (m_ImageSizeDic == null)
                {
                    m_ImageSizeDic = InitImageSizeDic();
                }

                return m_ImageSizeDic;
            }
        }

        /// <summary>
        /// 图像处理Fps和帧率映射表
        /// </summary>
        private static Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> m_ImageFpsFrameRateDic = null;

        /// <summary>
        /// 图像处理Fps和帧率映射表
        /// </summary>
        private static Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> ImageFpsFrameRateDic
        {
            get
            {
                if (m_ImageFpsFrameRateDic == null)
                {
                    // Built once. Several fps keys share one inner dictionary instance, so the
                    // inner dictionaries must be treated as read-only by callers.
                    m_ImageFpsFrameRateDic = InitImageFpsFrameRateDic();
                }

                return m_ImageFpsFrameRateDic;
            }
        }

        /// <summary>
        /// 图片刷新间隔和图像处理Fps映射表
        /// </summary>
        private static Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> m_JpegRefreshIntervalDic = null;

        /// <summary>
        /// 图片刷新间隔和图像处理Fps映射表
        /// </summary>
        private static Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> JpegRefreshIntervalDic
        {
            get
            {
                if (m_JpegRefreshIntervalDic == null)
                {
                    // If InitJpegRefreshInterval catches an exception, it still returns a
                    // non-null, possibly partial table. This null check then never rebuilds it.
                    m_JpegRefreshIntervalDic = InitJpegRefreshInterval();
                }

                return m_JpegRefreshIntervalDic;
            }
        }

        /// <summary>
        /// SD卡保存间隔和图像处理Fps映射表
        /// </summary>
        private static Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> m_SdCardIntervalDic = null;

        /// <summary>
        /// SD卡保存间隔和图像处理Fps映射表
        /// </summary>
        private static Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> SdCardIntervalDic
        {
            get
            {
                if (m_SdCardIntervalDic == null)
                {
                    // Same caching rule as the live-interval table. A partially built result after
                    // a logged exception is kept for the rest of the run.
                    m_SdCardIntervalDic = InitSdCardIntervalDic();
                }

                return m_SdCardIntervalDic;
            }
        }

        /// <summary>
        /// 初始化分辨率（H264Size）和视频像素点映射表
        /// </summary>
        /// <returns>分辨率（H264Size）和视频像素点映射表</returns>
        private static Dictionary<H264SizeT, Point> InitImageSizeDic()
        {
            // Maps each H.264 size member to a width and height point. The width comes from the
            // member's attribute value and the height from its ratio in m_SizeRatioDic.
            var dic = new Dictionary<H264SizeT, Point>();

            // Keys are the enum members' integer values and values carry the attribute text. Each
            // key is cast back to H264SizeT below.
            Dictionary<int, EnumAttribute> dicImageSize = CommonResource.GetEnumAttributeByType(typeof(H264SizeT));
            foreach (var kv in dicImageSize)
            {
                H264SizeT key = (H264SizeT)kv.Key;

                // 计算高度
                int width = 0;
                // Keys with no entry in m_SizeRatioDic are left out of the table, so later
                // lookups for them fall back to the 1920x1080 defaults.
                ImageRatioT ratio;
                if (!m_SizeRatioDic.TryGetValue(key, out ratio))
                {
                    continue;
                }
                // Attribute values that do not parse as an integer are skipped silently, so that
                // size gets no entry. Lookups for it then take the 1920x1080 fallbacks in the
                // resolution methods.
                if (Int32.TryParse(kv.Value.Value, out width))
                {
                    Point p = new Point();
                    p.X = width;
                    // Because the ratio is passed explicitly, GetImageSize never consults the
                    // device, so the empty mac is not used. For example, width 1280 with Ratio16_9
                    // gives 1280 * 9 / 16 = 720, and width 640 with Ratio4_3 gives 640 * 3 / 4 =
                    // 480.
                    p.Y = GetImageSize(width, string.Empty, ratio);

                    dic.Add(key, p);
                }
            }

            return dic;
        }

        /// <summary>
        /// 初始化图像处理Fps和帧率映射表
        /// </summary>
        /// <returns>图像处理Fps和帧率映射表</returns>
        private static Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> InitImageFpsFrameRateDic()
        {
            // Builds two frame-rate option sets, one per mains family, and then points each fps
            // key at one of them.
            var dic = new Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>>();

            List<H264NRFrameRateT> list_50HZ = new List<H264NRFrameRateT>()
            {
                H264NRFrameRateT.H264NRFrameRate_1,
                H264NRFrameRateT.H264NRFrameRate_3point1,
                H264NRFrameRateT.H264NRFrameRate_4point2,
                H264NRFrameRateT.H264NRFrameRate_6point25,
                H264NRFrameRateT.H264NRFrameRate_8point3,
                H264NRFrameRateT.H264NRFrameRate_12point5,
                H264NRFrameRateT.H264NRFrameRate_20,
                H264NRFrameRateT.H264NRFrameRate_25,
                H264NRFrameRateT.H264NRFrameRate_50
            };

            List<H264NRFrameRateT> list_60HZ = new List<H264NRFrameRateT>()
            {
                H264NRFrameRateT.H264NRFrameRate_1,
                H264NRFrameRateT.H264NRFrameRate_3,
                H264NRFrameRateT.H264NRFrameRate_5,
                H264NRFrameRateT.H264NRFrameRate_7point5,
                H264NRFrameRateT.H264NRFrameRate_10,
                H264NRFrameRateT.H264NRFrameRate_12,
                H264NRFrameRateT.H264NRFrameRate_15,
                H264NRFrameRateT.H264NRFrameRate_20,
                H264NRFrameRateT.H264NRFrameRate_30,
                H264NRFrameRateT.H264NRFrameRate_60,
            };

            Dictionary<int, EnumAttribute> dic_50HZ = new Dictionary<int, EnumAttribute>();
            Dictionary<int, EnumAttribute> dic_60HZ = new Dictionary<int, EnumAttribute>();

            // The loop walks the enum's attribute table rather than the lists. Option order
            // therefore follows that table, and a listed member missing from the table is left
            // out. Members in both lists, such as H264NRFrameRate_1 and H264NRFrameRate_20, land
            // in both sets.
            Dictionary<int, EnumAttribute> dicImageSize = CommonResource.GetEnumAttributeByType(typeof(H264NRFrameRateT));
            foreach (var kv in dicImageSize)
            {
                H264NRFrameRateT curFrameRate = (H264NRFrameRateT)kv.Key;

                // 50HZ
                if (list_50HZ.Contains(curFrameRate))
                {
                    dic_50HZ.Add(kv.Key, kv.Value);
                }

                // 60HZ
                if (list_60HZ.Contains(curFrameRate))
                {
                    dic_60HZ.Add(kv.Key, kv.Value);
                }
            }

            // 12.5fps
            dic.Add(ImageFpsT.Fps_12Point5, dic_50HZ);

            // 15fps
            dic.Add(ImageFpsT.Fps_15, dic_60HZ);

            // 25fps
            dic.Add(ImageFpsT.Fps_25, dic_50HZ);

            // 30fps
            dic.Add(ImageFpsT.Fps_30, dic_60HZ);

            // 50fps
            dic.Add(ImageFpsT.Fps_50, dic_50HZ);

            // 60fps
            dic.Add(ImageFpsT.Fps_60, dic_60HZ);


            // Fps_12Point5, Fps_25 and Fps_50 all reference the same dic_50HZ instance, and
            // Fps_15, Fps_30 and Fps_60 all reference dic_60HZ. Changing one inner dictionary
            // changes it for all three keys, and ImageFpsT values not added here have no entry.
            return dic;
        }

        /// <summary>
        /// 初始化图片刷新间隔和图像处理Fps映射表
        /// </summary>
        /// <returns>图片刷新间隔和图像处理Fps映射表</returns>
        private static Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> InitJpegRefreshInterval()
        {
            // The dictionary is created inside the try block. If building fails midway, the fps
            // keys already added are still returned, and the lazy getter keeps that result.
            Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> dic = null;
            try
            {
                dic = new Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>>();

                List<LiveIntT> list_50HZ = new List<LiveIntT>()
                {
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
                    LiveIntT.LiveInt_25
                };

                List<LiveIntT> list_60HZ = new List<LiveIntT>()
                {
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
                    LiveIntT.LiveInt_30
                };

                // The three 50 Hz-family fps values share list_50HZ and the three 60 Hz-family
                // values share list_60HZ. Each still gets its own inner dictionary in the loop
                // below.
                Dictionary<ImageFpsT, List<LiveIntT>> dicSelect = new Dictionary<ImageFpsT, List<LiveIntT>>()
                {
                    { ImageFpsT.Fps_12Point5, list_50HZ},
                    { ImageFpsT.Fps_15, list_60HZ },
                    { ImageFpsT.Fps_25,list_50HZ},
                    { ImageFpsT.Fps_30, list_60HZ },
                    { ImageFpsT.Fps_50, list_50HZ },
                    { ImageFpsT.Fps_60, list_60HZ }
                };

                Dictionary<int, EnumAttribute> dicImageSize = CommonResource.GetEnumAttributeByType(typeof(LiveIntT));
                foreach (var kv in dicSelect)
                {
                    Dictionary<int, EnumAttribute> temp = new Dictionary<int, EnumAttribute>();

                    // Unlike the frame-rate table, the order here follows the list order.
                    // Intervals whose member has no attribute entry are skipped rather than
                    // failing the build.
                    kv.Value.ForEach(item =>
                    {
                        if (dicImageSize.ContainsKey((int)item))
                        {
                            temp.Add((int)item, dicImageSize[(int)item]);
                        }
                    });

                    dic.Add(kv.Key, temp);
                }

            }
            catch (Exception ex)
            {
                // The exception is only logged, and the partly filled dic is still returned.
                LogHelper.WriteLog(ex, "");
            }

            return dic;
        }

        /// <summary>
        /// 初始化SD卡保存间隔和图像处理Fps映射表
        /// </summary>
        /// <returns>SD卡保存间隔和图像处理Fps映射表</returns>
        private static Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> InitSdCardIntervalDic()
        {
            // Follows the same construction as InitJpegRefreshInterval, but uses the
            // ImgSaveIntervalT attribute table and much shorter interval lists.
            Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>> dic = null;
            try
            {
                dic = new Dictionary<ImageFpsT, Dictionary<int, EnumAttribute>>();

                List<ImgSaveIntervalT> list_50HZ = new List<ImgSaveIntervalT>()
                {
                    ImgSaveIntervalT.ImgSaveInterval_0point08,
                    ImgSaveIntervalT.ImgSaveInterval_0point17,
                    ImgSaveIntervalT.ImgSaveInterval_0point28,
                    ImgSaveIntervalT.ImgSaveInterval_0point42,
                    ImgSaveIntervalT.ImgSaveInterval_1
                };

                List<ImgSaveIntervalT> list_60HZ = new List<ImgSaveIntervalT>()
                {
                    ImgSaveIntervalT.ImgSaveInterval_0point1,
                    ImgSaveIntervalT.ImgSaveInterval_0point2,
                    ImgSaveIntervalT.ImgSaveInterval_0point33,
                    ImgSaveIntervalT.ImgSaveInterval_0point5,
                    ImgSaveIntervalT.ImgSaveInterval_1,
                };

                Dictionary<ImageFpsT, List<ImgSaveIntervalT>> dicSelect = new Dictionary<ImageFpsT, List<ImgSaveIntervalT>>()
                {
                    { ImageFpsT.Fps_12Point5, list_50HZ},
                    { ImageFpsT.Fps_15, list_60HZ },
                    { ImageFpsT.Fps_25,list_50HZ},
                    { ImageFpsT.Fps_30, list_60HZ },
                    { ImageFpsT.Fps_50, list_50HZ },
                    { ImageFpsT.Fps_60, list_60HZ }
                };

                Dictionary<int, EnumAttribute> dicImageSize = CommonResource.GetEnumAttributeByType(typeof(ImgSaveIntervalT));
                foreach (var kv in dicSelect)
                {
                    Dictionary<int, EnumAttribute> temp = new Dictionary<int, EnumAttribute>();

                    kv.Value.ForEach(item =>
                    {
                        // Each item's lookup key in the ImgSaveIntervalT attribute table is its
                        // underlying integer value. The intermediate cast does not change that
                        // number.
                        LiveIntT t = (LiveIntT)item;
                        if (dicImageSize.ContainsKey((int)t))
                        {
                            temp.Add((int)t, dicImageSize[(int)t]);
                        }
                    });

                    dic.Add(kv.Key, temp);
                }

            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return dic;
        }

        /// <summary>
        /// 根据参数获取当前焦段设置
        /// </summary>
        /// <param name="imageMode">焦段模式</param>
        public static ImageModeInfo GetImageModeInfoByMode(ImageModeT imageMode)
        {
            // When the mode is found, the matching entry is returned. Any other value, including a
            // mode that exists in the enum but not in m_ImageModeList, yields the ImageMode_4
            // entry.
            ImageModeInfo info = null;
            // 模式存在
            if (m_ImageModeList.Exists(model => model.ImageMode == imageMode))
            {
                info = m_ImageModeList.FirstOrDefault(model => model.ImageMode == imageMode);
            }
            else
            {
                // 未知的多焦段模式
                info = m_ImageModeList.FirstOrDefault(model => model.ImageMode == ImageModeT.ImageMode_4); // 模式4，16:9，30fps
            }

            return info;
        }

        /// <summary>
        /// 根据参数获取当前焦段设置
        /// </summary>
        /// <param name="mac">设备mac地址</param>
        public static ImageModeInfo GetImageModeInfo(string mac, ImageModeT? imageMode = null)
        {
            // 调用此函数新增场景：调整码流参数（二次拉流），可能使用到调整但是未生效的焦段参数，因此，相关于焦段的返回值需要用传入的焦段参数模式值来获取
            if (imageMode == null)
            {
                // With no explicit mode, the device's stored value is used. When a caller passes a
                // pending, not yet applied mode, that mode wins instead, so sizes and rates can be
                // computed for it before it takes effect.
                imageMode = GetCurrentImageMode(mac);
            }

            return GetImageModeInfoByMode((ImageModeT)imageMode);
        }

        /// <summary>
        /// 获取当前的焦段模式
        /// </summary>
        /// <param name="mac">设备的Mac地址</param>
        /// <returns>当前的焦段模式</returns>
        public static ImageModeT GetCurrentImageMode(string mac)
        {
            // ImageMode_4 is the result whenever the stored string is absent or matches no
            // IMG_MODE attribute value.
            ImageModeT imageMode = ImageModeT.ImageMode_4;
            // Returns the raw text cached in CameraInfo for this device and request. It is matched
            // verbatim, case-sensitively, against the attribute values of the IMG_MODE request's
            // enum.
            string strImageMode = CameraInfo.Instance.GetCameraDataByIndex(mac, CgiReqT.IMG_MODE);
            Dictionary<int, EnumAttribute> dic = CommonResource.GetEnumAttributesByCgiReq(CgiReqT.IMG_MODE);
            if (dic.Any(e => e.Value.Value.Equals(strImageMode)))
            {
                // The matching entry's integer key is cast straight to ImageModeT. The IMG_MODE
                // attribute table therefore has to be keyed by ImageModeT values.
                imageMode = (ImageModeT)dic.FirstOrDefault(e => e.Value.Value.Equals(strImageMode)).Key;
            }

            return imageMode;
        }

        /// <summary>
        /// 获取当前Fps参数
        /// </summary>
        /// <param name="mac">设备的Mac地址</param>
        /// <returns>当前Fps参数</returns>
        public static ImageFpsT GetImageModeFps(string mac, ImageModeT? imageMode = null)
        {
            // Relies on GetImageModeInfo never returning null, which holds only while
            // m_ImageModeList keeps its ImageMode_4 entry. The ratio and select accessors below
            // depend on the same thing.
            return GetImageModeInfo(mac, imageMode).ImageFps;
        }

        /// <summary>
        /// 获取当前Ratio参数
        /// </summary>
        /// <param name="mac">设备的Mac地址</param>
        /// <returns>当前Ratio参数</returns>
        public static ImageRatioT GetImageModeRatio(string mac, ImageModeT? imageMode = null)
        {
            return GetImageModeInfo(mac, imageMode).ImageRatio;
        }

        /// <summary>
        /// 获取当前Select参数
        /// </summary>
        /// <param name="mac">设备的Mac地址</param>
        /// <returns>当前Select参数</returns>
        public static ImageSelectT GetImageModeSelect(string mac, ImageModeT? imageMode = null)
        {
            return GetImageModeInfo(mac, imageMode).ImageSelect;
        }

        /// <summary>
        /// 根据图片宽度获取等比例下的高度
        /// </summary>
        /// <param name="width">图片宽度</param>
        /// <param name="mac">设备Mac地址</param>
        /// <param name="ratio">比率（不设定时自动获取）</param>
        /// <returns>等比例下的高度</returns>
        public static int GetImageSize(int width, string mac, ImageRatioT? ratio = null)
        {
            int height = 0;
            // Item1 is the width part and Item2 the height part of the ratio: (16, 9), or (4, 3)
            // for Ratio4_3. When ratio is null, the device's current mode is read by mac.
            Tuple<int, int> value = GetRatioNoByImageModeRatioEnum(mac, ratio);

            int ratio1 = value.Item1;
            int ratio2 = value.Item2;

            // Integer arithmetic multiplies first and then truncates. For example, width 1000 at
            // 16:9 gives 9000 / 16 = 562, where the exact value is 562.5. A width of 0 gives 0.
            height = width * ratio2 / ratio1;

            return height;
        }

        /// <summary>
        /// 根据宽度和比率获取对应的分辨率（H264Size）
        /// </summary>
        /// <param name="width">图片宽度</param>
        /// <param name="mac">设备地址</param>
        /// <param name="ratio">比率（不设定时自动获取）</param>
        /// <returns>分辨率（H264Size）</returns>
        public static H264SizeT GetH264SizeByWidth(int width, string mac, ImageRatioT? ratio = null)
        {
            // H264Size_1920 is returned when no stored point has exactly this width and the
            // derived height.
            H264SizeT size = H264SizeT.H264Size_1920;

            // The ratio decides which entry matches, since a 4:3 and a 16:9 size may share a
            // width. For example, width 1280 at 16:9 looks for a point of 1280 by 720, while at
            // 4:3 it looks for 1280 by 960.
            int height = GetImageSize(width, mac, ratio);

            if (ImageSizeDic.Any(pair => pair.Value.X == width && pair.Value.Y == height))
            {
                size = ImageSizeDic.FirstOrDefault(pair => pair.Value.X == width && pair.Value.Y == height).Key;
            }

            return size;
        }

        /// <summary>
        /// 根据分辨率（H264Size）获取对应的视频分辨率字符串
        /// </summary>
        /// <param name="size">分辨率（H264Size）</param>
        /// <returns>视频分辨率字符串</returns>
        public static string GetResolutionStrByH264Size(H264SizeT size)
        {
            // Sizes missing from ImageSizeDic, including those dropped by InitImageSizeDic, report
            // the fixed fallback text.
            string resolutionStr = "1920x1080";
            if (ImageSizeDic.ContainsKey(size))
            {
                // Formats the stored point as width, then the letter x, then height. A stored
                // point of 1280 by 720 gives "1280x720".
                resolutionStr = ImageSizeDic[size].X.ToString() + "x" + ImageSizeDic[size].Y.ToString();
            }

            return resolutionStr;
        }
        
        /// <summary>
        /// 根据分辨率（H264Size）枚举和设备地址获取视频分辨率
        /// </summary>
        /// <param name="size">分辨率（H264Size）</param>
        /// <param name="mac">设备地址</param>
        /// <param name="isImageRotate90And270">90°或270°是否存在</param>
        /// <returns>视频分辨率</returns>
        public static Point GetResolutionStrByH264Size(H264SizeT size, string mac, bool? isImageRotate90And270 = null)
        {
            // When the caller does not supply the rotation, it is read from the device. Callers
            // that already know it can pass it to avoid that lookup.
            if (isImageRotate90And270 == null)
            {
                isImageRotate90And270 = CameraInfo.Instance.IsImageRotate90And270(mac);
            }

            Point point;

            if (ImageSizeDic.ContainsKey(size))
            {
                if ((bool)isImageRotate90And270)
                {
                    // A 90 or 270 degree rotation swaps the axes. A stored 1280 by 720 is returned
                    // as 720 by 1280.
                    point = new Point(ImageSizeDic[size].Y, ImageSizeDic[size].X);
                }
                else
                {
                    point = new Point(ImageSizeDic[size].X, ImageSizeDic[size].Y);
                }
            }
            else
            {
                // The fallback is 1920 by 1080 landscape, or 1080 by 1920 when rotated, mirroring
                // the table branch above.
                if ((bool)isImageRotate90And270)
                {
                    point = new Point("1080".ToDoubleValue(true), "1920".ToDoubleValue(true));
                }
                else
                {
                    point = new Point("1920".ToDoubleValue(true), "1080".ToDoubleValue(true));
                }
            }

            return point;
        }

        /// <summary>
        /// 根据当前焦段比例和设备地址获取Overlay用的视频分辨率
        /// </summary>
        /// <param name="mac">设备地址</param>
        /// <param name="isImageRotate90And270">90°或270°是否存在</param>
        /// <returns>视频分辨率</returns>
        public static Point GetResolutionStrByH264SizeForOverlay(string mac, bool? isImageRotate90And270 = null)
        {
            // 当前模式16:9时显示3，当前模式4:3时显示2
            H264SizeT size = GetImageModeRatio(mac) == ImageRatioT.Ratio16_9 ? H264SizeT.H264Size_3 : H264SizeT.H264Size_2;

            // The size member was chosen from the current mode's ratio. From here on, this method
            // repeats GetResolutionStrByH264Size's rotation and fallback logic.
            if (isImageRotate90And270 == null)
            {
                isImageRotate90And270 = CameraInfo.Instance.IsImageRotate90And270(mac);
            }

            Point point;

            if (ImageSizeDic.ContainsKey(size))
            {
                if ((bool)isImageRotate90And270)
                {
                    point = new Point(ImageSizeDic[size].Y, ImageSizeDic[size].X);
                }
                else
                {
                    point = new Point(ImageSizeDic[size].X, ImageSizeDic[size].Y);
                }
            }
            else
            {
                if ((bool)isImageRotate90And270)
                {
                    point = new Point("1080".ToDoubleValue(true), "1920".ToDoubleValue(true));
                }
                else
                {
                    point = new Point("1920".ToDoubleValue(true), "1080".ToDoubleValue(true));
                }
            }

            return point;
        }

        /// <summary>
        /// 根据当前比例获取标准分辨率枚举
        /// </summary>
        /// <param name="mac">设备的Mac地址</param>
        /// <param name="ratio">比率</param>
        /// <param name="isImageRotate90And270">90°或270°是否存在</param>
        /// <returns>标准分辨率</returns>
        public static Point GetStandardResolutionByRatio(string mac, ImageRatioT? ratio = null, bool? isImageRotate90And270 = null)
        {
            // This default serves two roles. It is the result kept if an exception occurs before
            // the reassignment, and it supplies the 1920 width cap used in the filter below.
            Point standardPoint = new Point("1920".ToTypeDef<int>(), "1080".ToTypeDef<int>());

            try
            {
                if (isImageRotate90And270 == null)
                {
                    isImageRotate90And270 = CameraInfo.Instance.IsImageRotate90And270(mac);
                }

                // Supported sizes for the device, as points, from its capability data.
                List<Point> allSize = CameraCapabilityInfo.Instance.GetAllImageSize(mac);

                Tuple<int, int> value = GetRatioNoByImageModeRatioEnum(mac, ratio);
                // List.FindAll runs eagerly before the assignment, so the lambda still sees the
                // 1920 cap. The ratio test cross-multiplies: at 16:9, 1920 * 9 = 1080 * 16
                // matches, but 1440 by 1080 does not. 3840 by 2160 exceeds the cap, so the widest
                // match wins. If nothing matches, FirstOrDefault yields a point of 0 by 0.
                standardPoint = allSize.FindAll(p => p.X * value.Item2 == p.Y * value.Item1 && p.X <= standardPoint.X).OrderByDescending(p => p.X).ThenByDescending(p => p.Y).FirstOrDefault();

                // The swap applies to whichever point was chosen, including a 0 by 0 result.
                if (isImageRotate90And270 != null && (bool)isImageRotate90And270)
                {
                    standardPoint = new Point(standardPoint.Y, standardPoint.X);
                }

            }
            catch (Exception ex)
            {
                // Logging only. The caller gets the default, or the unswapped pick if the rotation
                // swap was never reached.
                LogHelper.WriteLog(ex, "");
            }

            return standardPoint;
        }

        /// <summary>
        /// Gives the aspect ratio as a width part and a height part. Any ratio other than Ratio4_3
        /// is treated as 16:9, and when ratio is null the device's current mode is read by mac.
        /// </summary>
        public static Tuple<int, int> GetRatioNoByImageModeRatioEnum(string mac, ImageRatioT? ratio = null)
        {
            if (ratio == null)
            {
                ratio = GetImageModeRatio(mac);
            }

            int ratio1 = ((ImageRatioT)ratio == ImageRatioT.Ratio4_3) ? 3 : 9;
            int ratio2 = ((ImageRatioT)ratio == ImageRatioT.Ratio4_3) ? 4 : 16;

            // The local names run opposite to their use. ratio2, the width part (16 or 4), becomes
            // Item1, and ratio1, the height part (9 or 3), becomes Item2.
            return new Tuple<int, int>(ratio2, ratio1);
        }

        /// <summary>
        /// 根据当前设备参数获取帧率列表
        /// </summary>
        /// <param name="mac">设备的MAC</param>
        /// <param name="info">焦段</param>
        /// <param name="flag">视频主副码流</param>
        /// <param name="encodeType">编码方式</param>
        /// <returns>可用的帧率列表</returns>
        public static Dictionary<int, EnumAttribute> GetFrameRateByFps(string mac, ImageModeInfo info, StreamFlagT flag, EncodeTypeT encodeType)
        {
            // If the mode's fps has no entry in the chosen table, this empty dictionary is
            // filtered and the result is empty.
            Dictionary<int, EnumAttribute> dic = new Dictionary<int, EnumAttribute>();
            // The lower bound stays 0 when flag is 0. The following upper-bound statement parses
            // as (privacy-guard select && privacy card enabled) ? privacy-card maximum : the
            // capability maximum, so the privacy cap applies only when both conditions hold.
            double minFrameRate = 0;

            // 获取区间值

            double maxFrameRate = CameraInfo.Instance.IsExpandAppImageSelect(mac, FunctionIDT.AiPrivacyGuard, info) && CameraInfo.Instance.IsPrivacyCardEnable(mac) ? GetMaxFpsByPrivacyCard(mac) : CameraCapabilityInfo.Instance.GetFrameRateRange(mac, flag, encodeType, info, true).ToDoubleValue(true);

            // Stream flag value 0 draws its choices from the live refresh-interval table. Every
            // other stream draws from the frame-rate table and also gets a capability lower bound.
            if ((int)flag == 0)
            {
                if (JpegRefreshIntervalDic.ContainsKey(info.ImageFps))
                {
                    dic = JpegRefreshIntervalDic[info.ImageFps];
                }
            }
            else
            {
                if (ImageFpsFrameRateDic.ContainsKey(info.ImageFps))
                {
                    dic = ImageFpsFrameRateDic[info.ImageFps];
                }

                minFrameRate = CameraCapabilityInfo.Instance.GetFrameRateRange(mac, flag, encodeType, info, false).ToDoubleValue(true);
            }

            Dictionary<int, EnumAttribute> result = new Dictionary<int, EnumAttribute>();
            // Only a filtered copy is returned, so the shared cached dictionaries are never handed
            // out or modified. An option survives only when its parsed value lies in the closed
            // range; a value of 50 is dropped when the maximum is 25.
            foreach (var p in dic)
            {
                var item = p.Value.Value.ToDoubleValue(true);
                if (minFrameRate <= item && item <= maxFrameRate)
                {
                    result.Add(p.Key, p.Value);
                }
            }

            return result;
        }

        /// <summary>
        /// 根据PrivacyCard获取最大帧数
        /// </summary>
        /// <param name="mac">设备的MAC</param>
        /// <returns>最大帧数</returns>
        public static double GetMaxFpsByPrivacyCard(string mac)
        {
            // Fps_30 caps at the H264NRFrameRate_30 option. Every other fps, including Fps_60 and
            // the 50 Hz-family modes, caps at the H264NRFrameRate_25 option.
            H264NRFrameRateT enumFrameRate = GetImageModeFps(mac) == ImageFpsT.Fps_30 ? H264NRFrameRateT.H264NRFrameRate_30 : H264NRFrameRateT.H264NRFrameRate_25;
            // The cap is that frame-rate member's attribute value, parsed as a double, so it
            // shares the scale used by the range filter in GetFrameRateByFps.
            return CommonResource.GetEnumAttributeByField(enumFrameRate).Value.ToDoubleValue(true);
        }

        /// <summary>
        /// 根据Fps获取对应的保存间隔列表
        /// </summary>
        /// <param name="fps">图像处理Fps</param>
        /// <returns>SD卡保存间隔列表</returns>
        public static Dictionary<int, EnumAttribute> GetSdCardIntervalDicByFps(ImageFpsT fps)
        {
            Dictionary<int, EnumAttribute> dicRetSource;

            if (SdCardIntervalDic.ContainsKey(fps))
            {
                // Returns a copy, so callers may add or remove entries without altering the cached
                // table. An fps without an entry yields a new empty dictionary.
                dicRetSource = new Dictionary<int, EnumAttribute>(SdCardIntervalDic[fps]);
            }
            else
            {
                dicRetSource = new Dictionary<int, EnumAttribute>();
            }

            return dicRetSource;
        }

        /// <summary>
        /// 根据传入Modle中的参数构建描述信息
        /// </summary>
        /// <param name="info">焦段信息</param>
        /// <param name="type">焦段类型</param>
        public static string GetDescriptionByInfo(ImageModeInfo info, Type type)
        {
            string description = string.Empty;

            // The type argument only selects which description table to use. Any other type, or a
            // value without a description attribute, yields an empty string.
            if (type.Equals(typeof(ImageRatioT)))
            {
                if (RatioDescription.ContainsKey(info.ImageRatio))
                {
                    description = RatioDescription[info.ImageRatio].Description;
                }
            }
            else if (type.Equals(typeof(ImageSelectT)))
            {
                if (SelectDescription.ContainsKey(info.ImageSelect))
                {
                    description = SelectDescription[info.ImageSelect].Description;
                }
            }
            else if (type.Equals(typeof(ImageFpsT)))
            {
                if (FpsDescription.ContainsKey(info.ImageFps))
                {
                    description = FpsDescription[info.ImageFps].Description;
                }
            }

            return description;
        }

        /// <summary>
        /// 根据分辨率（H264Size）获取当前焦段模式（比例）下的视频分辨率
        /// </summary>
        /// <param name="size">分辨率（H264Size）</param>
        /// <param name="ratio">比例</param>
        /// <returns>分辨率（H264Size）与比例值是否匹配</returns>
        public static bool IsSizeByRatio(H264SizeT size, ImageRatioT ratio)
        {
            bool isMatch = false;

            // A size absent from m_SizeRatioDic never matches any ratio.
            if (m_SizeRatioDic.ContainsKey(size) && m_SizeRatioDic[size].Equals(ratio))
            {
                isMatch = true;
            }

            return isMatch;
        }

        /// <summary>
        /// 判断传入的选择的分辨率是否与设备的当前焦段匹配
        /// </summary>
        /// <param name="selectedwidth">传入选择的选项</param>
        /// <param name="currentSize">设备的当前焦段选项</param>
        /// <param name="ratio">当前焦段的比例</param>
        /// <returns>是否匹配</returns>
        public static bool IsSelectedSizeByRatio(H264SizeT? selectedwidth, H264SizeT currentSize, ImageRatioT ratio)
        {
            // With no selection, the size with the largest underlying enum value among those
            // tagged with the given ratio is taken as the default selection. If no size carries
            // that ratio, FirstOrDefault yields a pair whose key is the enum's default value.
            if (selectedwidth == null)
            {
                // 获取分辨率（H264Size）宽 
                var value = m_SizeRatioDic.Where(m => m.Value == ratio).OrderByDescending(m => m.Key).FirstOrDefault();

                selectedwidth = value.Key;
            }

            // Compares enum values directly. Ratio affects the result only through the default
            // chosen above.
            return ((H264SizeT)selectedwidth).Equals(currentSize);
        }

        /// <summary>
        /// 得到多焦段集合
        /// </summary>
        /// <param name="mac">设备的Mac地址</param>
        /// <returns>焦段集合</returns>
        public static List<ImageModeT> GetImageModeList(string mac)
        {
            List<ImageModeT> list = null;

            try
            {
                // The list is created before the capability call, so the result is never null. If
                // the capability is missing or an exception occurs, the caller gets an empty or
                // partial list.
                list = new List<ImageModeT>();

                // Each string is one mode the device reports, read from the capability entry under
                // that key.
                List<string> allImageMode = CameraCapabilityInfo.Instance.GetCameraCapability(mac, "video_server.image.mode", CapabilityT.CAPABILITY);
                if (allImageMode != null)
                {
                    ImageModeInfo memi = null;

                    foreach (string strImgageMode in allImageMode)
                    {
                        // The first ImageModeInfo whose IsEquals accepts the string is used.
                        // Strings no entry accepts are skipped, and a string repeated in the
                        // capability list adds its mode twice, preserving the capability order.
                        memi = m_ImageModeList.Find(m => m.IsEquals(strImgageMode));
                        if (memi != null)
                        {
                            list.Add(memi.ImageMode);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex, "");
            }

            return list;
        }

        /// <summary>
        /// 判断当前CGI的比率是否需要和焦段比率比较
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <param name="macAddress"></param>
        /// <returns></returns>
        private static ImageRatioT? IsNeedCheckedRatio(CgiReqT cgiReq, string macAddress)
        {
            ImageRatioT? ratio = null;

            switch (cgiReq)
            {
                // Only these size-setting requests are checked against the current mode's ratio.
                // All others return null, meaning no check.
                case CgiReqT.LIVESIZE:
                case CgiReqT.H264SIZE:
                case CgiReqT.H264SIZE_2:
                case CgiReqT.H264SIZE_3:
                case CgiReqT.H264SIZE_4:
                case CgiReqT.LIVESIZE2:
                    ratio = GetImageModeRatio(macAddress);
                    break;
                default:
                    break;
            }

            return ratio;
        }

        /// <summary>
        /// 判断当前分辨率是否和当前焦段比率匹配
        /// </summary>
        /// <param name="cgiReq"></param>
        /// <param name="macAddress"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static bool IsImageSizeByRatio(CgiReqT cgiReq, string macAddress, int? size)
        {
            // The default is a match. It holds when the request is not size-related or when size
            // is null.
            bool ismatch = true;

            ImageRatioT? ratio = IsNeedCheckedRatio(cgiReq, macAddress);
            // 是否要判断和当前比率是否匹配
            if (ratio != null && size != null)
            {
                // The integer size is cast straight to H264SizeT, so it must be that enum's
                // underlying value. IsSizeByRatio returns false for values missing from
                // m_SizeRatioDic.
                ismatch = IsSizeByRatio((H264SizeT)size, (ImageRatioT)ratio);
            }

            return ismatch;
        }

        /// <summary>
        /// 当前图像尺寸设备支持的Analytics拓展功能列表
        /// </summary>
        private static List<FunctionIDT> m_CommonExtAppFuncIDList = new List<FunctionIDT>()
        {
            FunctionIDT.AiVmdApp, FunctionIDT.AiPrivacyGuard, FunctionIDT.FaceBestshotApp,
            FunctionIDT.FaceBestShotOptionApp, FunctionIDT.HumanBestshotApp, FunctionIDT.VehicleBestshotApp,
        };

        /// <summary>
        /// 当前图像尺寸设备支持的所有Analytics拓展功能列表
        /// </summary>
        private static List<FunctionIDT> m_AllExtAppFuncIDList = new List<FunctionIDT>(m_CommonExtAppFuncIDList)
        {
            FunctionIDT.MaskNotWornDetection, FunctionIDT.CongestionDetection
        };

        /// <summary>
        /// 当前图像尺寸设备支持的Analytics拓展功能列表（不含CongestionDetection）
        /// </summary>
        private static List<FunctionIDT> m_ExtAppNotOccFuncIDList = new List<FunctionIDT>(m_CommonExtAppFuncIDList)
        {
            FunctionIDT.MaskNotWornDetection
        };

        /// <summary>
        /// Image模式对应焦段列表以及支持拓展功能列表映射字典（根据当前图像旋转情况）
        /// </summary>
        private static Dictionary<Tuple<ImageModeT, bool?>, List<FunctionIDT>> m_ImageModeAndRotationSupportExtAppDic =
            new Dictionary<Tuple<ImageModeT, bool?>, List<FunctionIDT>>()
            {
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_0, true), m_AllExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_0, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_4, true), m_AllExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_4, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_11, true), m_AllExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_11, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_25, true), m_AllExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_25, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_18, true), m_AllExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_18, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_21, true), m_AllExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_21, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_28, true), m_AllExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_28, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_30, true), m_AllExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_30, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_2, true), m_ExtAppNotOccFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_2, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_20, true), m_ExtAppNotOccFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_20, false), m_CommonExtAppFuncIDList },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_1, null), null },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_5, null), null },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_8,null),null},
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_19,null),null }, 
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_22,null),null },
                { Tuple.Create<ImageModeT, bool?>(ImageModeT.ImageMode_24,null),null }
            };

        /// <summary>
        /// 判断是否支持拓展功能（根据当前模式和图像旋转判断）
        /// </summary>
        /// <param name="funcId">拓展功能ID</param>
        /// <param name="imageMode">焦段模式</param>
        /// <param name="isHorizontal">是否开启左右反转</param>
        /// <returns>true:支持拓展功能  false:不支持</returns>
        public static bool IsExtAppSupportByImgModeAndRotation(FunctionIDT funcId, ImageModeT imageMode, bool isHorizontal)
        {
            bool isSupport = false;
            // Only keys with a non-null flag are searched, so modes stored with a null flag, such
            // as ImageMode_1 and ImageMode_24, always return false, as do modes absent from the
            // table. The Tuple keys compare by value, and the shared function lists are built from
            // m_CommonExtAppFuncIDList, which must be declared above them because static
            // initializers run in textual order.
            if (m_ImageModeAndRotationSupportExtAppDic.Any(v => v.Key.Item1 == imageMode && v.Key.Item2 != null && (bool)v.Key.Item2 == isHorizontal))
            {
                List<FunctionIDT> supportExtAppList = m_ImageModeAndRotationSupportExtAppDic.FirstOrDefault(v => v.Key.Item1 == imageMode && v.Key.Item2 != null && (bool)v.Key.Item2 == isHorizontal).Value;
                // A null list also means unsupported. For example, ImageMode_2 with isHorizontal
                // true supports MaskNotWornDetection but not CongestionDetection, while
                // ImageMode_0 with false supports neither.
                if (supportExtAppList != null && supportExtAppList.Contains(funcId))
                {
                    isSupport = true;
                }
            }
            return isSupport;
        }
    }
}
