/*
 * Defines the image mode table for one camera family and answers the admin console's image-mode
 * questions from it. The constructor fills ImageModeList with one info object per mode (ratio,
 * select and fps, plus a channel for the multi variants). It then sorts the ImageModeInfo_Common
 * entries into 16:9 and 4:3 id lists and pairs them with rotation lists and view-model types to
 * build PosOffsetModelList. At run time the current mode is read from the IMG_MODE CGI parameter,
 * defaulting to ImageMode_4, and most getters resolve it through GetImageModeInfoByMode, which
 * also falls back to ImageMode_4. The static lists group mode ids by ratio, frame-rate band and
 * panorama or quad channel, and virtual hooks let subclasses change rotations, special rules and
 * message filtering, including during construction.
 */
using System;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.AcWpfControl;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// Static lists are set once when the type initializes, while ImageModeList and
    /// PosOffsetModelList are assigned again by every constructor call.
    /// </summary>
    public class ImageModeInfoMgr_Common : ImageModeInfoMgrBase
    {
        #region 画角模式列表
        /// <summary>
        /// 4:3 ids at 15 and 12.5 fps: in the constructor table ImageMode_8 is Fps_15 and
        /// ImageMode_24 is Fps_12Point5, both Select_3.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode4_3_15_12Point5_NextSList = new List<ImageModeT>() {
            ImageModeT.ImageMode_8,
            ImageModeT.ImageMode_24,
        };
        /// <summary>
        /// Starts as a copy of the 15/12.5 list, and the initializer then appends six more ids,
        /// giving eight in the order 8, 24, 2, 6, 26, 20, 23, 29. Static initializers run in
        /// textual order, so the source list must stay declared above; declared below, it would
        /// still be null here and the List copy constructor would throw.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode4_3_All_NextSList = new List<ImageModeT>(ImageMode4_3_15_12Point5_NextSList) {

            ImageModeT.ImageMode_2,
            ImageModeT.ImageMode_6,
            ImageModeT.ImageMode_26,

            ImageModeT.ImageMode_20,
            ImageModeT.ImageMode_23,
            ImageModeT.ImageMode_29,
        };

        /// <summary>
        /// 16:9 ids at 50 or 60 fps: in the table 1 and 19 are Select_1Point3 at 60 and 50 fps, and
        /// 5 and 22 are Select_2 at 60 and 50 fps.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_50_60_NextSList = new List<ImageModeT>() {
            ImageModeT.ImageMode_1,
            ImageModeT.ImageMode_5,
            ImageModeT.ImageMode_19,
            ImageModeT.ImageMode_22,
        };
        /// <summary>
        /// 16:9 ids at 25 or 30 fps. Ids 31 and 32 are defined in the table only by the
        /// Middle_Low_U and NextCompact variants, not by a plain ImageModeInfo_Common entry.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_25_30_NextSList = new List<ImageModeT>() {
            ImageModeT.ImageMode_0,
            ImageModeT.ImageMode_4,

            ImageModeT.ImageMode_11,
            ImageModeT.ImageMode_25,
            ImageModeT.ImageMode_31,
            ImageModeT.ImageMode_52,

            ImageModeT.ImageMode_18,
            ImageModeT.ImageMode_21,
            ImageModeT.ImageMode_28,
            ImageModeT.ImageMode_30,
            ImageModeT.ImageMode_32,
            ImageModeT.ImageMode_53,
        };
        /// <summary>
        /// Built on a fresh copy of the 25/30 list with the 50/60 list applied through AddList;
        /// like every combined list here, its sources must be declared above it.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_All_NextSList = new List<ImageModeT>(ImageMode16_9_25_30_NextSList).AddList(ImageMode16_9_50_60_NextSList);

        /// <summary>
        /// All single-view ids of both ratios, starting from the 16:9 set and adding the 4:3 set.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode_All_NextSList = new List<ImageModeT>(ImageMode16_9_All_NextSList).AddList(ImageMode4_3_All_NextSList);


        #endregion

        #region Multi画角模式列表
        /// <summary>
        /// Multi 16:9 ids at 15 or 12.5 fps with no fixed channel; in the table 12, 27, 42 and 43
        /// are Common_Multi entries whose channel argument is null.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_15_12Point5_Common_MultiList = new List<ImageModeT>() {
            ImageModeT.ImageMode_12,
            ImageModeT.ImageMode_42,
            ImageModeT.ImageMode_27,
            ImageModeT.ImageMode_43,
        };
        /// <summary>
        /// Same fps band with the Panorama channel: 38, 39, 44 and 45 are the Common_Multi entries
        /// created with CameraChannelNoT.Panorama.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_15_12Point5_Panorama_MultiList = new List<ImageModeT>() {
            ImageModeT.ImageMode_38,
            ImageModeT.ImageMode_44,
            ImageModeT.ImageMode_39,
            ImageModeT.ImageMode_45,
        };
        /// <summary>
        /// Same fps band with the Quad channel: 40, 41, 46 and 47 are the Common_Multi entries
        /// created with CameraChannelNoT.Quad.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_15_12Point5_Quad_MultiList = new List<ImageModeT>() {
            ImageModeT.ImageMode_40,
            ImageModeT.ImageMode_41,
            ImageModeT.ImageMode_46,
            ImageModeT.ImageMode_47,
        };
        /// <summary>
        /// Multi 16:9 ids at 30 and 25 fps with a null channel; 35 and 36 are Select_4 in the
        /// table.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_25_30_Common_MultiList = new List<ImageModeT>() {
            ImageModeT.ImageMode_35,
            ImageModeT.ImageMode_36,
        };
        /// <summary>
        /// Select_4 Panorama entries at 30 fps (48) and 25 fps (49).
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_25_30_Panorama_MultiList = new List<ImageModeT>() {
            ImageModeT.ImageMode_48,
            ImageModeT.ImageMode_49,
        };
        /// <summary>
        /// Select_4 Quad entries at 30 fps (50) and 25 fps (51).
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_25_30_Quad_MultiList = new List<ImageModeT>() {
            ImageModeT.ImageMode_50,
            ImageModeT.ImageMode_51,
        };
        /// <summary>
        /// Holds the same two ids as ImageMode16_9_25_30_Common_MultiList but as a separate list
        /// object, so adding to one does not change the other.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_2688_4M_List = new List<ImageModeT>() {
            ImageModeT.ImageMode_35,
            ImageModeT.ImageMode_36,
        };
        /// <summary>
        /// The combined multi lists below build on each other in order: panorama and quad per band,
        /// then common, then panorama-or-quad, then everything.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_All_Panorama_MultiList = new List<ImageModeT>(ImageMode16_9_15_12Point5_Panorama_MultiList).AddList(ImageMode16_9_25_30_Panorama_MultiList);
        public static readonly List<ImageModeT> ImageMode16_9_All_Quad_MultiList = new List<ImageModeT>(ImageMode16_9_15_12Point5_Quad_MultiList).AddList(ImageMode16_9_25_30_Quad_MultiList);
        public static readonly List<ImageModeT> ImageMode16_9_All_Common_MultiList = new List<ImageModeT>(ImageMode16_9_15_12Point5_Common_MultiList).AddList(ImageMode16_9_25_30_Common_MultiList);
        public static readonly List<ImageModeT> ImageMode16_9_All_PanoramaOrQuad_MultiList = new List<ImageModeT>(ImageMode16_9_All_Panorama_MultiList).AddList(ImageMode16_9_All_Quad_MultiList);
        /// <summary>
        /// Built from the combined common list plus the combined panorama-or-quad list, so it
        /// depends on all four combined lists above through two levels of composition and must stay
        /// after them.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_All_MultiList = new List<ImageModeT>(ImageMode16_9_All_Common_MultiList).AddList(ImageMode16_9_All_PanoramaOrQuad_MultiList);

        /// <summary>
        /// 16:9 ids 25 and 28, both Select_5 in the table, at 30 and 25 fps.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode16_9_All_PTZ_5M_List = new List<ImageModeT>() {
            ImageModeT.ImageMode_25,
            ImageModeT.ImageMode_28
        };
        /// <summary>
        /// 4:3 ids 26 and 29, both Select_5 in the table, at 30 and 25 fps.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode4_3_All_PTZ_5M_List = new List<ImageModeT>() {
           ImageModeT.ImageMode_26,
            ImageModeT.ImageMode_29
        };

        #region Multi PTZ
        /// <summary>
        /// Multi PTZ ids without a channel: 54 and 55 are 16:9, 58 and 59 are 4:3, all Select_5 at
        /// 15 or 12.5 fps.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode_Common_MultiPTZ_MultiList = new List<ImageModeT>() {
            ImageModeT.ImageMode_54,
            ImageModeT.ImageMode_55,
            ImageModeT.ImageMode_58,
            ImageModeT.ImageMode_59,
        };
        /// <summary>
        /// Multi PTZ Quad ids: 56 and 57 are 16:9, 60 and 61 are 4:3, with the same select and fps
        /// pairs as the list above.
        /// </summary>
        public static readonly List<ImageModeT> ImageMode_Quad_MultiPTZ_MultiList = new List<ImageModeT>() {
            ImageModeT.ImageMode_56,
            ImageModeT.ImageMode_57,
            ImageModeT.ImageMode_60,
            ImageModeT.ImageMode_61,
        };
        #endregion

        #endregion

        /// <summary>
        /// 画角模式列表
        /// </summary>
        public ImageModeInfoMgr_Common()
        {
            // Every mode this manager can resolve. Ids 6, 23, 31, 32, 35 and 36 appear under more
            // than one info class, and lookup takes the first entry whose IsEquals returns true,
            // so the order of entries here matters whenever more than one entry matches an id.
            ImageModeList = new List<ImageModeInfoBase>
            {
                new ImageModeInfo_Common(ImageModeT.ImageMode_0,ImageRatioT.Ratio16_9,ImageSelectT.Select_1Point3,ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_1,ImageRatioT.Ratio16_9,ImageSelectT.Select_1Point3,ImageFpsT.Fps_60),
                new ImageModeInfo_Common(ImageModeT.ImageMode_2,ImageRatioT.Ratio4_3,ImageSelectT.Select_1Point3,ImageFpsT.Fps_30),

                new ImageModeInfo_Common(ImageModeT.ImageMode_4,ImageRatioT.Ratio16_9,ImageSelectT.Select_2,ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_5,ImageRatioT.Ratio16_9,ImageSelectT.Select_2,ImageFpsT.Fps_60),
                new ImageModeInfo_Common(ImageModeT.ImageMode_8,ImageRatioT.Ratio4_3,ImageSelectT.Select_3,ImageFpsT.Fps_15),

                new ImageModeInfo_Common(ImageModeT.ImageMode_18,ImageRatioT.Ratio16_9,ImageSelectT.Select_1Point3,ImageFpsT.Fps_25),
                new ImageModeInfo_Common(ImageModeT.ImageMode_19,ImageRatioT.Ratio16_9,ImageSelectT.Select_1Point3,ImageFpsT.Fps_50),
                new ImageModeInfo_Common(ImageModeT.ImageMode_20,ImageRatioT.Ratio4_3,ImageSelectT.Select_1Point3,ImageFpsT.Fps_25),

                new ImageModeInfo_Common(ImageModeT.ImageMode_21,ImageRatioT.Ratio16_9,ImageSelectT.Select_2,ImageFpsT.Fps_25),
                new ImageModeInfo_Common(ImageModeT.ImageMode_22,ImageRatioT.Ratio16_9,ImageSelectT.Select_2,ImageFpsT.Fps_50),
                new ImageModeInfo_Common(ImageModeT.ImageMode_24,ImageRatioT.Ratio4_3,ImageSelectT.Select_3,ImageFpsT.Fps_12Point5),

                new ImageModeInfo_Common(ImageModeT.ImageMode_11,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_25,ImageRatioT.Ratio16_9,ImageSelectT.Select_5,ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_28,ImageRatioT.Ratio16_9,ImageSelectT.Select_5,ImageFpsT.Fps_25),
                new ImageModeInfo_Common(ImageModeT.ImageMode_30,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_25),
                new ImageModeInfo_Common(ImageModeT.ImageMode_26,ImageRatioT.Ratio4_3,ImageSelectT.Select_5,ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_29,ImageRatioT.Ratio4_3,ImageSelectT.Select_5,ImageFpsT.Fps_25),
                new ImageModeInfo_Common(ImageModeT.ImageMode_52,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_53,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_25),

                new ImageModeInfo_Common(ImageModeT.ImageMode_9,ImageRatioT.Ratio4_3,ImageSelectT.Select_3,ImageFpsT.Fps_60),
                new ImageModeInfo_Common(ImageModeT.ImageMode_62,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_60),
                new ImageModeInfo_Common(ImageModeT.ImageMode_63,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_50),
                new ImageModeInfo_Common(ImageModeT.ImageMode_64,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_60),
                new ImageModeInfo_Common(ImageModeT.ImageMode_65,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_50),
                new ImageModeInfo_Common(ImageModeT.ImageMode_66,ImageRatioT.Ratio16_9,ImageSelectT.Select_5,ImageFpsT.Fps_60),
                new ImageModeInfo_Common(ImageModeT.ImageMode_67,ImageRatioT.Ratio16_9,ImageSelectT.Select_5,ImageFpsT.Fps_50),
                new ImageModeInfo_Common(ImageModeT.ImageMode_68,ImageRatioT.Ratio4_3,ImageSelectT.Select_5,ImageFpsT.Fps_60),
                new ImageModeInfo_Common(ImageModeT.ImageMode_69,ImageRatioT.Ratio4_3,ImageSelectT.Select_5,ImageFpsT.Fps_50),
                new ImageModeInfo_Common(ImageModeT.ImageMode_71,ImageRatioT.Ratio4_3,ImageSelectT.Select_3,ImageFpsT.Fps_50),
                new ImageModeInfo_Common(ImageModeT.ImageMode_72,ImageRatioT.Ratio4_3,ImageSelectT.Select_3,ImageFpsT.Fps_30),
                new ImageModeInfo_Common(ImageModeT.ImageMode_73,ImageRatioT.Ratio4_3,ImageSelectT.Select_3,ImageFpsT.Fps_25),

                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_12,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_15,null),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_27,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_12Point5,null),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_35,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_30,null),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_36,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_25,null),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_38,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_15,CameraChannelNoT.Panorama),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_39,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_12Point5,CameraChannelNoT.Panorama),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_40,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_15,CameraChannelNoT.Quad),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_41,ImageRatioT.Ratio16_9,ImageSelectT.Select_8,ImageFpsT.Fps_12Point5,CameraChannelNoT.Quad),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_42,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_15,null),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_43,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_12Point5,null),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_44,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_15,CameraChannelNoT.Panorama),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_45,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_12Point5,CameraChannelNoT.Panorama),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_46,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_15,CameraChannelNoT.Quad),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_47,ImageRatioT.Ratio16_9,ImageSelectT.Select_6,ImageFpsT.Fps_12Point5,CameraChannelNoT.Quad),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_48,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_30,CameraChannelNoT.Panorama),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_49,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_25,CameraChannelNoT.Panorama),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_50,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_30,CameraChannelNoT.Quad),
                new ImageModeInfo_Common_Multi(ImageModeT.ImageMode_51,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_25,CameraChannelNoT.Quad),

                new ImageModeInfo_Common_Middle_Low_U(ImageModeT.ImageMode_6,ImageRatioT.Ratio4_3,ImageSelectT.Select_2,ImageFpsT.Fps_30),
                new ImageModeInfo_Common_Middle_Low_U(ImageModeT.ImageMode_23,ImageRatioT.Ratio4_3,ImageSelectT.Select_2,ImageFpsT.Fps_25),
                new ImageModeInfo_Common_Middle_Low_U(ImageModeT.ImageMode_31,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_30),
                new ImageModeInfo_Common_Middle_Low_U(ImageModeT.ImageMode_32,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_25),
                new ImageModeInfo_Common_Middle_Low_U(ImageModeT.ImageMode_35,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_30),
                new ImageModeInfo_Common_Middle_Low_U(ImageModeT.ImageMode_36,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_25),

                new ImageModeInfo_Common_NextCompact(ImageModeT.ImageMode_6,ImageRatioT.Ratio4_3,ImageSelectT.Select_2,ImageFpsT.Fps_30),
                new ImageModeInfo_Common_NextCompact(ImageModeT.ImageMode_23,ImageRatioT.Ratio4_3,ImageSelectT.Select_2,ImageFpsT.Fps_25),
                new ImageModeInfo_Common_NextCompact(ImageModeT.ImageMode_31,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_30),
                new ImageModeInfo_Common_NextCompact(ImageModeT.ImageMode_32,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_25),
                new ImageModeInfo_Common_NextCompact(ImageModeT.ImageMode_35,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_30),
                new ImageModeInfo_Common_NextCompact(ImageModeT.ImageMode_36,ImageRatioT.Ratio16_9,ImageSelectT.Select_4,ImageFpsT.Fps_25),

                new ImageModeInfo_Common_MultiPTZ_Multi(ImageModeT.ImageMode_54,ImageRatioT.Ratio16_9,ImageSelectT.Select_5,ImageFpsT.Fps_15,null),
                new ImageModeInfo_Common_MultiPTZ_Multi(ImageModeT.ImageMode_55,ImageRatioT.Ratio16_9,ImageSelectT.Select_5,ImageFpsT.Fps_12Point5,null),
                new ImageModeInfo_Common_MultiPTZ_Multi(ImageModeT.ImageMode_56,ImageRatioT.Ratio16_9,ImageSelectT.Select_5,ImageFpsT.Fps_15,CameraChannelNoT.Quad),
                new ImageModeInfo_Common_MultiPTZ_Multi(ImageModeT.ImageMode_57,ImageRatioT.Ratio16_9,ImageSelectT.Select_5,ImageFpsT.Fps_12Point5,CameraChannelNoT.Quad),
                new ImageModeInfo_Common_MultiPTZ_Multi(ImageModeT.ImageMode_58,ImageRatioT.Ratio4_3,ImageSelectT.Select_5,ImageFpsT.Fps_15,null),
                new ImageModeInfo_Common_MultiPTZ_Multi(ImageModeT.ImageMode_59,ImageRatioT.Ratio4_3,ImageSelectT.Select_5,ImageFpsT.Fps_12Point5,null),
                new ImageModeInfo_Common_MultiPTZ_Multi(ImageModeT.ImageMode_60,ImageRatioT.Ratio4_3,ImageSelectT.Select_5,ImageFpsT.Fps_15,CameraChannelNoT.Quad),
                new ImageModeInfo_Common_MultiPTZ_Multi(ImageModeT.ImageMode_61,ImageRatioT.Ratio4_3,ImageSelectT.Select_5,ImageFpsT.Fps_12Point5,CameraChannelNoT.Quad),
            };
            // Ids of entries that pass the ImageModeInfo_Common cast, split by ratio; they feed
            // the 16:9 and 4:3 rows of PosOffsetModelList.
            var imgInfoList16 = new List<ImageModeT>();
            var imgInfoList43 = new List<ImageModeT>();

            #region [PosOffsetModelList]
            // Entries the as-cast cannot turn into ImageModeInfo_Common are skipped, and a ratio
            // other than 16:9 or 4:3 adds to neither list. An id is added once for each entry that
            // passes the cast, so an id shared by several passing entries appears several times.
            foreach (var item in ImageModeList)
            {
                //通过画角模式，获取宽高比
                var imageInfo = item as ImageModeInfo_Common;
                if (imageInfo == null)
                    continue;
                if (imageInfo.ImageRatio == ImageRatioT.Ratio16_9)
                    imgInfoList16.Add(imageInfo.ImageMode);
                else if (imageInfo.ImageRatio == ImageRatioT.Ratio4_3)
                    imgInfoList43.Add(imageInfo.ImageMode);
            }
            #endregion [PosOffsetModelList]
            // These virtual calls run during construction, so a subclass override executes before
            // that subclass's own constructor body and must not rely on state that body sets.
            var hList = GetHorizontalRotationList();
            var vList = GetVerticalRotationList();
            // A fresh list holding both rotation sets, used by the rows that apply to every
            // rotation.
            var hvList = new List<ImageRotationT>(hList).AddList(vList);

            // View-model types grouped by the position-offset row they share; each group is passed
            // to one 16:9 row and one 4:3 row below.
            var ActiveArea_PTZ_PadData = new List<Type>() {
                        typeof(AI_VMDAreaPageViewModel),
                        typeof(AI_VMD_CountPageViewModel),
                        typeof(AI_VMD_DetailSettingPageViewModel),
                    };
            // The privacy group is the only one split by rotation below, so it gets four rows
            // instead of two.
            var Privacy_Guard_PadData = new List<Type>() {

                    typeof(PrivacyPageViewModel),
                    };
            var AiStatusChangeDetPadData = new List<Type>() {
                    typeof(AI_StatusChangeDetGuidanceViewModel),
                    typeof(AI_StatusChangeDetAreaSettingViewModel),
                    typeof(AI_StatusChangeDetDetailSettingViewModel),
                    typeof(AI_StatusChangeDetLearnViewModel),
                    };

            var onSitePadDatas = new List<Type>() {
                    typeof(Ai_OnsiteLearn_GuidanceViewModel),
                    typeof(Ai_OnsiteLearn_LearningViewModel),
                    };
            var Other_PadData = new List<Type>() {
                    typeof(ZoomOrFocusPageViewModel),
                    typeof(ExZoomOrFocusPageViewModel),
                    typeof(VIQSPageViewModel),
                    typeof(AI_FaceBestShotPageViewModel),
                    typeof(AI_FaceBestShot_All_PageViewModel),
                    typeof(AI_FaceBestShot_OnlyExpand_PageViewModel),
                    typeof(AI_HumanBestShotPageViewModel),
                    typeof(AI_HumanBestShot_All_PageViewModel),
                    typeof(AI_HumanBestShot_OnlyExpand_PageViewModel),
                    typeof(AI_VehicleBestShotPageViewModel),
                    typeof(AI_VehicleBestShot_All_PageViewModel),
                    typeof(AI_VehicleBestShot_OnlyExpand_PageViewModel),
                    typeof(AI_OccupancyDetectionPageViewModel),

                    };
            var sceneChangeDocActiveArea_PadData = new List<Type>() {

                    typeof(MotionDetectionAreaPageViewModel),
                    typeof(SceneChangeDetectionAreaPageViewModel),
                    };
            // Each group gets a 16:9 row (640x360 or 800x450) and a 4:3 row (640x480 or 800x600);
            // 640/360 and 800/450 both reduce to 16:9, and 640/480 and 800/600 both reduce to 4:3.
            // Privacy rows use the vertical rotations with a third argument of 0 and the
            // horizontal ones with 60, while the scene-change rows use 60 for all rotations.
            PosOffsetModelList = new List<PosOffsetModel>{
                new PosOffsetModel(640, 360, 0, imgInfoList16,hvList,Other_PadData),
                new PosOffsetModel(640, 480, 0, imgInfoList43,hvList,Other_PadData),
                new PosOffsetModel(640, 360, 0, imgInfoList16,vList,Privacy_Guard_PadData),
                new PosOffsetModel(640, 480, 0, imgInfoList43,vList,Privacy_Guard_PadData),
                new PosOffsetModel(640, 360, 60, imgInfoList16,hList,Privacy_Guard_PadData),
                new PosOffsetModel(640, 480, 60, imgInfoList43,hList,Privacy_Guard_PadData),
                new PosOffsetModel(640, 360, 60, imgInfoList16,hvList,sceneChangeDocActiveArea_PadData),
                new PosOffsetModel(640, 480, 60, imgInfoList43,hvList,sceneChangeDocActiveArea_PadData),
                new PosOffsetModel(800, 450, 0, imgInfoList16,hvList,ActiveArea_PTZ_PadData),
                new PosOffsetModel(800, 600, 0, imgInfoList43,hvList,ActiveArea_PTZ_PadData),
                new PosOffsetModel(640, 360, 0, imgInfoList16,hvList,AiStatusChangeDetPadData),
                new PosOffsetModel(640, 480, 0, imgInfoList43,hvList,AiStatusChangeDetPadData),
                new PosOffsetModel(640, 360, 0, imgInfoList16,hvList,onSitePadDatas),
                new PosOffsetModel(640, 480, 0, imgInfoList43,hvList,onSitePadDatas)


            };
        }
        #region 获取图像模式
        /// <summary>
        /// Builds the confirmation message for a requested mode change. Returns null when the
        /// requested IMG_MODE equals the current one, which includes a request string that fails to
        /// parse. Otherwise returns the default message id, or the id set by
        /// IsMultiSpecialRulesExists, and in that case both out strings stay empty.
        /// </summary>
        public override int? GetMessageIdByImageModeChanged(Dictionary<string, string> dic,
            out string currentImageModeStr, out string modifyImageModeStr)
        {
            // Both out values start empty so that every early return leaves them defined.
            currentImageModeStr = string.Empty;
            modifyImageModeStr = string.Empty;

            // camera device current image mode
            var currentImageMode = GetCurrentImageMode();

            // modify image mode
            var strImgMode = dic[CgiParamMgr.SetKey(CgiReqT.IMG_MODE)];
            // strImgMode comes from the dictionary indexer, which throws KeyNotFoundException when
            // the IMG_MODE key is absent; a value that converts to null falls back to the current
            // mode and so counts as no change.
            var newImageMode = strImgMode.ToEnumByCgiReq<ImageModeT>(CgiReqT.IMG_MODE) ?? currentImageMode;

            // Default message id, returned unless the special-rule hook replaces it.
            var languageId = 62195;
            if (currentImageMode == newImageMode)
                return null;

            // The hook receives languageId by ref and may overwrite it; the implementation here
            // returns false and leaves it unchanged.
            if (IsMultiSpecialRulesExists(newImageMode, ref languageId))
                return languageId;

            {
                // Display names for the message: the current mode's name comes from its enum
                // attribute, and the requested one from the ImageModeT attribute whose Value
                // equals the raw request string.
                var enumAttribute = CommonResource.GetEnumAttributeByField(currentImageMode);
                currentImageModeStr = CommonFunc.GetLanguageStr(enumAttribute.LanId);

                modifyImageModeStr = CommonFunc
                    .GetLanguageStr(CommonResource
                        .GetEnumAttributeByType(typeof(ImageModeT))
                        .FirstOrDefault(str => str.Value.Value == strImgMode).Value.LanId);

            }
            return languageId;
        }
        #endregion
        /// <summary>
        /// 	获取当前画角相关内容
        /// </summary>
        public override ImageModeInfoBase GetCurrentImageModeInfo()
        {
            // Resolves the mode read from IMG_MODE, which itself defaults to ImageMode_4, so both
            // a missing parameter and an id absent from the table end at the ImageMode_4 entry.
            return GetImageModeInfoByMode(GetCurrentImageMode());
        }

        public override ImageModeT GetCurrentImageMode()
        {
            // GetValueByType yields a nullable value; a null result becomes ImageMode_4.
            return CgiParamMgr.GetValueByType<ImageModeT>(CgiReqT.IMG_MODE).GetValueOrDefault(ImageModeT.ImageMode_4);
        }

        public override ImagePatternT GetCurrentImagePattern()
        {
            // A fixed value for this manager, whatever the current mode.
            return ImagePatternT.DesktopAndWall_FishEye;
        }

        /// <summary>
        /// 获取当前画角的宽高比
        /// </summary>
        public override ImageRatioT GetCurrentImageModeRatio(object obj = null)
        {
            // obj is not used. The cast requires the resolved entry to be an ImageModeInfo_Common
            // or a type derived from it; any other info type makes it throw InvalidCastException.
            return ((ImageModeInfo_Common)GetCurrentImageModeInfo()).ImageRatio;
        }

        public override ImageFpsT GetCurrentImageModeFps()
        {
            // Fps and select are read from the base info type, so unlike the ratio getter these
            // need no cast.
            return GetCurrentImageModeInfo().ImageFps;
        }

        public override ImageSelectT GetCurrentImageModeSelect()
        {
            return GetCurrentImageModeInfo().ImageSelect;
        }

        public override ImageModeInfoBase GetTargetImageModeInfo(object obj)
        {
            // Only a boxed ImageModeT is used as an id; any other object, including null, resolves
            // to the ImageMode_4 entry.
            return GetImageModeInfoByMode(obj is ImageModeT ? (ImageModeT)obj : ImageModeT.ImageMode_4);
        }

        /// <summary>
        /// Accepts several input shapes, checked in order: an info object, a mode id, or a
        /// dictionary keyed by type. A null, any other type, or a dictionary with none of the three
        /// keys gives the current ratio.
        /// </summary>
        public override ImageRatioT GetTargetImageRatio(object obj)
        {
            if (obj is ImageModeInfo_Common)
                return ((ImageModeInfo_Common)obj).ImageRatio;
            if (obj is ImageModeT)
                return ((ImageModeInfo_Common)GetTargetImageModeInfo(obj)).ImageRatio;
            else if (obj is Dictionary<Type, object>)
            {
                var dic = (Dictionary<Type, object>)obj;
                if (dic != null && dic.Count > 0)
                {
                    // Within the dictionary an info object wins over a mode id, which wins over a
                    // raw ratio; for example, a dictionary holding both ImageModeT and ImageRatioT
                    // keys returns the table ratio of that mode.
                    if (dic.ContainsKey(typeof(ImageModeInfo_Common)))
                        return ((ImageModeInfo_Common)dic[typeof(ImageModeInfo_Common)]).ImageRatio;
                    else if (dic.ContainsKey(typeof(ImageModeT)))
                        return ((ImageModeInfo_Common)GetTargetImageModeInfo(dic[typeof(ImageModeT)])).ImageRatio;
                    else if (dic.ContainsKey(typeof(ImageRatioT)))
                        return (ImageRatioT)dic[typeof(ImageRatioT)];
                }
            }
            return GetCurrentImageModeRatio();
        }

        public override ImageFpsT GetTargetImageFps(object obj)
        {
            // Only null means the current mode; a non-null value that is not an ImageModeT
            // resolves to the ImageMode_4 entry rather than the current one.
            if (obj == null)
                return GetCurrentImageModeFps();
            return GetTargetImageModeInfo(obj).ImageFps;
        }

        public override ImageSelectT GetTargetImageSelect(object obj)
        {
            // Same rule as the fps getter: null uses the current mode, any non-ImageModeT object
            // uses ImageMode_4.
            if (obj == null)
                return GetCurrentImageModeSelect();
            return GetTargetImageModeInfo(obj).ImageSelect;
        }

        public override bool IsHorizontal()
        {
            // Horizontal is simply the negation of CameraDataRes.IsImageRotate90And270.
            return !CameraDataRes.IsImageRotate90And270();
        }

        public override bool IsAutoTrackCooperationSupport()
        {
            return false;
        }

        public override H264SizeT GetStandardH264Size(object obj)
        {
            // obj is ignored and the size follows the current ratio: a 16:9 mode gives 640x360,
            // and any other ratio, including 4:3, gives 640x480.
            return GetCurrentImageModeRatio() == ImageRatioT.Ratio16_9 ? H264SizeT.H264Size_640x360 : H264SizeT.H264Size_640x480;
        }

        public override Dictionary<int, EnumAttribute> GetImageModeEnumDic()
        {
            return CommonResource.GetEnumAttributeByType(typeof(ImageModeT));
        }

        public override ImageRotationT? GetImageRotation()
        {
            // Stays nullable, so callers must handle a missing rotation value.
            return CgiParamMgr.GetValueByType<ImageRotationT>(CgiReqT.IMAGE_ROTATION);
        }

        public override H264SizeT? GetNotSupportRatio1_1()
        {
            return null;
        }

        public override int GetStillImageWidth()
        {
            // The width derives from the standard stream size, so it tracks the current ratio; the
            // numeric width comes from the size data returned by GetImageSizeDataBySize for that
            // size.
            H264SizeT h264SizeT = this.GetStandardH264Size(null);
            ImageSizeData imageSizeData = this.GetImageSizeDataBySize(h264SizeT);
            
            return imageSizeData.RealWidth.ToInt();
        }

        /// <summary>
        /// Finds the first rule in ImageModeChangedMsgList whose old list holds the old mode and
        /// whose new list holds the new mode, returns its language ids and reports its message kind
        /// through the ref parameter. Returns null and leaves imageModeChangedMsg unchanged when
        /// nothing matches or an exception occurs.
        /// </summary>
        public override List<int> GetImageModeChangedLanIdList(ImageModeInfoBase oldInfo,
            ImageModeInfoBase newInfo,
            ref ImageModeChangedMsgT imageModeChangedMsg, CameraTypeT? cameraType)
        {
            var oldImageMode = (ImageModeT)oldInfo.GetImageModeKey();
            var newImageMode = (ImageModeT)newInfo.GetImageModeKey();
            try
            {
                foreach (var item in ImageModeChangedMsgList)
                {
                    // Incomplete rules are logged and skipped, so a bad entry does not stop the
                    // search through later rules.
                    if (item == null || item.OldImageModeList == null || item.NewImageModeList == null)
                    {
                        LogHelper.WriteLogInfo($"(item == null)={item == null},(item.OldImageModeList == null)={item?.OldImageModeList == null},(item.NewImageModeList == null)={item?.NewImageModeList == null},item.ImageModeChangedMsg={(item == null ? "null" : item.ImageModeChangedMsg.ToString())}");
                        continue;
                    }
                    if (item.OldImageModeList.Contains(oldImageMode) && item.NewImageModeList.Contains(newImageMode))
                    {
                        // The camera type filters rules only when one is given; with null, rules
                        // for any camera type can match.
                        if (cameraType != null && item.CameraType != cameraType)
                            continue;
                        // A matching rule whose message is one of the two excluded PTZ kinds is
                        // passed over and the search continues, so list order decides which
                        // acceptable rule wins.
                        if (IsCommonImageModeChangedMsg(item.ImageModeChangedMsg))
                        {
                            imageModeChangedMsg = item.ImageModeChangedMsg;
                            return item.LanguageIdList;
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception ends the search; it is logged and the method falls through to
                // null.
                LogHelper.WriteLogError(ex, "");
            }
            return null;
        }
        public override bool IsQuadMode()
        {
            // Both layout checks use the current mode, not a mode passed in.
            return GetCurrentImageModeInfo().IsQuadMode();
        }

        public override bool IsPanoramaMode()
        {
            return GetCurrentImageModeInfo().IsPanoramaMode();
        }


        public override double GetImageModeNotificationFps(ImageModeT imageMode)
        {
            // The upper fps limit of the given mode's info; an id absent from the table uses the
            // ImageMode_4 info.
            return GetTargetImageModeInfo(imageMode).GetUpperLimitFps();
        }

        /// <summary>
        /// Each app check returns a pair: the first value is derived from the image mode info, the
        /// second from the rotation. Here every rotation is accepted and only the 50 or 60 fps test
        /// can reject.
        /// </summary>
        public override (bool, bool) IsAiVmdAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return (!info.IsFps50Or60(), true);
        }
        public override (bool, bool) IsAiPrivacyGuardAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Uses a broader exclusion test than the VMD check, covering some 4:3 low-fps modes as
            // well; rotation is not restricted.
            return (!info.IsFps50Or60_or_Ratio4_3_12Point5_15Fps(), true);
        }
        public override (bool, bool) IsAi360DegreePrivacyGuard(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Reported as unsupported for every mode and rotation.
            return (false, false);
        }
        public override (bool, bool) IsFaceBestshotAppAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return (!info.IsFps50Or60(), true);
        }

        public override (bool, bool) IsHumanBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return (!info.IsFps50Or60(), true);
        }

        public override (bool, bool) IsVehicleBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return (!info.IsFps50Or60(), true);
        }

        public override (bool, bool) IsMaskNotWornDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Here the rotation matters: the second value comes from IsImageRotation0_Or_180,
            // evaluated on the nullable rotation passed in.
            return (!info.IsFps50Or60(), imageRotate.IsImageRotation0_Or_180());
        }
        public override (bool, bool) IsCongestionDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Shares its ratio-and-fps exclusion test and rotation rule with the number catch and
            // relay checks below.
            return (!info.IsRatio16_9_50_60Fps_or_Ratio4_3(), imageRotate.IsImageRotation0_Or_180());
        }
        public override (bool, bool) IsAI360DegreeAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // The first value ignores info and comes from IsPanoramaOrQuadMode; rotation is not
            // restricted.
            return (!IsPanoramaOrQuadMode(), true);
        }
        public override (bool, bool) IsAIStatusChangeDetAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return (!info.IsFps50Or60(), true);
        }
        public override (bool, bool) IsAIOnsiteLearnAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return (!info.IsFps50Or60(), imageRotate.IsImageRotation0_Or_180());
        }

        public override (bool, bool) IsNumberCatchAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return (!info.IsRatio16_9_50_60Fps_or_Ratio4_3(), imageRotate.IsImageRotation0_Or_180());
        }

        public override (bool, bool) IsAIProcessingRelayAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            return (!info.IsRatio16_9_50_60Fps_or_Ratio4_3(), imageRotate.IsImageRotation0_Or_180());
        }


        /// <summary>
        /// Returns info unchanged; when it is an ImageModeInfo_Common, GetTargetImageRatio reads
        /// the ratio directly from it.
        /// </summary>
        public override object GetImageRatioParam(ImageModeInfoBase info,params object[] paramsObj)
        {
            return info;
        }
        #region Private或者Protected类型的代码

        /// <summary>
        /// 根据画角ID获取画角参数
        /// </summary>
        private ImageModeInfoBase GetImageModeInfoByMode(ImageModeT? imageMode)
        {
            // Exists and FirstOrDefault use the same predicate, so the first branch always finds
            // an entry. A null imageMode or an id no entry accepts takes the ImageMode_4 branch,
            // which yields null only if no entry accepts ImageMode_4.
            ImageModeInfoBase imgModeInfo = null;
            if (imageMode.HasValue && ImageModeList.Exists(model => model.IsEquals(imageMode.Value)))
                imgModeInfo = ImageModeList.FirstOrDefault(model => model.IsEquals(imageMode.Value));
            else
                imgModeInfo = ImageModeList.FirstOrDefault(model => model.IsEquals(ImageModeT.ImageMode_4));

            return imgModeInfo;
        }

        #endregion Private或者Protected类型的代码


        #region abstract function

        public virtual List<ImageRotationT> GetHorizontalRotationList()
        {
            // Rotations treated as horizontal when building PosOffsetModelList; overridable and
            // called from the constructor.
            return new List<ImageRotationT>() { ImageRotationT.ImageRotation_0, ImageRotationT.ImageRotation_180 };
        }

        /// <summary>
        /// Hook for mode-change rules; returning true makes GetMessageIdByImageModeChanged return
        /// lanId as set here and skip filling in the mode names.
        /// </summary>
        public virtual bool IsMultiSpecialRulesExists(ImageModeT newImageMode, ref int lanId)
        {
            return false;
        }

        public override bool IsLanIdExists(int ids)
        {
            // Every id is reported as existing.
            return true;
        }
        public virtual List<ImageRotationT> GetVerticalRotationList()
        {
            // Rotations treated as vertical; like the horizontal list, it is overridable and
            // called from the constructor.
            return new List<ImageRotationT>() { ImageRotationT.ImageRotation_90, ImageRotationT.ImageRotation_270 };
        }

        public virtual bool IsCommonImageModeChangedMsg(ImageModeChangedMsgT imageModeChangedMsg)
        {
            // Rejects the two PTZ-and-PT messages for 16:9 60 fps and 4:3 15 fps; every other
            // message kind counts as common and can be returned by GetImageModeChangedLanIdList.
            return imageModeChangedMsg != ImageModeChangedMsgT.PTZ_And_PT_Common_To_16x9_60Fps
                && imageModeChangedMsg != ImageModeChangedMsgT.PTZ_And_PT_Common_To_4x3_15Fps;
        }

        #endregion 
    }
}
