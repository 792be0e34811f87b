/*
 * Describes the image modes of one camera family and answers the admin console's questions about
 * the active mode or a requested one. The constructor fills ImageModeList with one info object per
 * supported ImageModeT. It fills PosOffsetModelList with size and offset entries, each keyed by a
 * mode group, a rotation group and a group of page view-model types. The static lists group the
 * same modes by ratio, frame rate and single or multi layout. Current-mode queries read the mode
 * from the camera by a CGI request using the model's MAC address, map it to an info object through
 * GetImageModeInfoByMode, and read ratio, fps or select from it; target queries take an
 * ImageModeT, an info object or a type-keyed dictionary and fall back to the current mode or to
 * ImageMode_4.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// The attribute names ImageModeInfo_Common, and every entry the constructor builds is an
    /// ImageModeInfo_Common or an ImageModeInfo_Common_Multi.
    /// </summary>
    [ClassInfo(typeof(ImageModeInfo_Common))]
    public class ImageModeInfoMgr_Common : ImageModeInfoMgrBase
    {
        /// <summary>
        /// All six 4:3 entries of ImageModeList: two at 30 fps, two at 25, one at 15 and one at
        /// 12.5. It is the mode group of every 4:3 PosOffsetModel.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode4_3_All_NextSList = new List<ImageModeT>
        {
            ImageModeT.ImageMode_2, ImageModeT.ImageMode_26,ImageModeT.ImageMode_20,ImageModeT.ImageMode_29,ImageModeT.ImageMode_8,ImageModeT.ImageMode_24
        };

        /// <summary>
        /// 16:9 single-layout modes at 60 fps (ImageMode_1, ImageMode_5) and at 50 fps
        /// (ImageMode_19, ImageMode_22).
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_50_60_NextSList = new List<ImageModeT>
        {
            ImageModeT.ImageMode_1,ImageModeT.ImageMode_5,ImageModeT.ImageMode_19,ImageModeT.ImageMode_22
        };
        /// <summary>
        /// The ten 16:9 single-layout entries of ImageModeList that run at 30 or 25 fps, listed in
        /// no fps order.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_25_30_NextSList = new List<ImageModeT>
        {
            ImageModeT.ImageMode_0,ImageModeT.ImageMode_4,ImageModeT.ImageMode_11,ImageModeT.ImageMode_25,ImageModeT.ImageMode_52,ImageModeT.ImageMode_18,ImageModeT.ImageMode_21,ImageModeT.ImageMode_30,ImageModeT.ImageMode_28,ImageModeT.ImageMode_53
        };
        /// <summary>
        /// Starts from a new List so AddList is called on a fresh list, not on
        /// ImageMode16_9_25_30_NextSList itself; 25/30 modes come first, then 50/60. Static
        /// initializers run in textual order, so both source lists must stay declared above this
        /// field, or they would still be null here and the List constructor would throw.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_All_NextSList = new List<ImageModeT>(ImageMode16_9_25_30_NextSList).AddList(ImageMode16_9_50_60_NextSList);

        /// <summary>
        /// 16:9 multi-layout modes at 15 fps (ImageMode_12, ImageMode_42) or 12.5 fps
        /// (ImageMode_27, ImageMode_43); the constructor builds them without a CameraChannelNoT
        /// argument.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_15_12Point5_Common_MultiList = new List<ImageModeT>
        {
            ImageModeT.ImageMode_12,ImageModeT.ImageMode_42,ImageModeT.ImageMode_27,ImageModeT.ImageMode_43
        };
        /// <summary>
        /// Panorama counterparts at 15 or 12.5 fps; each is built in the constructor with
        /// CameraChannelNo_12.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_15_12Point5_Panorama_MultiList = new List<ImageModeT>
        {
            ImageModeT.ImageMode_38,ImageModeT.ImageMode_44,ImageModeT.ImageMode_39,ImageModeT.ImageMode_45
        };
        /// <summary>
        /// Quad counterparts at 15 or 12.5 fps; each is built in the constructor with
        /// CameraChannelNo_11.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_15_12Point5_Quad_MultiList = new List<ImageModeT>
        {
            ImageModeT.ImageMode_40,ImageModeT.ImageMode_41,ImageModeT.ImageMode_46,ImageModeT.ImageMode_47
        };

        /// <summary>
        /// 16:9 multi-layout modes at 30 fps (ImageMode_35) and 25 fps (ImageMode_36), built
        /// without a channel argument.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_25_30_Common_MultiList = new List<ImageModeT>
        {
            ImageModeT.ImageMode_35,ImageModeT.ImageMode_36
        };
        /// <summary>
        /// Panorama modes at 30 fps (ImageMode_48) and 25 fps (ImageMode_49), both built with
        /// CameraChannelNo_12.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_25_30_Panorama_MultiList = new List<ImageModeT>
        {
            ImageModeT.ImageMode_48, ImageModeT.ImageMode_49
        };
        /// <summary>
        /// Quad modes at 30 fps (ImageMode_50) and 25 fps (ImageMode_51), both built with
        /// CameraChannelNo_11.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_25_30_Quad_MultiList = new List<ImageModeT>
        {
            ImageModeT.ImageMode_50,ImageModeT.ImageMode_51
        };

        /// <summary>
        /// These three lists each combine the 15/12.5 group with the 25/30 group of one layout,
        /// lower rates first; like ImageMode16_9_All_NextSList they need their source fields
        /// declared above them.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_All_Panorama_MultiList = new List<ImageModeT>(
            ImageMode16_9_15_12Point5_Panorama_MultiList).AddList(ImageMode16_9_25_30_Panorama_MultiList);
        public static readonly List<ImageModeT> ImageMode16_9_All_Quad_MultiList = new List<ImageModeT>(
            ImageMode16_9_15_12Point5_Quad_MultiList).AddList(ImageMode16_9_25_30_Quad_MultiList);
        public static readonly List<ImageModeT> ImageMode16_9_All_Common_MultiList = new List<ImageModeT>(
            ImageMode16_9_15_12Point5_Common_MultiList).AddList(ImageMode16_9_25_30_Common_MultiList);

        /// <summary>
        /// Panorama modes first, then quad modes.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_All_PanoramaOrQuad_MultiList = new List<ImageModeT>(
            ImageMode16_9_All_Panorama_MultiList).AddList(ImageMode16_9_All_Quad_MultiList);

        /// <summary>
        /// Common multi-layout modes followed by the panorama and quad groups; it feeds
        /// imageMode16_9_AllList in the constructor.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_All_MultiList = new List<ImageModeT>(
            ImageMode16_9_All_Common_MultiList).AddList(ImageMode16_9_All_PanoramaOrQuad_MultiList);

        /// <summary>
        /// Only modes added to ImageModeList here can be found by GetImageModeInfoByMode. A new
        /// ImageModeT therefore needs an entry here as well as a place in the matching static
        /// group.
        /// </summary>
        public ImageModeInfoMgr_Common()
        {
            // Each ImageModeT appears at most once. ImageModeInfo_Common_Multi marks the
            // multi-layout modes, and the optional channel argument is CameraChannelNo_12 for the
            // panorama group and CameraChannelNo_11 for the quad group. ImageMode_4 (16:9,
            // Select_2, 30 fps) must stay in the list, because every fallback in
            // GetImageModeInfoByMode resolves to it.
            ImageModeList = new List<ImageModeInfoBase>
            {
                new ImageModeInfo_Common(ImageModeT.ImageMode_0, ImageRatioT.Ratio16_9, ImageSelectT.Select_1Point3, ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_1, ImageRatioT.Ratio16_9, ImageSelectT.Select_1Point3, ImageFpsT.Fps_60),
                new ImageModeInfo_Common(ImageModeT.ImageMode_2, ImageRatioT.Ratio4_3, ImageSelectT.Select_1Point3, ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_4, ImageRatioT.Ratio16_9, ImageSelectT.Select_2, ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_5, ImageRatioT.Ratio16_9, ImageSelectT.Select_2, ImageFpsT.Fps_60),
                new ImageModeInfo_Common(ImageModeT.ImageMode_8, ImageRatioT.Ratio4_3, ImageSelectT.Select_3, ImageFpsT.Fps_15),

                new ImageModeInfo_Common(ImageModeT.ImageMode_18, ImageRatioT.Ratio16_9, ImageSelectT.Select_1Point3, ImageFpsT.Fps_25),
                new ImageModeInfo_Common(ImageModeT.ImageMode_19, ImageRatioT.Ratio16_9, ImageSelectT.Select_1Point3, ImageFpsT.Fps_50),
                new ImageModeInfo_Common(ImageModeT.ImageMode_20, ImageRatioT.Ratio4_3, ImageSelectT.Select_1Point3, ImageFpsT.Fps_25),
                new ImageModeInfo_Common(ImageModeT.ImageMode_21, ImageRatioT.Ratio16_9, ImageSelectT.Select_2, ImageFpsT.Fps_25),
                new ImageModeInfo_Common(ImageModeT.ImageMode_22, ImageRatioT.Ratio16_9, ImageSelectT.Select_2, ImageFpsT.Fps_50),
                new ImageModeInfo_Common(ImageModeT.ImageMode_24, ImageRatioT.Ratio4_3, ImageSelectT.Select_3, ImageFpsT.Fps_12Point5),


                new ImageModeInfo_Common(ImageModeT.ImageMode_11, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_25, ImageRatioT.Ratio16_9, ImageSelectT.Select_5, ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_28, ImageRatioT.Ratio16_9, ImageSelectT.Select_5, ImageFpsT.Fps_25),
                new ImageModeInfo_Common(ImageModeT.ImageMode_30, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_25),

                new ImageModeInfo_Common(ImageModeT.ImageMode_26, ImageRatioT.Ratio4_3, ImageSelectT.Select_5, ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_29, ImageRatioT.Ratio4_3, ImageSelectT.Select_5, ImageFpsT.Fps_25),

                new ImageModeInfo_Common(ImageModeT.ImageMode_52, ImageRatioT.Ratio16_9, ImageSelectT.Select_6, ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_53, ImageRatioT.Ratio16_9, ImageSelectT.Select_6, ImageFpsT.Fps_25),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_12, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_15),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_27, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_12Point5),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_35, ImageRatioT.Ratio16_9, ImageSelectT.Select_4, ImageFpsT.Fps_30),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_36, ImageRatioT.Ratio16_9, ImageSelectT.Select_4, ImageFpsT.Fps_25),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_38, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_15,CameraChannelNoT.CameraChannelNo_12),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_39, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_12Point5,CameraChannelNoT.CameraChannelNo_12),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_40, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_15,CameraChannelNoT.CameraChannelNo_11),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_41, ImageRatioT.Ratio16_9, ImageSelectT.Select_8, ImageFpsT.Fps_12Point5,CameraChannelNoT.CameraChannelNo_11),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_42, ImageRatioT.Ratio16_9, ImageSelectT.Select_6, ImageFpsT.Fps_15),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_43, ImageRatioT.Ratio16_9, ImageSelectT.Select_6, ImageFpsT.Fps_12Point5),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_44, ImageRatioT.Ratio16_9, ImageSelectT.Select_6, ImageFpsT.Fps_15,CameraChannelNoT.CameraChannelNo_12),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_45, ImageRatioT.Ratio16_9, ImageSelectT.Select_6, ImageFpsT.Fps_12Point5,CameraChannelNoT.CameraChannelNo_12),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_46, ImageRatioT.Ratio16_9, ImageSelectT.Select_6, ImageFpsT.Fps_15,CameraChannelNoT.CameraChannelNo_11),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_47, ImageRatioT.Ratio16_9, ImageSelectT.Select_6, ImageFpsT.Fps_12Point5,CameraChannelNoT.CameraChannelNo_11),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_48, ImageRatioT.Ratio16_9, ImageSelectT.Select_4, ImageFpsT.Fps_30,CameraChannelNoT.CameraChannelNo_12),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_49, ImageRatioT.Ratio16_9, ImageSelectT.Select_4, ImageFpsT.Fps_25,CameraChannelNoT.CameraChannelNo_12),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_50, ImageRatioT.Ratio16_9, ImageSelectT.Select_4, ImageFpsT.Fps_30,CameraChannelNoT.CameraChannelNo_11),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_51, ImageRatioT.Ratio16_9, ImageSelectT.Select_4, ImageFpsT.Fps_25,CameraChannelNoT.CameraChannelNo_11)

            };

            // Copies all 16:9 single modes and then appends ImageMode_11, 25, 28 and 30. Those
            // four are already in ImageMode16_9_25_30_NextSList, so each appears twice in this
            // local list.
            List<ImageModeT> imageMode16_9_NextSList = new List<ImageModeT>(ImageMode16_9_All_NextSList)
            {
                ImageModeT.ImageMode_11,ImageModeT.ImageMode_25,ImageModeT.ImageMode_28,ImageModeT.ImageMode_30
            };
            // Adds the multi-layout modes, giving the mode group used by every 16:9 PosOffsetModel
            // below.
            List<ImageModeT> imageMode16_9_AllList = imageMode16_9_NextSList.AddList(ImageMode16_9_All_MultiList);

            List<ImageRotationT> rotation0_180List = new List<ImageRotationT>()
            {
                ImageRotationT.ImageRotation_0,ImageRotationT.ImageRotation_180
            };
            List<ImageRotationT> rotation90_270List = new List<ImageRotationT>()
            {
                ImageRotationT.ImageRotation_90,ImageRotationT.ImageRotation_270
            };
            // Copied before AddRange so rotation0_180List keeps only 0 and 180; the combined list
            // holds 0, 180, 90, 270 in that order.
            List<ImageRotationT> rotationAllList = new List<ImageRotationT>(rotation0_180List);
            rotationAllList.AddRange(rotation90_270List);

            // Page view models grouped by the PosOffsetModel entries that apply to them.
            List<Type> aiVmdViewModelList = new List<Type>()
            {
                typeof(AI_VMDAreaPageViewModel),typeof(AI_VMD_CountPageViewModel),typeof(AI_VMD_DetailSettingPageViewModel)
            };
            List<Type> productSpecificSettingViewModelList = new List<Type>()
            {
                typeof(PrivacyPageViewModel)
            };
            List<Type> displayLanguageVideoFormatOsdVisibleViewModelList = new List<Type>()
            {
                typeof(ZoomOrFocusPageViewModel),typeof(ExZoomOrFocusPageViewModel),typeof(VIQSPageViewModel),
                typeof(AI_FaceBestShotPageViewModel),typeof(AI_FaceBestShot_All_PageViewModel),typeof(AI_FaceBestShot_OnlyExpand_PageViewModel),
                typeof(AI_HumanBestShotPageViewModel),typeof(AI_HumanBestShot_All_PageViewModel),typeof(AI_HumanBestShot_OnlyExpand_PageViewModel),
                typeof(AI_VehicleBestShotPageViewModel),typeof(AI_VehicleBestShot_All_PageViewModel),typeof(AI_VehicleBestShot_OnlyExpand_PageViewModel),
                typeof(AI_OccupancyDetectionPageViewModel)
            };
            List<Type> motionDetectionAreaViewModelList = new List<Type>()
            {
                typeof(MotionDetectionAreaPageViewModel),
                typeof(SceneChangeDetectionAreaPageViewModel)
            };
            // Entries come in 16:9 and 4:3 pairs that share offset, rotation group and page group:
            // 640x360 against 640x480 for most pages, 800x450 against 800x600 for the AI VMD
            // pages. PrivacyPageViewModel appears in two pairs, offset 0 with 90/270 rotation and
            // offset 60 with 0/180, so its offset differs by rotation.
            PosOffsetModelList = new List<PosOffsetModel>()
            {
                new PosOffsetModel(640d, 360d, 0d, imageMode16_9_AllList, rotationAllList, displayLanguageVideoFormatOsdVisibleViewModelList), // Wide
                new PosOffsetModel(640d, 480d, 0d, ImageMode4_3_All_NextSList, rotationAllList, displayLanguageVideoFormatOsdVisibleViewModelList), // 1.33
                new PosOffsetModel(640d, 360d, 0d, imageMode16_9_AllList, rotation90_270List, productSpecificSettingViewModelList), // Wide
                new PosOffsetModel(640d, 480d, 0d, ImageMode4_3_All_NextSList, rotation90_270List, productSpecificSettingViewModelList), // 1.33

                // offset60
                new PosOffsetModel(640d, 360d, 60d, imageMode16_9_AllList, rotation0_180List, productSpecificSettingViewModelList), // Wide
                new PosOffsetModel(640d, 480d, 60d, ImageMode4_3_All_NextSList, rotation0_180List, productSpecificSettingViewModelList), // 1.33

                new PosOffsetModel(640d, 360d, 60d, imageMode16_9_AllList, rotationAllList, motionDetectionAreaViewModelList), // MotionDetectionArea
                new PosOffsetModel(640d, 480d, 60d, ImageMode4_3_All_NextSList, rotationAllList, motionDetectionAreaViewModelList), // MotionDetectionArea

                new PosOffsetModel(800d, 450d, 0d, imageMode16_9_AllList, rotationAllList, aiVmdViewModelList), // AI VMD
                new PosOffsetModel(800d, 600d, 0d, ImageMode4_3_All_NextSList, rotationAllList, aiVmdViewModelList) // AI VMD
            };
        }
        
        /// <summary>
        /// Reads the current mode, which defaults to ImageMode_4, and maps it to its info object.
        /// The result is never null while ImageModeList holds an ImageMode_4 entry.
        /// </summary>
        public override ImageModeInfoBase GetCurrentImageModeInfo()
        {
            string macAddr = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
            ImageModeT curImageMode = GetCurrentImageMode();
            return GetImageModeInfoByMode(curImageMode);
        }

        /// <summary>
        /// Asks the camera identified by the current model's MAC address for CgiReqT.IMG_MODE; when
        /// that yields null, the mode defaults to ImageMode_4.
        /// </summary>
        public override ImageModeT GetCurrentImageMode()
        {
            string macAddr=CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
            ImageModeT result = CameraInfo.Instance.GetCameraDataByCgiReq<ImageModeT>(macAddr, CgiReqT.IMG_MODE)
                               ?? ImageModeT.ImageMode_4;
            return result;
        }

        public override ImagePatternT GetCurrentImagePattern()
        {
            return ImagePatternT.CeilingAndWall_FishEye; // Common默认值，无實際意義。
        }
        /// <summary>
        /// Ratio of the info object resolved by GetCurrentImageModeInfo. An unreadable mode
        /// therefore reports ImageMode_4's Ratio16_9.
        /// </summary>
        public override ImageRatioT GetCurrentImageModeRatio(object obj = null)
        {
            return ((ImageModeInfo_Common)this.GetCurrentImageModeInfo()).ImageRatio;
        }

        /// <summary>
        /// Like the ratio and select getters, it repeats the whole mode lookup on every call
        /// instead of keeping a result.
        /// </summary>
        public override ImageFpsT GetCurrentImageModeFps()
        {
            return this.GetCurrentImageModeInfo().ImageFps;
        }
        public override ImageSelectT GetCurrentImageModeSelect()
        {
            return this.GetCurrentImageModeInfo().ImageSelect;
        }

        /// <summary>
        /// obj is unboxed with as ImageModeT?, so anything that isn't an ImageModeT, null included,
        /// becomes ImageMode_3. The constructor builds no ImageMode_3 entry, so that lookup lands
        /// on ImageMode_4. Example: passing ImageMode_24 yields the 4:3, Select_3, 12.5 fps info.
        /// </summary>
        public override ImageModeInfoBase GetTargetImageModeInfo(object obj)
        {
            return GetImageModeInfoByMode(obj as ImageModeT? ?? ImageModeT.ImageMode_3);
        }

        /// <summary>
        /// Three input shapes are checked in this order: an info object, a bare ImageModeT, and a
        /// dictionary keyed by type. Anything else, null included, ends in the current mode's
        /// ratio.
        /// </summary>
        public override ImageRatioT GetTargetImageRatio(object obj)
        {
            if (obj is ImageModeInfo_Common)
            {
                return ((ImageModeInfo_Common)obj).ImageRatio;
            }
            else if (obj is ImageModeT)
            {
                return ((ImageModeInfo_Common)GetTargetImageModeInfo(obj)).ImageRatio;
            }
            else if (obj is Dictionary<Type, Object>)
            {
                var targetDic = (Dictionary<Type, Object>)obj;
                // An empty dictionary, or one holding neither key, falls through to the current
                // ratio below.
                if (null != targetDic && targetDic.Count > 0)
                {
                    // An info object stored in the dictionary wins over an ImageModeT stored
                    // beside it.
                    if (targetDic.ContainsKey(typeof(ImageModeInfo_Common)))
                    {
                        return ((ImageModeInfo_Common)(targetDic[typeof(ImageModeInfo_Common)])).ImageRatio;
                    }
                    else if (targetDic.ContainsKey(typeof(ImageModeT)))
                    {
                        return ((ImageModeInfo_Common)GetTargetImageModeInfo(targetDic[typeof(ImageModeT)])).ImageRatio;
                    }
                }
            }
            return this.GetCurrentImageModeRatio();
        }

        public override ImageFpsT GetTargetImageFps(object obj)
        {
            // Null means the current mode. Any other input goes through GetTargetImageModeInfo,
            // which only recognises an ImageModeT, so an info object or a dictionary resolves to
            // ImageMode_4 and yields Fps_30.
            if (null == obj)
            {
                return this.GetCurrentImageModeFps();
            }
            else
            {
                return this.GetTargetImageModeInfo(obj).ImageFps;
            }
        }

        public override ImageSelectT GetTargetImageSelect(object obj)
        {
            // Same null rule as GetTargetImageFps. Example: ImageMode_11 gives Select_8, while an
            // input that isn't an ImageModeT gives ImageMode_4's Select_2.
            if (null == obj)
            {
                return this.GetCurrentImageModeSelect();
            }
            else
            {
                return this.GetTargetImageModeInfo(obj).ImageSelect;
            }
        }

        public override bool IsHorizontal()
        {
            // Horizontal means the camera does not report a 90 or 270 degree rotation for this MAC
            // address.
            string macAddr = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
            return !CameraInfo.Instance.IsImageRotate90And270(macAddr);
        }

        public override H264SizeT GetStandardH264Size(object obj)
        {
            H264SizeT rets;
            // The choice follows the current mode's ratio only: Ratio16_9 gives H264Size_18, and
            // every other ratio gives H264Size_17.
            if (GetCurrentImageModeRatio() == ImageRatioT.Ratio16_9)
            {
                rets = H264SizeT.H264Size_18; // 16:9
            }
            else
            {
                rets = H264SizeT.H264Size_17; // 4:3
            }
            return rets;
        }   

        public override Dictionary<int, EnumAttribute> GetImageModeEnumDic()
        {
            return CommonResource.GetEnumAttributeByType(typeof(ImageModeT)); // 共通获取画面模式的Enum与对应描述
        }
        public override ImageRotationT? GetImageRotation()
        {
            string macAddr = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;

            // Unlike the image mode, a missing rotation value gets no default; callers receive
            // null.
            return CameraInfo.Instance.GetCameraDataByCgiReq<ImageRotationT>(macAddr, CgiReqT.IMAGE_ROTATION);
        }
        public override H264SizeT? GetNotSupportRatio1_1()
        {
            return null;
        }

        public override int GetStillImageWidth()
        {
            // The width comes from the standard H.264 size for the current ratio, converted with
            // ToInt. A 16:9 mode therefore reads the real width stored for H264Size_18.
            var targetH264Size = GetStandardH264Size(null);
            return GetImageSizeDataBySize(targetH264Size).RealWidth.ToInt();
        }

        public override List<int> GetImageModeChangedLanIdList(ImageModeInfoBase oldInfo, ImageModeInfoBase newInfo, ref ImageModeChangedMsgT imageModeChangedMsg)
        {
            // Looks for a rule in ImageModeChangedMsgList whose old list holds the old mode and
            // whose new list holds the new mode, with both GetImageModeKey results cast to
            // ImageModeT. With no such rule it returns null and leaves imageModeChangedMsg as the
            // caller passed it.
            if (ImageModeChangedMsgList.Any(v => v.OldImageModeList.Contains((ImageModeT)oldInfo.GetImageModeKey())
                                && v.NewImageModeList.Contains((ImageModeT)newInfo.GetImageModeKey())))
            {
                // Any has already shown that a match exists, so FirstOrDefault returns a rule
                // here, not null. When several rules match, list order picks the first.
                var rets = ImageModeChangedMsgList.FirstOrDefault(v => v.OldImageModeList.Contains((ImageModeT)oldInfo.GetImageModeKey())
                                && v.NewImageModeList.Contains((ImageModeT)newInfo.GetImageModeKey()));

                // The message goes out through the ref parameter, and the language IDs are the
                // return value.
                imageModeChangedMsg = rets.ImageModeChangedMsg;
                return rets.LanguageIdList;
            }
            return null;
        }

        public override bool IsQuadMode()
        {
            // Delegates to the current mode's info object, so an unreadable mode answers as
            // ImageMode_4 would; IsPanoramaMode below works the same way.
            return this.GetCurrentImageModeInfo().IsQuadMode();
        }

        public override bool IsPanoramaMode()
        {
            return this.GetCurrentImageModeInfo().IsPanoramaMode();
        }
        public override double GetImageModeNotificationFps(ImageModeT imageMode)
        {
            // imageMode is boxed to object and unboxes cleanly in GetTargetImageModeInfo, so every
            // listed mode reports its own upper fps limit; an unlisted one reports ImageMode_4's.
            return this.GetTargetImageModeInfo(imageMode).GetUpperLimitFps();
        }

        #region 判断是否相应比例的空间支持App
        /// <summary>
        /// This and the next four checks reject any mode for which
        /// IsRatio16_9_50_60Fps_or_Ratio4_3_12Point5_15Fps holds; rotation plays no part in them.
        /// </summary>
        public override bool IsAiVmdAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return !info.IsRatio16_9_50_60Fps_or_Ratio4_3_12Point5_15Fps();
        }
        public override bool IsAiPrivacyGuardAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return !info.IsRatio16_9_50_60Fps_or_Ratio4_3_12Point5_15Fps();
        }
        public override bool IsFaceBestshotAppAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return !info.IsRatio16_9_50_60Fps_or_Ratio4_3_12Point5_15Fps();
        }
        public override bool IsHumanBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return !info.IsRatio16_9_50_60Fps_or_Ratio4_3_12Point5_15Fps();
        }
        public override bool IsVehicleBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return !info.IsRatio16_9_50_60Fps_or_Ratio4_3_12Point5_15Fps();
        }
        public override bool IsMaskNotWornDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Adds a rotation condition to the shared mode test: IsImageRotation0_Or_180 must hold
            // for the nullable rotation.
            return !info.IsRatio16_9_50_60Fps_or_Ratio4_3_12Point5_15Fps() && imageRotate.IsImageRotation0_Or_180();
        }
        public override bool IsCongestionDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Uses IsRatio16_9_50_60Fps_or_Ratio4_3 instead of the helper the checks above share,
            // and also requires IsImageRotation0_Or_180.
            return !info.IsRatio16_9_50_60Fps_or_Ratio4_3() && imageRotate.IsImageRotation0_Or_180();
        }
        public override bool IsAI360DegreeAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // False for every mode and rotation.
            return false; // IPRO不支持AI360度
        }
        #endregion

        /// <summary>
        /// Returns the entry whose IsEquals matches imageMode. A null or unlisted mode gets the
        /// ImageMode_4 entry instead, and the result is null only if that entry is missing too.
        /// </summary>
        private ImageModeInfoBase GetImageModeInfoByMode(ImageModeT? imageMode)
        {
            ImageModeInfoBase result = null;
            if ((imageMode != null) && ImageModeList.Exists(model => model.IsEquals(imageMode.Value)))
            {
                // Exists and FirstOrDefault run the same predicate, so the first match in list
                // order is returned.
                result = ImageModeList.FirstOrDefault(model => model.IsEquals(imageMode.Value));
            }
            else
            {
                result = ImageModeList.FirstOrDefault(model => model.IsEquals(ImageModeT.ImageMode_4));
            }
            return result;
        }
    }
}
