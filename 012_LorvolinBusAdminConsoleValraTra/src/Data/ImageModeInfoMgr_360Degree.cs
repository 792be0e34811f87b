/*
 * Builds and answers queries from a fixed table of eleven 360° image patterns, each an
 * ImageModeInfo_360Degree for the camera's image-select value, plus a table of position offsets
 * keyed by pattern group and page view-model type. Most queries read the live image pattern,
 * stream size or fps from CameraInfo using the MAC address of the camera model currently held by
 * CameraInfoModelMgr. A missing pattern falls back to CeilingAndWall_FishEye. Ratio and size
 * queries pass a stream or request selector through GetImageRatioFor360Degree, which picks the
 * info's first or second stream ratio. The feature-support checks ignore rotation and either
 * return false or defer to extension methods on the info.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using System;
using System.Collections.Generic;
using System.Linq;
using MyObj = Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using MyView = Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    /// <summary>
    /// 360°画像モードにおける、各Pageで使用するモデル群
    /// </summary>
    public class ImageModeInfoMgr_360Degree : ImageModeInfoMgrBase
    {
        /// <summary>
        /// 360度画像パターンのディックショナリー
        /// </summary>
        private Dictionary<ImagePatternT, string> m_PatternDescription;

        /// <summary>
        /// コンストラクター
        /// </summary>
        public ImageModeInfoMgr_360Degree()
        {
            // The image-select value comes from the camera model's resolution string once, when
            // this object is built, and is shared by all eleven entries. A later model change is
            // not reflected in ImageModeList, though GetCurrentImageModeSelect re-reads it on each
            // call.
            ImageSelectT imageSelect = MyExtensions.ToImageSelect(CameraInfoModelMgr.Instance.GetCameraModelInfo().CameraModel.Resolution);

            /*--------------- 360° 画像モードのモデル群 ---------------*/
            // index = 0
            ImageModeList = new List<ImageModeInfoBase>()
            {
                /*ルーフトップ360°録画出力 Ø1.5m (Ratio1_1)
                 * 出力解像度 10M Mode */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.CeilingAndWall_FishEye
                                            , LayoutT.CeilingAndWall),

                /*ルーフトップ180°録画出力 Ø2.1m (Ratio16_9)
                 * 出力解像度 4M Mode
                 * 出力解像度 2M Mode
                 * ※LiveImageの下二つの画像は表示しなく、リサイズも不要 */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.Ceiling_Double_Panorama
                                            , LayoutT.Ceiling),

                /*ルーフトップ360°録画出力 Ø1.5m QuadPTZ (Ratio16_9)
                 * 出力解像度 4M Mode
                 * 出力解像度 2M Mode
                 * ※LiveImageの下二つの画像は表示しなく、リサイズも不要 */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.Ceiling_4_PTZ
                                            , LayoutT.Ceiling),

                /*ルーフトップ360°録画出力 Ø1.5m SinglePTZ (Ratio16_9)
                 * 出力解像度 4M Mode
                 * 出力解像度 2M Mode
                 * ※LiveImageの下二つの画像は表示しなく、リサイズも不要 */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.Ceiling_1_PTZ
                                            , LayoutT.Ceiling),

                /*ルーフトップ360°録画出力 Ø1.5m ＋ ルーフトップ180°録画出力 Ø2.1m (Ratio1_1)
                 * 出力解像度 4M Mode ※編集画面では "fisheye_panorama" 表示
                 * 出力解像度 2M Mode ※編集画面では "fisheye_panorama" 表示
                 * 出力解像度 1M Mode ※編集画面では "fisheye"（Mode1_1の場合を除き） "panorama" 表示
                 * ※LiveImageを四画像で表示 */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.Ceiling_FishEye_Double_Panorama
                                            , LayoutT.Ceiling),

                /*ルーフトップ360°録画出力 Ø1.5m ＋ ルーフトップ360°録画出力 QuadPTZ (Ratio1_1)
                 * 出力解像度 4M Mode ※編集画面では "fisheye_QuadPTZ" 表示
                 * 出力解像度 2M Mode ※編集画面では "fisheye_QuadPTZ" 表示
                 * 出力解像度 1M Mode ※編集画面では "fisheye"（Mode1_1の場合を除き） "QuadPTZ" 表示
                 * ※LiveImageを四画像で表示 */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.Ceiling_FishEye_4_PTZ
                                            , LayoutT.Ceiling),

                /*ルーフトップ360°4ストリーム (Ratio1_1)
                 * 出力解像度 4M Mode ※編集画面では "4stream" 表示
                 * 出力解像度 2M Mode ※編集画面では "4stream" 表示
                 * 出力解像度 1M Mode ※編集画面では "QuadPTZ" 表示
                 * ※LiveImageを四画像で表示 */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.Ceiling_4_Stream
                                            , LayoutT.Ceiling),

                /*正面壁面180°録画出力 Ø2.1m (Ratio16_9)
                 * 出力解像度 2M Mode
                 * 出力解像度 4M Mode
                 * ※LiveImageの下二つの画像は表示しなく、リサイズも不要 */
                new ImageModeInfo_360Degree(imageSelect,
                                            ImagePatternT.Wall_Panorama,
                                            LayoutT.Wall),

                /*正面壁面180°録画出力 Ø2.1m ＋ 正面壁面360°録画出力 QuadPTZ (Ratio16_9)
                 * 出力解像度 4M Mode ※編集画面では "panorama" 表示
                 * 出力解像度 2M Mode ※編集画面では "panorama" 表示
                 * 出力解像度 1M Mode ※編集画面では "QuadPTZ" 表示
                 * ※LiveImageを四画像で表示 */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.Wall_4_PTZ
                                            , LayoutT.Wall),

                /*正面壁面180°録画出力 Ø2.1m ＋ 正面壁面360°録画出力  SinglePTZ (Ratio16_9)
                 * 出力解像度 4M Mode ※編集画面では "panorama" 表示
                 * 出力解像度 2M Mode ※編集画面では "panorama" 表示
                 * 出力解像度 1M Mode ※編集画面では "SinglePTZ" 表示
                 * ※LiveImageを四画像で表示 */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.Wall_1_PTZ
                                            , LayoutT.Wall),

                /*正面壁面360°録画出力 Ø1.6m ＋ 正面壁面180°録画出力 Ø1.9m (Ratio16_9)
                * 出力解像度 4M Mode ※編集画面では "fisheye_panorama" 表示
                 * 出力解像度 2M Mode ※編集画面では "fisheye_panorama" 表示
                 * 出力解像度 1M Mode ※編集画面では "fisheye"（Mode1_1の場合を除き） "panorama" 表示
                * ※LiveImageを四画像で表示 */
                new ImageModeInfo_360Degree(imageSelect
                                            , ImagePatternT.Wall_FishEye_Panorama
                                            , LayoutT.Wall),
            };

            // Pattern表示語
            m_PatternDescription = new Dictionary<ImagePatternT, string>()
            {
                { ImagePatternT.CeilingAndWall_FishEye, "fisheye" },
                { ImagePatternT.Ceiling_Double_Panorama, "wpanorama" },
                { ImagePatternT.Ceiling_4_PTZ, "QuadPTZ" },
                { ImagePatternT.Ceiling_1_PTZ, "SinglePTZ" },
                { ImagePatternT.Ceiling_FishEye_Double_Panorama, "fisheye_wpanorama" },
                { ImagePatternT.Ceiling_FishEye_4_PTZ, "fisheye_QuadPTZ" },
                { ImagePatternT.Ceiling_4_Stream, "4stream" },
                { ImagePatternT.Wall_Panorama, "panorama" },
                { ImagePatternT.Wall_4_PTZ, "QuadPTZ" },
                { ImagePatternT.Wall_1_PTZ, "SinglePTZ" },
                { ImagePatternT.Wall_FishEye_Panorama, "fisheye_panorama" },
            };

            /*--------------- PosOffset情報のモデル群 ---------------*/
            // AI_LineCount
            List<Type> AI_LineCountList = new List<Type>()
            {
                typeof(MyObj.AI_LineCountPageViewModel),
                typeof(MyObj.AI_VMD360DegreeViewModel),
                typeof(MyObj.AI_MaskAreaSettingViewModel),
                typeof(MyObj.AI_OccupancyDetection360DegreePageViewModel)
            };
            // VIQS
            List<Type> VIQSList = new List<Type>()
            {
                typeof(MyView.VIQSPageViewModel)
            };
            // VMD、SceneChange
            List<Type> VMD_SceneDetectionList = new List<Type>()
            {
                typeof(MyView.MotionDetectionAreaPageViewModel),
                typeof(MyView.SceneChangeDetectionAreaPageViewModel)
            };
            // Privacy、FocusArea、ZoomArea
            List<Type> Privacy_Focus_ZoomList = new List<Type>()
            {
                typeof(MyView.PrivacyPageViewModel),
                typeof(MyView.ExZoomOrFocusPageViewModel)
            };
            // Vehicle、MaskNotWorn、CongestionDetection
            List<Type> Ai_Vehicle_MaskNotWorn_CrowdList = new List<Type>()
            {
                typeof(MyObj.AI_VMD_CountPageViewModel),
                typeof(MyObj.AI_VMDAreaPageViewModel),
                typeof(MyObj.AI_VMD_DetailSettingPageViewModel)
            };
            // AI_AnonymousFace、AI_Human
            List<Type> Ai_Human_AnonymousFaceList = new List<Type>()
            {
                typeof(MyObj.AI_HumanBestShotPageViewModel),
                typeof(MyObj.AI_HumanBestShot_All_PageViewModel),
                typeof(MyObj.AI_HumanBestShot_OnlyExpand_PageViewModel)
            };

            /*--------------- ImagePattern情報のリスト ---------------*/
            // FisheyeパターンのLIST
            List<ImagePatternT> FisheyeImagePatternList = new List<ImagePatternT>()
            {
                ImagePatternT.CeilingAndWall_FishEye,
                ImagePatternT.Ceiling_FishEye_Double_Panorama,
                ImagePatternT.Ceiling_FishEye_4_PTZ,
                ImagePatternT.Wall_FishEye_Panorama,
            };
            // FisheyeなIMAGE_PATTERN（ただし、0°は除外する）のLIST
            List<ImagePatternT> FisheyeImagePatternExcept0DegreeList = new List<ImagePatternT>(FisheyeImagePatternList)
            {
                ImagePatternT.Ceiling_Double_Panorama,
                ImagePatternT.Ceiling_4_PTZ,
                ImagePatternT.Ceiling_1_PTZ,
                ImagePatternT.Ceiling_4_Stream,
                ImagePatternT.Wall_Panorama,
                ImagePatternT.Wall_4_PTZ,
                ImagePatternT.Wall_1_PTZ,
            };
            // 180°な画像のパターンのLIST
            List<ImagePatternT> Panorama180DegreeImagePatternList = new List<ImagePatternT>()
            {
                ImagePatternT.Ceiling_Double_Panorama,
                ImagePatternT.Wall_Panorama,
            };
            // 360°の画像のパターンのLIST（ただし、FisheyeImagePatternListは除外する）
            List<ImagePatternT> Panorama360DegreeImagePatternExceptFisheyeList = new List<ImagePatternT>()
            {
                ImagePatternT.Ceiling_4_PTZ,
                ImagePatternT.Ceiling_1_PTZ,
                ImagePatternT.Ceiling_4_Stream,
                ImagePatternT.Wall_4_PTZ,
                ImagePatternT.Wall_1_PTZ
            };
            // Like Panorama180DegreeImagePatternList, this list holds the two pure panorama
            // patterns and excludes Wall_FishEye_Panorama.
            List<ImagePatternT> Panorama180DegreeStillImagePatternList = new List<ImagePatternT>()
            {
                ImagePatternT.Ceiling_Double_Panorama,
                ImagePatternT.Wall_Panorama,
            };

            // FisheyeImagePatternExcept0DegreeList holds all eleven patterns: the copy constructor
            // brings the four fisheye entries and the initializer appends seven more. The
            // VMD/SceneChange pages get three entries whose third value is chosen by pattern
            // group: 140 for the two 180° panoramas, 80 for the five PTZ and 4-stream patterns,
            // and 0 for the four fisheye patterns. All rotation lists are empty.
            PosOffsetModelList = new List<PosOffsetModel>()
            {
                /*--- 360° 画像モードのPosOffset情報のモデル群 ---*/
                /*--- AI_LineCount ---*/
                new PosOffsetModel(800.0f,800.0f,0.0f
                                   , FisheyeImagePatternExcept0DegreeList
                                   , new List<ImageRotationT>()
                                   , AI_LineCountList),

                /*--- PrivacyMask、FocusArea、ZoomArea ---*/
                new PosOffsetModel(640.0f,640.0f,0.0f
                                   , FisheyeImagePatternExcept0DegreeList
                                   , new List<ImageRotationT>()
                                   , Privacy_Focus_ZoomList),

                /*--- VIQS  ---*/
                new PosOffsetModel(640.0f,640.0f,0.0f
                                   , FisheyeImagePatternList
                                   , new List<ImageRotationT>()
                                   , VIQSList),

                /*--- VMD、SceneChange ---*/
                new PosOffsetModel(640.0f,640.0f, 140.0f
                                   , Panorama180DegreeImagePatternList
                                   , new List<ImageRotationT>()
                                   , VMD_SceneDetectionList),

                new PosOffsetModel(640.0f,640.0f, 80.0f
                                   , Panorama360DegreeImagePatternExceptFisheyeList
                                   , new List<ImageRotationT>()
                                   , VMD_SceneDetectionList),

                new PosOffsetModel(640.0f, 640.0f, 0.0f
                                   , FisheyeImagePatternList
                                   , new List<ImageRotationT>()
                                   , VMD_SceneDetectionList),

                /*--- AI_VMD ---*/
                new PosOffsetModel(800.0f, 450.0f, 0.0f
                                   , Panorama180DegreeStillImagePatternList
                                   , new List<ImageRotationT>()
                                   , Ai_Vehicle_MaskNotWorn_CrowdList),

                /*--- AI_Human ---*/
                new PosOffsetModel(640.0f, 360.0f, 0.0f
                                   , Panorama180DegreeStillImagePatternList
                                   , new List<ImageRotationT>()
                                   , Ai_Human_AnonymousFaceList),
            };
        }

        /// <summary>
        /// 現時点の画像モードModeの情報の取得
        /// </summary>
        /// <returns>ImageModeInfoBase派生型：現時点の画像モードModeの情報</returns>
        public override ImageModeInfoBase GetCurrentImageModeInfo()
        {
            // Starts as null and is replaced on both branches below.
            var moduleInfo = default(ImageModeInfoBase);
            // Every CGI lookup in this class is keyed by the MAC address of the camera model
            // currently selected in CameraInfoModelMgr.
            string macAddress = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;

            // The result is nullable, and null is passed for the optional argument. A null result
            // means no pattern value is available for this camera.
            var imagePattern = CameraInfo.Instance.GetCameraDataByCgiReq<ImagePatternT>(macAddress
                                                                                  , CgiReqT.ImagePattern
                                                                                  , null);
            // The pattern must be readable and must also match one of the eleven entries. A value
            // read from the camera that has no entry here takes the fallback branch instead.
            if (imagePattern != null && ImageModeList.Exists(model => model.IsEquals(imagePattern.Value)))
            {
                // The list is scanned a second time to fetch the same entry that Exists just
                // confirmed.
                moduleInfo = ImageModeList.FirstOrDefault(model => model.IsEquals(imagePattern.Value));
            }
            else
            {
                // Fallback: the CeilingAndWall_FishEye entry, the first one built in the
                // constructor.
                moduleInfo = ImageModeList.FirstOrDefault(model => model.IsEquals(ImagePatternT.CeilingAndWall_FishEye));
            }

            // Callers such as GetCurrentImageModeRatio cast this result to
            // ImageModeInfo_360Degree.
            return moduleInfo;
        }

        /// <summary>
        /// 現時点の画像モードModeの取得
        /// </summary>
        /// <returns>画像モードMode：（ImageModeT）</returns>
        public override ImageModeT GetCurrentImageMode()
        {
            // The mode is fixed at ImageMode_0, whatever the camera reports. In this class the
            // pattern, not the mode, tells the layouts apart.
            return ImageModeT.ImageMode_0;
        }

        /// <summary>
        /// 現時点の画像モードImagePatternの取得   
        /// </summary>
        /// <returns>画像モードImagePattern（ImagePatternT）</returns>
        public override ImagePatternT GetCurrentImagePattern()
        {
            // The camera is looked up again on each call, so the result follows the current
            // selection.
            string macAddress = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
            // This is the same CGI read as in GetCurrentImageModeInfo.
            var imagePattern = CameraInfo.Instance.GetCameraDataByCgiReq<ImagePatternT>(macAddress
                                                                              , CgiReqT.ImagePattern
                                                                              , null);

            // Only a missing value is replaced here. Unlike GetCurrentImageModeInfo, a pattern
            // with no entry in ImageModeList is returned as read.
            if (imagePattern == null)
            {
                // This default matches the fallback entry used by GetCurrentImageModeInfo.
                imagePattern = ImagePatternT.CeilingAndWall_FishEye;
            }
            // At this point the nullable always holds a value, so the cast cannot throw.
            return (ImagePatternT)imagePattern;
        }

        /// <summary>
        /// 現時点の画像モードRatioの取得
        /// </summary>
        /// <param name="obj">ImageRatioを取得したいタイプ</param>
        /// <returns>画像モードRatio（ImageRatioT）</returns>
        public override ImageRatioT GetCurrentImageModeRatio(object obj = null)
        {
            // If the current info is not an ImageModeInfo_360Degree, or is null, the helper
            // returns Ratio1_1.
            var info = GetCurrentImageModeInfo() as ImageModeInfo_360Degree;
            // obj picks the stream. For example, StreamFlagT.Stream2 returns the info's
            // ImageRatio2, and null returns Ratio1_1.
            return GetImageRatioFor360Degree(info, obj);
        }

        /// <summary>
        /// 現時点の画像モードFpsの取得
        /// </summary>
        /// <returns>画像モードFps（ImageFpsT）</returns>
        public override ImageFpsT GetCurrentImageModeFps()
        {
            // The fps is read from the camera on each call and is not cached.
            string macAddress = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
            // The value is requested as ImageModeFpsT and may be null when the camera has none.
            var fps = CameraInfo.Instance.GetCameraDataByCgiReq<ImageModeFpsT>(macAddress
                                                                              , CgiReqT.IMAGEFPS
                                                                              , null);
            // Converts the mode fps type to the ImageFpsT value that callers expect.
            return fps.ToImageFps();
        }

        /// <summary>
        /// 現時点の画像モードImageSelectの取得
        /// </summary>
        /// <returns>画像モードImageSelect（ImageSelectT）</returns>
        public override ImageSelectT GetCurrentImageModeSelect()
        {
            // The resolution string of the selected camera model decides the image select; no CGI
            // request is made.
            string resolution = CameraInfoModelMgr.Instance.GetCameraModelInfo().CameraModel.Resolution;
            // This is the same conversion the constructor uses when it builds ImageModeList.
            return resolution.ToImageSelect();
        }

        /// <summary>
        /// ターゲットImagePattern型の画像モードModeの情報の取得
        /// </summary>
        /// <param name="obj">ターゲットのImagePattern型情報または該当情報のImagePatternT</param>
        /// <returns>ImageModeInfoBase派生型：ターゲット画像モードMode型の情報</returns>
        public override ImageModeInfoBase GetTargetImageModeInfo(object obj)
        {
            // Only a boxed ImagePatternT is used as given. Any other object, including null, looks
            // up default(ImagePatternT), which is the enum's zero value.
            return GetImageModeInfoByMode(obj is ImagePatternT ? (ImagePatternT)obj : default(ImagePatternT));
        }

        /// <summary>
        /// ターゲットImageRatio型の画像モードRatioの取得
        /// </summary>
        /// <param name="obj">ターゲットのImageRatio型情報または該当情報</param>
        /// <returns>画像モードRatio（ImageRatioT）</returns>
        public override ImageRatioT GetTargetImageRatio(object obj)
        {
            // Only a Dictionary<Type, object> is understood here. Any other argument, including
            // null, reaches the Ratio1_1 return at the end.
            if (obj is Dictionary<Type, object>)
            {
                // Entries are keyed by the type of the value they carry, for example
                // typeof(StreamFlagT) mapped to StreamFlagT.Stream2.
                var imageSettings = obj as Dictionary<Type, object>;
                if (imageSettings != null)
                {
                    // A ready-made info takes precedence over a pattern when both keys are
                    // present.
                    ImageModeInfo_360Degree info = null;
                    // If this key holds a value of another type, the cast gives null and the
                    // pattern key is not tried; the current info is used instead.
                    if (imageSettings.ContainsKey(typeof(ImageModeInfo_360Degree)))
                    {
                        // The `as` cast leaves info null for a null or mismatched value, which is
                        // handled below.
                        info = imageSettings[typeof(ImageModeInfo_360Degree)] as ImageModeInfo_360Degree;
                    }
                    else if (imageSettings.ContainsKey(typeof(ImagePatternT)))
                    {
                        // The pattern goes through GetTargetImageModeInfo, so a value that is not
                        // an ImagePatternT looks up the enum's zero pattern.
                        info = GetTargetImageModeInfo(imageSettings[typeof(ImagePatternT)]) as ImageModeInfo_360Degree;
                    }

                    // Neither key was present, or neither produced a 360° info, so the live camera
                    // state is used.
                    if (info == null)
                    {
                        // This can still be null, in which case the helper returns Ratio1_1.
                        info = GetCurrentImageModeInfo() as ImageModeInfo_360Degree;
                    }

                    // The selector passed on to the helper. Left null, it makes the helper return
                    // Ratio1_1.
                    object streamFlagOrCgiReq = null;
                    // A stream flag takes precedence over a CGI request when both keys are
                    // present.
                    if (imageSettings.ContainsKey(typeof(StreamFlagT)))
                    {
                        // For example, StreamFlagT.Stream2 makes the helper return ImageRatio2.
                        streamFlagOrCgiReq = imageSettings[typeof(StreamFlagT)];
                    }
                    else if (imageSettings.ContainsKey(typeof(CgiReqT)))
                    {
                        // For example, CgiReqT.LIVESIZE makes the helper return ImageRatio1, and
                        // CgiReqT.H264SIZE_2 makes it return ImageRatio2.
                        streamFlagOrCgiReq = imageSettings[typeof(CgiReqT)];
                    }

                    // Worked example: {ImagePatternT: Wall_Panorama, StreamFlagT: Stream2} returns
                    // the Wall_Panorama entry's ImageRatio2.
                    return GetImageRatioFor360Degree(info, streamFlagOrCgiReq);
                }
            }
            // Default for any argument that is not a type-keyed dictionary.
            return ImageRatioT.Ratio1_1;
        }

        /// <summary>
        /// ターゲットImageFps型の画像モードFpsの取得
        /// </summary>
        /// <param name="obj">ターゲットのImageFps型情報または該当情報</param>
        /// <returns>画像モードFps（ImageFpsT）</returns>
        public override ImageFpsT GetTargetImageFps(object obj)
        {
            // The target is ignored: fps is always the camera's current value.
            return GetCurrentImageModeFps();
        }

        /// <summary>
        /// ターゲットImageSelect型の画像モードImageSelectの取得
        /// </summary>
        /// <param name="obj">ターゲットのImageSelect型情報または該当情報</param>
        /// <returns>画像モードImageSelect（ImageSelectT）</returns>
        public override ImageSelectT GetTargetImageSelect(object obj)
        {
            // The target is ignored: the select always comes from the current model's resolution.
            return GetCurrentImageModeSelect();
        }

        /// <summary>
        /// 情報により、表示語の取得
        /// </summary>
        /// <param name="baseInfo">ImageModeInfoBase型：画像モードInfo</param>
        /// <param name="type">Type：ターゲットのImageModeの情報タイプ</param>
        /// <param name="obj">オプション</param>
        /// <returns>表示語</returns>
        public override string GetDescriptionByInfo(ImageModeInfoBase baseInfo, Type type, object obj = null)
        {
            // Only pattern descriptions are overridden here. Every other information type goes to
            // the base implementation.
            if (type.Equals(typeof(ImagePatternT)))
            {
                // A base info of another class gives null and falls through to the base
                // implementation.
                var info = baseInfo as ImageModeInfo_360Degree;
                // All eleven patterns are in the table. Ceiling_4_PTZ and Wall_4_PTZ share
                // "QuadPTZ", and Ceiling_1_PTZ and Wall_1_PTZ share "SinglePTZ".
                if (info != null && m_PatternDescription.ContainsKey(info.ImagePattern))
                {
                    // For example, the Ceiling_FishEye_Double_Panorama entry returns
                    // "fisheye_wpanorama".
                    return m_PatternDescription[info.ImagePattern];
                }
            }

            // Reached for other types, for infos that are not 360°, and for patterns with no entry
            // in m_PatternDescription.
            return base.GetDescriptionByInfo(baseInfo, type, obj);
        }

        /// <summary>
        /// ImageModeCanvas要素を横にするかどうかを判断
        /// </summary>
        /// <returns>常にtrue</returns>
        public override bool IsHorizontal()
        {
            // Always horizontal for this mode; no camera state is consulted.
            return true;
        }

        /// <summary>
        /// 共通画像サイズの取得
        /// </summary>
        /// <returns>共通画像サイズ（H264SizeT）</returns>
        public override H264SizeT GetStandardH264Size(object obj)
        {
            // 360°画像モードは固定
            H264SizeT resultH264Size;
            // The ratio comes from the current info and obj. For example, obj StreamFlagT.Stream1
            // with ImageRatio1 = Ratio16_9 gives H264Size_640x360.
            switch (GetCurrentImageModeRatio(obj))
            {
                // Every standard size keeps a width of 640; only the height follows the ratio.
                case ImageRatioT.Ratio16_9:
                    resultH264Size = H264SizeT.H264Size_640x360;
                    break;
                // 4:3 maps to 640x480.
                case ImageRatioT.Ratio4_3:
                    resultH264Size = H264SizeT.H264Size_640x480;
                    break;
                // Ratio1_1, and any other ratio, gives the square 640x640. This includes the
                // Ratio1_1 returned when the info or selector is missing.
                default:
                    resultH264Size = H264SizeT.H264Size_640x640;
                    break;
            }

            return resultH264Size;
        }

        /// <summary>
        /// 画像モード（ImagePattern）の列挙属性ディックショナリーの取得
        /// </summary>
        /// <returns>ImagePatternTの列挙属性ディックショナリー</returns>
        public override Dictionary<int, EnumAttribute> GetImageModeEnumDic()
        {
            // Keys are the integer values of ImagePatternT, each mapped to its attribute.
            return CommonResource.GetEnumAttributeByType(typeof(ImagePatternT));
        }

        /// <summary>
        /// 画像の回転モードの取得
        /// </summary>
        /// <returns>360°画像モードは回転なし：null</returns>
        public override ImageRotationT? GetImageRotation()
        {
            // Rotation does not apply to 360° modes, so null is returned instead of a rotation
            // value.
            return null;
        }

        /// <summary>
        /// 現時点の画像モードに支持しない画像サイズの取得
        /// </summary>
        /// <returns>H264SizeT Enum</returns>
        public override H264SizeT? GetNotSupportRatio1_1()
        {
            // Stays null unless a 1:1 size is found below.
            H264SizeT? res = null;
            string macAddress = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
            // A missing pattern reads as CeilingAndWall_FishEye, which is not one of the cases
            // below, so the result is null.
            var imagePattern = GetCurrentImagePattern();
            switch (imagePattern)
            {
                // Only the three patterns that combine a fisheye view with another view are
                // checked. The plain fisheye and non-fisheye patterns return null.
                case ImagePatternT.Ceiling_FishEye_Double_Panorama:
                case ImagePatternT.Ceiling_FishEye_4_PTZ:
                case ImagePatternT.Wall_FishEye_Panorama:
                    // The size of the first live stream.
                    H264SizeT? resH264Size = CameraInfo.Instance.GetCameraDataByCgiReq<H264SizeT>(macAddress
                                                                                      , CgiReqT.LIVESIZE
                                                                                      , null);
                    // The size of the second live stream.
                    H264SizeT? resH264Size2 = CameraInfo.Instance.GetCameraDataByCgiReq<H264SizeT>(macAddress
                                                                                      , CgiReqT.LIVESIZE2
                                                                                      , null);
                    // If either size is unavailable, nothing is reported.
                    if (resH264Size != null && resH264Size2 != null)
                    {
                        // Attribute table of H264SizeT, keyed by integer value. The comparisons
                        // below use each attribute's Value, not the enum value itself.
                        var dic = CommonResource.GetEnumAttributeByType(typeof(H264SizeT));
                        // A result is searched for only when both sizes are in the table and their
                        // attribute Values differ.
                        if (dic.ContainsKey((int)resH264Size)
                            && dic.ContainsKey((int)resH264Size2)
                            && !dic[(int)resH264Size].Value.Equals(dic[(int)resH264Size2].Value))
                        {
                            // StandardH264Sizeと同じサイズの一つのH264Sizeを遍歴する
                            foreach (var pair in dic)
                            {
                                // Takes the first entry, in the dictionary's enumeration order,
                                // whose attribute Value equals stream 2's and whose size has a 1:1
                                // ratio.
                                if (pair.Value.Value.Equals(dic[(int)resH264Size2].Value)
                                    && IsSameRatio((H264SizeT)pair.Key, ImageRatioT.Ratio1_1))
                                {
                                    // If no entry qualifies, res stays null.
                                    res = (H264SizeT)pair.Key;
                                    break;
                                }
                            }
                        }
                    }

                    // For the three combined patterns, res is null or the 1:1 size that matches
                    // stream 2.
                    break;
                default:
                    break;
            }

            // Null means the current pattern has no size to report.
            return res;
        }

        /// <summary>
        /// 静止画の画像の大きさ（横方向）を取得する
        /// </summary>
        /// <returns>画像の大きさの値（int）</returns>
        public override int GetStillImageWidth()
        {
            // The width comes from the first stream's live size.
            string macAddress = CameraInfoModelMgr.Instance.GetCameraModelInfo().MacAddress;
            var sizeObj = CameraInfo.Instance.GetCameraDataByCgiReq<H264SizeT>(macAddress
                                                                              , CgiReqT.LIVESIZE
                                                                              , null);
            // If the live size is missing, the standard size for Stream1 is used; its ratio comes
            // from the current info's ImageRatio1.
            var size = sizeObj == null ? GetStandardH264Size(StreamFlagT.Stream1) : (H264SizeT)sizeObj;
            // The real width from the size data table for that size, converted to an integer.
            return GetImageSizeDataBySize(size).RealWidth.ToInt();
        }

        /// <summary>
        /// 画像モードが変更する時、変更成功の発火を監視するLanIdのリストを返す
        /// </summary>
        /// <param name="oldInfo">元情報</param>
        /// <param name="newInfo">新しく設定したい情報</param>
        /// <param name="imageModeChangedMsg">画像モードが変更する時、変更成功の発火を監視するために、表示文を実装する</param>
        /// <returns>監視したいLanIdのリスト</returns>
        public override List<int> GetImageModeChangedLanIdList(ImageModeInfoBase oldInfo
                                                               , ImageModeInfoBase newInfo
                                                               , ref ImageModeChangedMsgT imageModeChangedMsg)
        {
            // Returns null, not an empty list, and leaves imageModeChangedMsg unchanged. Callers
            // must handle null.
            return default(List<int>);
        }

        /// <summary>
        /// 画像モデルがAI映像内侵入検知に対応しているかどうかを判断する
        /// </summary>
        /// <param name="info">判定したいImageModeInfoBase型のモデル</param>
        /// <param name="imageRotate">判定したい画像の回転モード</param>
        /// <returns>使用可能：true, 使用不可能：false</returns>
        public override bool IsAiVmdAppSupport(ImageModeInfoBase info
                                               , ImageRotationT? imageRotate)
        {
            // Rotation is ignored. Support rests only on the info, through its
            // Is360DegreePanoramaNotFisheye extension.
            return info.Is360DegreePanoramaNotFisheye();
        }

        /// <summary>
        /// 画像モデルが顔の隠蔽に対応しているかどうかを判断する
        /// </summary>
        /// <param name="info">判定したいImageModeInfoBase型のモデル</param>
        /// <param name="imageRotate">判定したい画像の回転モード</param>
        /// <returns>使用可能：true, 使用不可能：false</returns>
        public override bool IsAiPrivacyGuardAppSupport(ImageModeInfoBase info
                                                        , ImageRotationT? imageRotate)
        {
            // 360度モデルは非対応
            return false;
        }

        /// <summary>
        /// 画像モデルがAI良顔画像保存に対応しているかどうかを判断する
        /// </summary>
        /// <param name="info">判定したいImageModeInfoBase型のモデル</param>
        /// <param name="imageRotate">判定したい画像の回転モード</param>
        /// <returns>使用可能：true, 使用不可能：false</returns>
        public override bool IsFaceBestshotAppAppSupport(ImageModeInfoBase info
                                                         , ImageRotationT? imageRotate)
        {
            // 360度モデルは非対応
            return false;
        }

        /// <summary>
        /// 画像モデルがAI良体画像保存に対応しているかどうかを判断する
        /// </summary>
        /// <param name="info">判定したいImageModeInfoBase型のモデル</param>
        /// <param name="imageRotate">判定したい画像の回転モード</param>
        /// <returns>使用可能：true, 使用不可能：false</returns>
        public override bool IsHumanBestshotAppSupport(ImageModeInfoBase info
                                                       , ImageRotationT? imageRotate)
        {
            // Same test as IsAiVmdAppSupport. Rotation is ignored here too.
            return info.Is360DegreePanoramaNotFisheye();
        }

        /// <summary>
        /// 画像モデルがAI良車体画像保存に対応しているかどうかを判断する
        /// </summary>
        /// <param name="info">判定したいImageModeInfoBase型のモデル</param>
        /// <param name="imageRotate">判定したい画像の回転モード</param>
        /// <returns>使用可能：true, 使用不可能：false</returns>
        public override bool IsVehicleBestshotAppSupport(ImageModeInfoBase info
                                                         , ImageRotationT? imageRotate)
        {
            // 360度モデルは非対応
            return false;
        }

        /// <summary>
        /// 画像モデルがAIマスク未着用検知に対応しているかどうかを判断する
        /// </summary>
        /// <param name="info">判定したいImageModeInfoBase型のモデル</param>
        /// <param name="imageRotate">判定したい画像の回転モード</param>
        /// <returns>使用可能：true, 使用不可能：false</returns>
        public override bool IsMaskNotWornDetectionAppSupport(ImageModeInfoBase info
                                                              , ImageRotationT? imageRotate)
        {
            // 360度モデルは非対応
            return false;
        }

        /// <summary>
        /// 画像モデルがAI混雑検知に対応しているかどうかを判断する
        /// </summary>
        /// <param name="info">判定したいImageModeInfoBase型のモデル</param>
        /// <param name="imageRotate">判定したい画像の回転モード</param>
        /// <returns>使用可能：true, 使用不可能：false</returns>
        public override bool IsCongestionDetectionAppSupport(ImageModeInfoBase info
                                                             , ImageRotationT? imageRotate)
        {
            // 360度モデルは非対応
            return false;
        }

        /// <summary>
        /// 画像モデルがAI360度（MW-AT：人交差回数カウント）に対応しているかどうかを判断する
        /// </summary>
        /// <param name="info">判定したいImageModeInfoBase型のモデル</param>
        /// <param name="imageRotate">判定したい画像の回転モード</param>
        /// <returns>使用可能：true, 使用不可能：false</returns>
        public override bool IsAI360DegreeAppSupport(ImageModeInfoBase info
                                                     , ImageRotationT? imageRotate)
        {
            // 360度モデルは全て対応
            return info.Is360DegreeIncludeFisheye();
        }

        /// <summary>
        /// 画像サイズをもって、条件によって画像割合の取得
        /// </summary>
        /// <param name="imageModelInfo">ImageModeInfo_360Degree：画像モードInfo</param>
        /// <param name="obj">
        /// obj.Enums.CgiReqT.Stream=Object(Enums.StreamFlagT.JPEG)));
        /// obj.Enums.CgiReqT.Stream=Object(Enums.StreamFlagT.Stream1)));
        /// obj.Enums.CgiReqT.Stream=Object(Enums.CgiReqT.ImageRatio1)));
        /// obj.Enums.CgiReqT.Stream=Object(Enums.CgiReqT.H264SIZE)));
        /// obj.Enums.CgiReqT.Stream=Object(Enums.CgiReqT.LIVESIZE)));
        /// Ratio1を返す；
        /// obj.Enums.CgiReqT.Stream=Object(Enums.StreamFlagT.JPEG2)));
        /// obj.Enums.CgiReqT.Stream=Object(Enums.StreamFlagT.Stream2)));
        /// obj.Enums.CgiReqT.Stream=Object(Enums.CgiReqT.ImageRatio2)));
        /// obj.Enums.CgiReqT.Stream=Object(Enums.CgiReqT.H264SIZE_2)));
        /// obj.Enums.CgiReqT.Stream=Object(Enums.CgiReqT.LIVESIZE2)));
        /// Ratio2を返す；
        /// </param>
        /// <returns>画像割合（ImageRatioT）</returns>
        private ImageRatioT GetImageRatioFor360Degree(ImageModeInfo_360Degree imageModelInfo, object obj)
        {
            // A null info, for example from a failed cast, goes straight to the Ratio1_1 default.
            if (imageModelInfo != null)
            {
                // Enum.Equals matches only a boxed value of the same enum type and value. A plain
                // int with the same number, or a value of another enum type, does not match.
                if (StreamFlagT.JPEG.Equals(obj)
                    || StreamFlagT.Stream1.Equals(obj)
                    || CgiReqT.ImageRatio1.Equals(obj)
                    || CgiReqT.H264SIZE.Equals(obj)
                    || CgiReqT.LIVESIZE.Equals(obj))
                {
                    // The first stream group (JPEG, Stream1, ImageRatio1, H264SIZE and LIVESIZE)
                    // returns the info's first ratio.
                    return imageModelInfo.ImageRatio1;
                }
                else if (StreamFlagT.JPEG2.Equals(obj)
                        || StreamFlagT.Stream2.Equals(obj)
                        || CgiReqT.ImageRatio2.Equals(obj)
                        || CgiReqT.H264SIZE_2.Equals(obj)
                        || CgiReqT.LIVESIZE2.Equals(obj))
                {
                    // The second stream group (JPEG2, Stream2, ImageRatio2, H264SIZE_2 and
                    // LIVESIZE2) returns the info's second ratio.
                    return imageModelInfo.ImageRatio2;
                }
                else if (obj is H264SizeT)
                {
                    // An explicit size makes the info's own ratios irrelevant: the ratio comes
                    // from the size itself.
                    return GetImageRatioByH264Size((H264SizeT)obj);
                }
            }
            // Used for a null info and for any other selector, including null. For example,
            // GetCurrentImageModeRatio() with no argument returns Ratio1_1.
            return ImageRatioT.Ratio1_1;
        }
    }
}
