/*
 * Supplies the admin console's knowledge of a 360-degree camera: the thirteen image patterns it
 * can run, the string sent for each, which AI feature pages are collapsed under which patterns,
 * and which privacy-card sizes are offered per resolution and pattern. Most queries first resolve
 * an ImageModeInfo_360Degree, either from the current CGI ImagePattern value (falling back to the
 * fisheye pattern) or from a target pattern passed in, then read ratios, sizes or flags from it.
 * Aspect ratios all go through GetImageRatioFor360Degree, which picks the info's first or second
 * ratio from a stream or CGI selector. GetImageRatioParam packs an info and selectors into a
 * type-keyed dictionary that GetTargetImageRatio later unpacks. Pattern, fps and resolution are
 * read from CgiParamMgr and CameraParamDatas when a method runs, except the size select stored
 * into ImageModeList entries at construction.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Expansion.ExpandViewModel.OnsiteLearningViewModel;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// 360Degree 模式信息類
    /// </summary>
    public class ImageModeInfoMgr_360Degree : ImageModeInfoMgrBase
    {
        /// <summary> ImagePatternT 對應的圖片描述 </summary>
        private Dictionary<ImagePatternT, string> m_PatternDescription = null;

        /// <summary>
        /// 360Degree 模式信息類 建構子
        /// </summary> 
        public ImageModeInfoMgr_360Degree()
        {
            // The image size select is read once here and stored in every mode entry below; a
            // later resolution change does not reach these entries, while
            // GetCurrentImageModeSelect re-reads the resolution each time it is called.
            ImageSelectT selectImage = CameraParamDatas.GetResolution().ToImageSelect();
            // One entry per pattern: the fisheye overlap pattern uses the combined
            // desktop-and-wall layout, eight patterns use the desktop layout and four the wall
            // layout. Current and target info lookups scan this list with IsEquals, so a pattern
            // missing here can only be reached through the fisheye fallback.
            ImageModeList = new List<ImageModeInfoBase>
            {
                // Fisheye重疊區域(PTZ第1畫面) ImagePattern=fisheye 
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.DesktopAndWall_FishEye, LayoutT.DesktopAndWall) ,
                // 水平adjustment的全景 ImagePattern=wpanorama
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Desktop_Double_Panorama, LayoutT.Desktop) ,
                // 走廊adjustment的全景 ImagePattern=corridor
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Desktop_Corridor,LayoutT.Desktop) ,
                // QuadPTZ ImagePattern=QuadPTZ
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Desktop_4_PTZ,LayoutT.Desktop) ,
                // SinglePTZ ImagePattern=SinglePTZ
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Desktop_1_PTZ,LayoutT.Desktop) ,
                // Fisheye重疊部分+Panorama ImagePattern=fisheye_wpanorama
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Desktop_FishEye_Double_Panorama,LayoutT.Desktop) ,
                // Fisheye重疊部分+走廊adjustment的全景 ImagePattern=fisheye_corridor
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Desktop_FishEye_Corridor,LayoutT.Desktop) ,
                // Fisheye重疊部分+QuadPTZ ImagePattern=fisheye_QuadPTZ
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Desktop_FishEye_4_PTZ,LayoutT.Desktop) ,
                // 4畫面裁切 ImagePattern=4stream
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Desktop_4_Stream,LayoutT.Desktop) ,
                // 360度維鏡全景(牆掛型)ImagePattern=panorama 
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Wall_Panorama,LayoutT.Wall) ,
                // Quad PTZ ImagePattern=QuadPTZ
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Wall_4_PTZ,LayoutT.Wall) ,
                // Single PTZ ImagePattern=SinglePTZ 
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Wall_1_PTZ,LayoutT.Wall) ,
                // 全景+fisheye(牆掛型) ImagePattern=fisheye_panorama
                new ImageModeInfo_360Degree(selectImage, ImagePatternT.Wall_FishEye_Panorama,LayoutT.Wall) ,
            };

            // ImagePatternT 對應的圖片描述
            m_PatternDescription = new Dictionary<ImagePatternT, string> {
                { ImagePatternT.DesktopAndWall_FishEye, "fisheye"},
                { ImagePatternT.Desktop_Double_Panorama, "wpanorama"},
                { ImagePatternT.Desktop_Corridor, "corridor"},
                { ImagePatternT.Desktop_4_PTZ, "QuadPTZ"},
                { ImagePatternT.Desktop_1_PTZ, "SinglePTZ"},
                { ImagePatternT.Desktop_FishEye_Double_Panorama, "fisheye_wpanorama"},
                { ImagePatternT.Desktop_FishEye_Corridor, "fisheye_corridor"},
                { ImagePatternT.Desktop_FishEye_4_PTZ, "fisheye_QuadPTZ"},
                { ImagePatternT.Desktop_4_Stream, "4stream"},
                { ImagePatternT.Wall_Panorama, "panorama"},
                { ImagePatternT.Wall_4_PTZ, "QuadPTZ"},
                { ImagePatternT.Wall_1_PTZ, "SinglePTZ"},
                { ImagePatternT.Wall_FishEye_Panorama, "fisheye_panorama"}
            };

            // AI 行計數不支援的功能清單
            List<Type> posOffsetAiLineCountCanBeCollapsedList = new List<Type>
            {
                typeof(AI_LineCountPageViewModel),
                typeof(AI_VMD360DegreeViewModel),
                typeof(AI_CommonSetPageViewModel),
                typeof(AI_MaskAreaSettingViewModel),
                typeof(AI_OccupancyDetection360DegreePageViewModel)
            };

            // Face Bestshot 覺知不支援的功能清單
            List<Type> posOffsetFaceCanBeCollapsedList = new List<Type>
            {
                typeof(VIQSPageViewModel)
            };

            // 人物最佳抓圖,Vehicle Bestshot 不支援的功能清單
            List<Type> posOffsetHumanAndVehicleBestshotList = new List<Type>()
            {
                typeof(MotionDetectionAreaPageViewModel),
                typeof(SceneChangeDetectionAreaPageViewModel)
            };

            // 遮罩未佩戴偵測覺知不支援的功能清單
            List<Type> posOffsetMaskNotWornCanBeCollapsedList = new List<Type>
            {
                typeof(PrivacyPageViewModel),
                typeof(ExZoomOrFocusPageViewModel)
            };

            // AI VMD不支援的功能清單
            List<Type> posOffsetAiVmdCanBeCollapsedList = new List<Type>
            {
                typeof(AI_VMD_CountPageViewModel),
                typeof(AI_VMDAreaPageViewModel),
                typeof(AI_VMD_DetailSettingPageViewModel),
            };

            // Number Catch / AI伴侶 不支援的功能清單
            List<Type> posOffsetNumberCatchCanBeCollapsedList = new List<Type>
            {
                typeof(AI_HumanBestShotPageViewModel),
                typeof(AI_HumanBestShot_All_PageViewModel),
                typeof(AI_HumanBestShot_OnlyExpand_PageViewModel),
            };

            // AI Follow覺知功能清單
            List<Type> posOffsetAIStatusChangeDetCanBeCollapsedList = new List<Type>
            {
                typeof(AI_StatusChangeDetGuidanceViewModel),
                typeof(AI_StatusChangeDetAreaSettingViewModel),
                typeof(AI_StatusChangeDetDetailSettingViewModel),
                typeof(AI_StatusChangeDetLearnViewModel)
            };

            // 現場學習不支援的功能清單
            List<Type> posOffsetAIOnsiteLearnCanBeCollapsedList = new List<Type>
            {
                typeof(Ai_OnsiteLearn_GuidanceViewModel),
                typeof(Ai_OnsiteLearn_LearningViewModel)
            };

            // Pattern list handed to the Human BestShot PosOffsetModel below; it holds the three
            // panorama patterns and no fisheye or PTZ pattern.
            List<ImagePatternT> changedAccordingToRotationList = new List<ImagePatternT> {
                ImagePatternT.Desktop_Double_Panorama,
                ImagePatternT.Desktop_Corridor,
                ImagePatternT.Wall_Panorama
            };

            // Pattern list handed to the Vehicle Bestshot PosOffsetModel: the desktop and wall PTZ
            // patterns plus the four-stream crop, with no panorama or fisheye pattern.
            List<ImagePatternT> changedAccordingToRotation2434List = new List<ImagePatternT> {
                ImagePatternT.Desktop_4_PTZ,
                ImagePatternT.Desktop_1_PTZ,
                ImagePatternT.Desktop_4_Stream,
                ImagePatternT.Wall_4_PTZ,
                ImagePatternT.Wall_1_PTZ,
            };


            // Same three panorama patterns as the Human BestShot list, held as a separate list and
            // used by the AI VMD and Number Catch entries. Every PosOffsetModel below passes an
            // empty rotation list, and the entries that take ImagePattern_AllList or
            // ImagePattern_AllFisheyeList rely on those static fields, which are built before any
            // instance constructor runs.
            List<ImagePatternT> changedAccordingToRotationOnly360List = new List<ImagePatternT> {
                ImagePatternT.Desktop_Double_Panorama,
                ImagePatternT.Desktop_Corridor,
                ImagePatternT.Wall_Panorama
            };
            // AI 動體執行覺知功能清單
            PosOffsetModelList = new List<PosOffsetModel>()
            {
                // AI 行計數
                new PosOffsetModel(800,800,0,ImagePattern_AllList,new List<ImageRotationT>(),posOffsetAiLineCountCanBeCollapsedList),
                // Mask not Worn
                new PosOffsetModel(640,640,0,ImagePattern_AllList,new List<ImageRotationT>(),posOffsetMaskNotWornCanBeCollapsedList),
                // Face Bestshot
                new PosOffsetModel(640,640,0,ImagePattern_AllFisheyeList,new List<ImageRotationT>(),posOffsetFaceCanBeCollapsedList),
                // Human BestShot
                 new PosOffsetModel(640,640,140,changedAccordingToRotationList,new List<ImageRotationT>(),posOffsetHumanAndVehicleBestshotList),
                 // Vehicle Bestshot
                 new PosOffsetModel(640,640,80, changedAccordingToRotation2434List, new List<ImageRotationT>(),posOffsetHumanAndVehicleBestshotList),
                 // 360数位PTZ
                 new PosOffsetModel(640,640,0,ImagePattern_AllFisheyeList,new List<ImageRotationT>(),posOffsetHumanAndVehicleBestshotList),
                // AI VMD
                new PosOffsetModel(800,450,0,changedAccordingToRotationOnly360List,new List<ImageRotationT>(),posOffsetAiVmdCanBeCollapsedList),
                // Number Catch
                new PosOffsetModel(640,360,0,changedAccordingToRotationOnly360List,new List<ImageRotationT>(),posOffsetNumberCatchCanBeCollapsedList),
                 // AI Follow覺知
                new PosOffsetModel(640,640,0,ImagePattern_AllList,new List<ImageRotationT>(),posOffsetAIStatusChangeDetCanBeCollapsedList),
                // 現場學習
                new PosOffsetModel(640,640,0,ImagePattern_AllList,new List<ImageRotationT>(),posOffsetAIOnsiteLearnCanBeCollapsedList),
            };
        }

        /// <summary>
        /// 通過解析 return 取得提醒 ids
        /// </summary>
        /// <param name="dic">return 字典</param>
        /// <param name="currentImageModeStr">out 形參 當前模式</param>
        /// <param name="modifyImageModeStr">out 形參 修改後的模式</param>
        /// <returns>提醒 ids</returns>
        public override int? GetMessageIdByImageModeChanged(Dictionary<string, string> dic, out string currentImageModeStr, out string modifyImageModeStr)
        {
            // Both out strings start empty so that the early null return leaves the caller with
            // empty labels rather than unassigned values.
            currentImageModeStr = string.Empty;
            modifyImageModeStr = string.Empty;

            // Current pattern and fps come from the cached CGI values, with the pattern defaulting
            // to fisheye when none is stored.
            ImagePatternT currPattern = GetCurrentImagePattern();
            ImageFpsT currFps = GetCurrentImageModeFps();

            // The indexer needs the ImagePattern set-key to be present in the dictionary; a
            // missing key throws KeyNotFoundException rather than falling back.
            string strImagePattern = dic[CgiParamMgr.SetKey(CgiReqT.ImagePattern)];
            // An image pattern string that does not convert to ImagePatternT is treated as the
            // current pattern, so only the fps can then count as a change.
            ImagePatternT modiPattern = strImagePattern.ToEnumByCgiReq<ImagePatternT>(CgiReqT.ImagePattern) ?? currPattern;
            // The IMAGEFPS set-key must also be present; its value is converted to ImageModeFpsT
            // and then to ImageFpsT, the same mapping GetCurrentImageModeFps applies to the stored
            // value.
            ImageFpsT modifyFps = dic[CgiParamMgr.SetKey(CgiReqT.IMAGEFPS)].ToEnumByCgiReq<ImageModeFpsT>(CgiReqT.IMAGEFPS).ToImageFps();

            // 图像模式 没有发生变化
            if ((currPattern == modiPattern) && (currFps == modifyFps))
            {
                // No message is needed when both the pattern and the fps are unchanged; a change
                // in either one alone is enough to go on.
                return null;
            }

            // 当前模式
            EnumAttribute curEnumAttribute = CommonResource.GetEnumAttributeByField(currPattern);
            // The current label comes from the language id on the current pattern's enum
            // attribute.
            currentImageModeStr = curEnumAttribute.LanId.GetLanguageStr();
            // 添加 30fps
            {
                // The new label is found by matching the raw CGI pattern string against the Value
                // of each ImagePatternT enum attribute, the same dictionary that
                // GetImageModeEnumDic returns; the first match supplies the language id.
                modifyImageModeStr = CommonResource.GetEnumAttributeByType(typeof(ImagePatternT), true).FirstOrDefault(str => str.Value.Value == strImagePattern).Value.LanId.GetLanguageStr();
                // Each label gets its fps appended in parentheses: Fps_25 picks the 25 fps text
                // and any other fps value picks the 30 fps text. For example, a change from 30 to
                // 25 fps on one pattern yields the same pattern label twice, suffixed with the 30
                // fps text and then the 25 fps text.
                currentImageModeStr += "(" + (currFps == ImageFpsT.Fps_25 ? CommonResource.ImageFps25_LanId : CommonResource.ImageFps30_LanId).GetLanguageStr() + ")";
                modifyImageModeStr += "(" + (modifyFps == ImageFpsT.Fps_25 ? CommonResource.ImageFps25_LanId : CommonResource.ImageFps30_LanId).GetLanguageStr() + ")";
            }
            // Any pattern or fps change yields this one fixed message id; which pattern pair
            // changed only affects the two labels.
            return 62195;
        }

        /// <summary>
        /// 语言id 是否存在
        /// </summary>
        /// <param name="ids">语言id</param>
        /// <returns>true 存在 false不存在</returns>
        public override bool IsLanIdExists(int ids)
        {
            // This manager reports no language id as existing, whatever id is passed.
            return false;
        }

        /// <summary>
        /// 取得当前影像模式信息
        /// </summary>
        /// <returns>当前影像模式信息</returns>
        public override ImageModeInfoBase GetCurrentImageModeInfo()
        {
            // The result is chosen from ImageModeList, so callers get one of the shared entries
            // built in the constructor.
            ImageModeInfoBase resInfo = null;
            // Reads the stored CGI ImagePattern value; null means nothing has been stored for it.
            ImagePatternT? pattern = CgiParamMgr.GetValueByType<ImagePatternT>(CgiReqT.ImagePattern);
            // Exists guards the lookup so that a stored pattern with no matching entry falls
            // through to the fisheye default instead of returning null.
            if ((null != pattern) && ImageModeList.Exists(m => m.IsEquals(pattern.Value)))
            {
                // Takes the first matching entry; each pattern appears once in ImageModeList, so
                // at most one entry can match by pattern.
                resInfo = ImageModeList.Where(m => m.IsEquals(pattern.Value)).FirstOrDefault();
            }
            else
            {
                // 不同影像模式，某些参数会不支持，如360D只支持ImageMode_0。因此这里获取不到时，直接设置为360D的模式，只支持ImageMode_0。
                resInfo = ImageModeList.Where(m => m.IsEquals(ImagePatternT.DesktopAndWall_FishEye)).FirstOrDefault();
            }
            // Unlike GetCurrentImagePattern, which hands back any stored pattern as is, this
            // method maps a stored pattern missing from ImageModeList to the fisheye entry.
            return resInfo;
        }

        /// <summary>
        /// 取得当前影像模式
        /// </summary>
        /// <returns>当前影像模式</returns>
        public override ImageModeT GetCurrentImageMode()
        {
            // The mode is fixed for this camera type and does not depend on the pattern or fps.
            return ImageModeT.ImageMode_0;
        }

        /// <summary>
        /// 取得当前影像模式 image_pattern
        /// </summary>
        /// <returns>ImagePatternT 当前影像模式 image_pattern</returns>
        public override ImagePatternT GetCurrentImagePattern()
        {
            // Null from the CGI cache defaults to the fisheye overlap pattern, the same default
            // GetCurrentImageModeInfo uses, so the two agree when nothing is stored.
            return CgiParamMgr.GetValueByType<ImagePatternT>(CgiReqT.ImagePattern) ?? ImagePatternT.DesktopAndWall_FishEye;
        }

        /// <summary>
        /// 取得当前影像模式长宽比
        /// </summary>
        /// <param name="obj">扩展，基类为null，可根据实际情况为具体类</param>
        /// <returns>当前影像模式长宽比</returns>
        public override ImageRatioT GetCurrentImageModeRatio(object obj = null)
        {
            // The as-cast gives null for any info that is not a 360-degree entry, which
            // GetImageRatioFor360Degree turns into 1:1.
            ImageModeInfo_360Degree curInfo = GetCurrentImageModeInfo() as ImageModeInfo_360Degree;
            // The selector obj decides which ratio is read; for example StreamFlagT.Stream2
            // returns the entry's ImageRatio2, while a null obj returns 1:1.
            return GetImageRatioFor360Degree(curInfo, obj);
        }

        /// <summary>
        /// 取得当前影像模式帧数
        /// </summary>
        /// <returns>当前影像模式帧数</returns>
        public override ImageFpsT GetCurrentImageModeFps()
        {
            // Read from the CGI cache on every call; GetTargetImageFps and the change check in
            // GetMessageIdByImageModeChanged both go through this method.
            return CgiParamMgr.GetValueByType<ImageModeFpsT>(CgiReqT.IMAGEFPS).ToImageFps();
        }

        /// <summary>
        /// 取得当前影像模式的影像大小模式
        /// </summary>
        public override ImageSelectT GetCurrentImageModeSelect()
        {
            // Recomputed from the camera resolution on each call rather than taken from the mode
            // entries, and GetTargetImageSelect returns this same value.
            return CameraParamDatas.GetResolution().ToImageSelect();
        }

        /// <summary>
        /// 取得目标影像模式的相关信息
        /// </summary>
        /// <param name="obj">enum、string 影像模式</param>
        /// <returns>目标影像模式的相关信息</returns>
        public override ImageModeInfoBase GetTargetImageModeInfo(object obj)
        {
            // Only a boxed ImagePatternT is used as given; a string or any other object is passed
            // on as the enum's zero value.
            return GetImageModeInfoByMode((obj is ImagePatternT) ? (ImagePatternT)obj : 0);
        }

        /// <summary>
        /// 获取 paramsObj对应的长宽比
        /// </summary>
        /// <param name="obj">ImagePatternT对象、ValueTuple<ImagePatternT, CgiKey><br/>
        ///                   Dictionary<Type,object>包含ImagePatternT/CgiKey，object just支持ImagePatternT / CgiKey / StreamFlagT</param>
        /// <returns>cgi上传的param 和value 对象</returns>
        public override ImageRatioT GetTargetImageRatio(object obj)
        {
            // Only the type-keyed dictionary built by GetImageRatioParam is understood; any other
            // obj, including a bare ImagePatternT, skips to the 1:1 return.
            if(obj is Dictionary<Type,object>)
            {
                // The as-cast repeats the type test, so dic is non-null whenever this branch runs.
                Dictionary<Type,object> dic = obj as Dictionary<Type,object>;
                if(null != dic)
                {
                    // The info is chosen in priority order: an info stored under its own type,
                    // then one looked up from a stored pattern, then the current info.
                    ImageModeInfo_360Degree curInfo = null;
                    // GetImageRatioParam stores the info under info.GetType(), so a 360-degree
                    // info passed there is found by this exact key.
                    if(dic.ContainsKey(typeof(ImageModeInfo_360Degree)))
                    {
                        // A value stored under this key that is not an ImageModeInfo_360Degree
                        // becomes null here and falls through to the current-info fallback below.
                        curInfo = dic[typeof(ImageModeInfo_360Degree)] as ImageModeInfo_360Degree;
                    }
                    else if (dic.ContainsKey(typeof(ImagePatternT)))
                    {
                        // A stored pattern is resolved through GetTargetImageModeInfo, the same
                        // lookup used for any target pattern.
                        curInfo = GetTargetImageModeInfo(dic[typeof(ImagePatternT)]) as ImageModeInfo_360Degree;
                    }

                    // Reached when neither key was present or the lookup produced no 360-degree
                    // info.
                    if (null == curInfo)
                    {
                        // The current info may itself not be a 360-degree entry, in which case
                        // curInfo stays null and the ratio falls back to 1:1.
                        curInfo = GetCurrentImageModeInfo() as ImageModeInfo_360Degree;
                    }

                    // The selector decides between the first and second ratio; a stream flag takes
                    // priority over a CGI key when both are stored.
                    object ext = null;
                    // Only StreamFlagT and CgiReqT selectors are taken from the dictionary; an
                    // H264SizeT stored in it is not passed on.
                    if (dic.ContainsKey(typeof(StreamFlagT)))
                    {
                        // A stored stream flag such as Stream1 or JPEG2 picks the first or second
                        // ratio.
                        ext = dic[typeof(StreamFlagT)];
                    }
                    else if (dic.ContainsKey(typeof(CgiReqT)))
                    {
                        // A stored CGI key such as LIVESIZE2 or ImageRatio2 picks the ratio of the
                        // stream it belongs to.
                        ext = dic[typeof(CgiReqT)];
                    }
                    // With no selector stored, ext stays null and the ratio comes back as 1:1 even
                    // when an info was found.
                    return GetImageRatioFor360Degree(curInfo, ext);
                }
            }
            // Default for anything that is not a type-keyed dictionary.
            return ImageRatioT.Ratio1_1;
        }

        /// <summary>
        /// 获取当前选中的大小之前的 privacyCard折罩大小
        /// </summary>
        /// <param name="infoBase">获取信息</param>
        /// <param name="selectPrivacyCardSize">当前选中红款值</param>
        /// <returns>隐私折罩集合</returns>
        public override List<H264SizeT> GetPrivacyCardCollapsed(ImageModeInfoBase infoBase, H264SizeT selectPrivacyCardSize)
        {
            // An empty list is returned for an info that is not a 360-degree entry, for a
            // resolution other than 5M and 4K_9M_12M, and for a pattern missing from that
            // resolution's table, such as the fisheye-plus patterns and the four-stream crop.
            List<H264SizeT> res = new List<H264SizeT>();
            ImageModeInfo_360Degree imageInfo = infoBase as ImageModeInfo_360Degree;
            // The outer table key is the current camera resolution, not one carried on infoBase.
            CameraModel7_ResolutionT curRes = CameraParamDatas.GetResolution();
            // Both nested lookups are checked before indexing so that none of the cases above can
            // throw.
            if ((null != imageInfo) && Jpeg12CollapsedByPrivacyCard.ContainsKey(curRes) && Jpeg12CollapsedByPrivacyCard[curRes].ContainsKey(imageInfo.ImagePattern))
            {
                // Each entry pairs a size with a nullable flag taken from the static tables below.
                foreach (var item in Jpeg12CollapsedByPrivacyCard[curRes][imageInfo.ImagePattern])
                {
                    // A size is kept when its flag is false or it is the size currently selected;
                    // null-flagged sizes are kept only when selected. For example, at 5M with the
                    // desktop double panorama and 640x360 selected, the result holds 640x360 and
                    // 1920x1080, and drops 1280x720 and 320x180.
                    if ((item.Value == false) || (item.Key == selectPrivacyCardSize))
                    {
                        // A selected size that is not in the table is never added, since only
                        // table entries are visited.
                        res.Add(item.Key);
                    }
                }
            }
            // The list follows the table's enumeration order and may be empty.
            return res;
        }

        /// <summary>
        /// 获取参数对应的 FPS
        /// </summary>
        /// <param name="obj">目前支持ImageModeFpsT</param>
        /// <returns>图像FPS</returns>
        public override ImageFpsT GetTargetImageFps(object obj)
        {
            // The argument is ignored; the target fps is always the current fps read from CGI.
            return GetCurrentImageModeFps();
        }

        /// <summary>
        /// 移除有特定分辨率的支持（多个cgi中相同key的值不相同）
        /// </summary>
        /// <param name="info">影像模式信息</param>
        /// <param name="isStreamOrJpegAnd9M">是否是Stream 或Jpeg+9M分辨率</param>
        /// <param name="capabilityList">支持的分辨率集合</param>
        public override void Remove2560When9MWall1Ptz(ImageModeInfoBase info, bool isStreamOrJpegAnd9M, List<string> capabilityList)
        {
            // The flag and the list are checked before info, so info may only be null when one of
            // them already fails.
            if ((isStreamOrJpegAnd9M) && (null != capabilityList) && info.IsWall1Ptz())
            {
                // Capability entries are width strings, so this removes the first entry equal to
                // the width of 2560x1440; List.Remove drops only one occurrence and does nothing
                // when the width is absent.
                capabilityList.Remove(H264SizeT.H264Size_2560x1440.ToPoint().X.ToStr());
            }
        }

        /// <summary>
        /// 制作Jpeg2的CapriyList
        /// </summary>
        /// <param name="info">影像模式信息</param>
        /// <param name="isFix640">是否固定的大小</param>
        /// <returns>大小集合</returns>
        public override List<string> MakeJpeg2CapabilityList(ImageModeInfoBase info, bool isFix640)
        {
            // The fixed size applies only to fisheye modes; other modes ignore isFix640 and use
            // the camera's capability list.
            if (isFix640 && info.IsFisheye())
            {
                // A one-entry list holding the width of 640x360 as a string, matching the
                // width-string form of the capability list.
                return new List<string> { H264SizeT.H264Size_640x360.ToPoint().X.ToStr() };
            }
            // Widths for the second stream with the second encode type, filtered by the given mode
            // info.
            return CameraCapabilityInfo.Instance.GetImageSizeWidthList(StreamFlagT.Stream2, EncodeTypeT.EncodeType_2, info);
        }

        /// <summary>
        /// 获取影像模式长宽比需要的param对象
        /// </summary>
        /// <param name="info">当前 的 模式 BASE类型</param>
        /// <param name="paramsObj">其它参数</param>
        /// <returns>组合好的依赖对象</returns>
        public override object GetImageRatioParam(ImageModeInfoBase info, params object[] paramsObj)
        {
            // Keys are runtime types, and GetTargetImageRatio reads back the info, pattern, stream
            // flag and CGI key entries from this dictionary.
            Dictionary<Type, object> dic = new Dictionary<Type, object>();
            // info must be non-null, since its runtime type becomes the key; for a 360-degree info
            // this is the key GetTargetImageRatio looks for first.
            dic.Add(info.GetType(), info);
            // A null params array is allowed and yields a dictionary holding only the info.
            if (null != paramsObj)
            {
                foreach (var item in paramsObj)
                {
                    // Null items are skipped because they have no runtime type to key on.
                    if (null != item)
                    {
                        // Dictionary.Add throws on a repeated key, so at most one item of each
                        // runtime type, including the info's own type, may be passed.
                        dic.Add(item.GetType(), item);
                    }
                }
            }
            // Returned as object so it can go straight into GetTargetImageRatio.
            return dic;
        }

        /// <summary>
        /// 取得目标影像模式的影像大小模式
        /// </summary>
        /// <param name="obj">默认值 null</param>
        /// <returns>图像大小</returns>
        public override ImageSelectT GetTargetImageSelect(object obj)
        {
            // The argument is ignored; the target size select is always the one derived from the
            // current resolution.
            return GetCurrentImageModeSelect();
        }

        /// <summary>
        /// 讀取相應的檔名
        /// </summary>
        /// <param name="baseInfo">ImagePatternT類型參數</param>
        /// <param name="type">enum or string</param>
        /// <param name="obj">StreamFlag.get值</param>
        /// <returns></returns>
        public override string GetDescriptionByInfo(ImageModeInfoBase baseInfo, Type type, object obj = null)
        {
            // 如果是取得ImagePatternT.get值
            if (type.Equals(typeof(ImagePatternT)))
            {
                // A null or non-360-degree info falls through to the base description.
                ImageModeInfo_360Degree info = baseInfo as ImageModeInfo_360Degree;
                // type must itself be non-null, since Equals is called on it above.
                if (null != info)
                {
                    // All thirteen patterns in ImageModeList have a string, so this misses only
                    // for a pattern outside that list.
                    if (m_PatternDescription.ContainsKey(info.ImagePattern))
                    {
                        // The desktop and wall PTZ patterns share the strings QuadPTZ and
                        // SinglePTZ, so the string alone does not tell the layout apart.
                        return m_PatternDescription[info.ImagePattern];
                    }
                }
            }

            // Types other than ImagePatternT, and unmatched patterns, are left to the base
            // implementation.
            return base.GetDescriptionByInfo(baseInfo, type, obj);
        }

        /// <summary>
        /// 判断当前直否是横向版本
        /// </summary>
        /// <returns>true 横版 false 竖版</returns>
        public override bool IsHorizontal()
        {
            // Reported as horizontal for every pattern.
            return true;
        }

        /// <summary>
        /// 影像模式是否支持自动跟踪协作
        /// </summary>
        /// <returns>true 是/false 否</returns>
        public override bool IsAutoTrackCooperationSupport()
        {
            // Reported as unsupported for every pattern.
            return false;
        }

        /// <summary>
        /// 通過影像模式比例，得出siz的大小
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public override H264SizeT GetStandardH264Size(object obj)
        {
            // This starting size is always replaced by one of the three branches below.
            H264SizeT resH264 = H264SizeT.H264Size_320x240;

            // 通過影像模式取得比例
            ImageRatioT imageModelRatio = GetCurrentImageModeRatio(obj);

            // 16:9
            if (ImageRatioT.Ratio16_9 == imageModelRatio)
            {
                // Each branch returns a size 640 wide with the resolved ratio; for example, obj =
                // StreamFlagT.Stream1 on an entry whose ImageRatio1 is 16:9 gives 640x360.
                resH264 = H264SizeT.H264Size_640x360;
            }
            // 4:3
            else if (ImageRatioT.Ratio4_3 == imageModelRatio)
            {
                // 4:3 maps to 640x480.
                resH264 = H264SizeT.H264Size_640x480;
            }
            //  ImageRatioT.Ratio1_1
            else
            {
                // Any other ratio, including the 1:1 fallback for a null or unknown obj, maps to
                // the square 640x640.
                resH264 = H264SizeT.H264Size_640x640;
            }
            // The obj selector works as in GetCurrentImageModeRatio, so the result reflects the
            // current pattern, not a target one.
            return resH264;
        }

        /// <summary>
        /// 返回影像模式枚举 EnumAttribute 信息
        /// </summary>
        /// <returns>影像模式枚举 EnumAttribute 信息</returns>
        public override Dictionary<int, EnumAttribute> GetImageModeEnumDic()
        {
            // Same attribute dictionary used in GetMessageIdByImageModeChanged to turn a raw
            // pattern string into a label.
            return CommonResource.GetEnumAttributeByType(typeof(ImagePatternT), true);
        }

        /// <summary>
        /// 获取 z 轴角度
        /// </summary>
        /// <returns>z 轴角度</returns>
        public override ImageRotationT? GetImageRotation()
        {
            // This manager reports no rotation, so rotation-aware checks that take their value
            // from here see null and report true as their second flag.
            return null;
        }

        /// <summary>
        /// 如果当前模式是画面跟随模式且H264_1不支持1:1,那么切换为和H264_1相同比例的大小
        /// </summary>
        /// <returns>处理后的大小、null不需要修改</returns>
        public override H264SizeT? GetNotSupportRatio1_1()
        {
            // Null means no size change is needed, and it is the result for every path except a
            // successful match below.
            H264SizeT? newH254 = null;

            // Uses the current pattern, defaulting to fisheye when none is stored.
            ImagePatternT currPattern = GetCurrentImagePattern();
            // Only these four patterns are checked: wall quad PTZ, wall single PTZ, desktop quad
            // PTZ and wall fisheye with panorama; every other pattern returns null at once.
            if ((ImagePatternT.Wall_4_PTZ == currPattern) || (ImagePatternT.Wall_1_PTZ == currPattern)
                || (ImagePatternT.Desktop_4_PTZ == currPattern) || (ImagePatternT.Wall_FishEye_Panorama == currPattern))
            {
                // Both live sizes must be stored in CGI; if either is missing nothing is changed.
                H264SizeT? stream1H264Size = CgiParamMgr.GetValueByType<H264SizeT>(CgiReqT.LIVESIZE);
                H264SizeT? stream2H264Size = CgiParamMgr.GetValueByType<H264SizeT>(CgiReqT.LIVESIZE2);

                // The null check has to come first, since the int casts below throw on a null
                // nullable enum.
                if (null != stream1H264Size && null != stream2H264Size)
                {
                    // Size attributes are keyed by the enum's integer value and compared through
                    // their Value.
                    var enumDic = CommonResource.GetEnumAttributeByType(typeof(H264SizeT), true);

                    // Stream1比例 不是 1:1
                    if (enumDic.ContainsKey((int)stream1H264Size) && enumDic.ContainsKey((int)stream2H264Size)
                        && (!enumDic[(int)stream1H264Size.Value].Value.Equals(enumDic[(int)stream2H264Size.Value].Value)))
                    {
                        // Reached only when the Values of the two live sizes differ; the scan
                        // looks for a size whose Value equals the second stream's Value and whose
                        // ratio is 1:1.
                        foreach (var item in enumDic)
                        {
                            // 查找 Stream2（1/2） 与STREM1 该比例相同的1:1的型号
                            if (item.Value.Value.Equals(enumDic[(int)stream2H264Size.Value].Value))
                            {
                                // For example, with stream one's Value A and stream two's Value B,
                                // the first 1:1 size whose attribute Value is B is returned, in
                                // the attribute dictionary's enumeration order.
                                if (IsSameRatio((H264SizeT)item.Key, ImageRatioT.Ratio1_1))
                                {
                                    // The cast is valid because the attribute keys are the
                                    // H264SizeT values as integers.
                                    newH254 = (H264SizeT)item.Key;
                                    // Stops at the first match, so later 1:1 sizes with the same
                                    // Value are never chosen.
                                    break;
                                }
                            }
                        }
                    }
                }
            }

            // Stays null when no size attribute has both the matching Value and a 1:1 ratio.
            return newH254;
        }

        /// <summary>
        /// 当前影像IMGSIZE的宽度，如果获取不到直接用640进行代替
        /// </summary>
        /// <returns>宽</returns>
        public override int GetStillImageWidth()
        {
            // Uses the stored first-stream live size when there is one.
            H264SizeT? sizeT = CgiParamMgr.GetValueByType<H264SizeT>(CgiReqT.LIVESIZE);
            if (null == sizeT)
            {
                // Without a stored size, the 640-wide standard size for the first stream's ratio
                // is used, for example 640x480 when that ratio is 4:3.
                sizeT = GetStandardH264Size(StreamFlagT.Stream1);
            }
            // The width comes from the size data table rather than from the enum name, and is
            // converted to an int.
            return GetImageSizeDataBySize(sizeT.Value).RealWidth.ToInt();
        }

        /// <summary>
        /// 根据模式切换的 old 和 new 取得需要提醒的 text lanId 集合
        /// </summary>
        /// <param name="oldInfo">old 模式</param>
        /// <param name="newInfo">old 模式 </param>
        /// <param name="imageModeChangedMsg">切换时提醒的文本id</param>
        /// <param name="cameraType">摄像机类型</param>
        /// <returns>text lanId 集合</returns>
        public override List<int> GetImageModeChangedLanIdList(ImageModeInfoBase oldInfo, ImageModeInfoBase newInfo, ref ImageModeChangedMsgT imageModeChangedMsg, CameraTypeT? cameraType)
        {
            // Both keys are cast directly to ImagePatternT before the try, so a mode key of
            // another type throws to the caller instead of being logged.
            ImagePatternT oldKey = (ImagePatternT)oldInfo.GetImageModeKey();
            ImagePatternT newKey = (ImagePatternT)newInfo.GetImageModeKey();

            // Exceptions raised while scanning the message list are logged and turned into a null
            // result.
            try
            {
                // Entries are tried in list order and the first one whose old and new pattern
                // lists both match wins.
                foreach (var item in ImageModeChangedMsgList)
                {
                    // Malformed entries are logged and skipped instead of stopping the scan.
                    if ((null == item) || (null == item.OldImagePatternList) || (null == item.NewImagePatternList))
                    {
                        // The null-conditional accesses let the log line be built even when the
                        // item itself is null.
                        LogHelper.WriteLogInfo($"(item == null)={item == null},(item.OldImagePatternList == null)={item?.OldImagePatternList == null},(item.NewImagePatternList == null)={item?.NewImagePatternList == null},item.ImageModeChangedMsg={(null == item ? "null" : item.ImageModeChangedMsg.ToString())}");
                    }
                    else if (item.OldImagePatternList.Contains(oldKey) && item.NewImagePatternList.Contains(newKey))
                    {
                        // The ref argument is only changed on a match; on a null return it keeps
                        // whatever value the caller passed in.
                        imageModeChangedMsg = item.ImageModeChangedMsg;
                        // Returns the matched entry's own list instance rather than a copy made
                        // here.
                        return item.LanguageIdList;
                    }
                }
            }
            catch (Exception exp)
            {
                // The error is logged with an empty message and the method goes on to return null.
                LogHelper.WriteLogError(exp, "");
            }
            // Null covers both no matching pattern pair and a failure during the scan.
            return null;
        }

        /// <summary>
        /// Ai Vmd是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsAiVmdAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // 支持 非 Fisheye
            return new ValueTuple<bool, bool>(info.Is360DegreePanoramaNotFisheye(), true);
        }

        /// <summary>
        /// Ai 遮罩未佩戴覺知是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsAiPrivacyGuardAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // 不支持全景
            return new ValueTuple<bool, bool>(false, true);
        }

        /// <summary>
        /// 360度系統的遮罩未佩戴偵測(覺知)是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsAi360DegreePrivacyGuard(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // 不合支持 fisheype
            return new ValueTuple<bool, bool>(info.IsNotFisheyePlusAndNot4Stream(), true);
        }

        /// <summary>
        /// Ai Face Bestshot App 是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsFaceBestshotAppAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // 不支持
            return new ValueTuple<bool, bool>(false, true);
        }

        /// <summary>
        /// Ai HumanBestshot是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsHumanBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // 支持 非fisheype 的 360D
            return new ValueTuple<bool, bool>(info.Is360DegreePanoramaNotFisheye(), true);
        }

        /// <summary>
        /// Ai Vehicle Bestshot 是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsVehicleBestshotAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // 不支持
            return new ValueTuple<bool, bool>(false, true);
        }

        /// <summary>
        /// AI Masking unworn detection 遮罩未佩戴侦测是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsMaskNotWornDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // First value is the support flag and second is the hint flag; support is false for
            // every mode here, and the hint is true unless a rotation is given that is neither 0
            // nor 180 degrees.
            return new ValueTuple<bool, bool>(false, null != imageRotate ? imageRotate.IsImageRotation0_Or_180() : true);
        }

        /// <summary>
        /// AI 拥挤仪表盘是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsCongestionDetectionAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Same shape as the mask check: never supported here, with the hint depending only on
            // whether a given rotation is 0 or 180 degrees.
            return new ValueTuple<bool, bool>(false, null != imageRotate ? imageRotate.IsImageRotation0_Or_180() : true);
        }

        /// <summary>
        /// AI处理中继设定选单是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsAIProcessingRelayAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // The relay menu is supported for every mode; the hint again follows the 0-or-180
            // rotation test, and a null rotation gives true.
            return new ValueTuple<bool, bool>(true, null != imageRotate ? imageRotate.IsImageRotation0_Or_180() : true);
        }

        /// <summary>
        /// AI Number Catch是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsNumberCatchAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Never supported here; a null rotation, as GetImageRotation returns for this manager,
            // gives a true hint.
            return new ValueTuple<bool, bool>(false, null != imageRotate ? imageRotate.IsImageRotation0_Or_180() : true);
        }

        /// <summary>
        /// AI 360数位PTZ是否支持
        /// </summary>
        /// <param name="info">当前选中的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsAI360DegreeAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // 支持 360D
            return new ValueTuple<bool, bool>(info.Is360DegreeIncludeFisheye(), true);
        }

        /// <summary>
        /// AI AreaSetting 动态体判定 Mode1 + Mode2 是否支持
        /// </summary>
        /// <param name="info">选中进入的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsAIStatusChangeDetAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Support follows the same include-fisheye 360-degree test as the digital PTZ check,
            // with the hint always true.
            return new ValueTuple<bool, bool>(info.Is360DegreeIncludeFisheye(), true);
        }

        /// <summary>
        /// AI 现场学习是否支持
        /// </summary>
        /// <param name="info">选中进入的模式</param>
        /// <param name="imageRotate">当前画面旋转角度枚举</param>
        /// <returns>支持情况和提示情况</returns>
        public override ValueTuple<bool, bool> IsAIOnsiteLearnAppSupport(ImageModeInfoBase info, ImageRotationT? imageRotate)
        {
            // Never supported here; the hint is true for a null rotation or one of 0 or 180
            // degrees.
            return new ValueTuple<bool, bool>(false, null != imageRotate ? imageRotate.IsImageRotation0_Or_180() : true);
        }

        /// <summary>
        /// 判断当前 360D 或者相应的模式 ImagePattern是否有4画板
        /// </summary>
        /// <param name="imagePattern"></param>
        /// <returns></returns>
        public override bool IsAI360DegreeImagePatternEquals4Stream(ImagePatternT? imagePattern = default(ImagePatternT?))
        {
            // A null pattern checks the current info; otherwise the pattern is resolved through
            // GetTargetImageModeInfo and the info's own four-stream check decides.
            return (imagePattern == null ? GetCurrentImageModeInfo() : GetTargetImageModeInfo(imagePattern.Value)).IsAI360DegreeImagePatternEquals4Stream();
        }

        /// <summary>
        /// 智能编码和AutoMode收到SmartCoding折罩通过InfoBase对象与StreamFlagT来确定
        /// </summary>
        /// <param name="selectedImageMode">为Null取当前对象,否则取目标对象</param>
        /// <param name="stream">Stream的类型</param>
        /// <returns>折罩情况</returns>
        public override bool IsSmartCodingAndAutoViqsCollapsedByInfoAndStreamFlag(object selectedImageMode, StreamFlagT stream)
        {
            // A null argument means the current mode; anything else goes through
            // GetTargetImageModeInfo, where a non-pattern object becomes the enum's zero value.
            ImageModeInfoBase baseInfo = null == selectedImageMode ? GetCurrentImageModeInfo() : GetTargetImageModeInfo(selectedImageMode);

            //Fisheye+模式、PTZ橡皮擦、覆盖PTZ时,Stream2和Stream3折罩
            //"Fisheye重叠区域(PTZ第1画面)|ImagePattern=fisheye|360D"时,第4画面折罩
            return (!baseInfo.IsNotFisheyePlusAndNot4Stream()
                && ((StreamFlagT.Stream1 != stream) || baseInfo.IsAI360DegreeImagePatternEquals4Stream()));
        }

        /// <summary>
        /// 通過解析 obj，取得長寬比
        /// </summary>
        /// <param name="imageModelInfo">影像模式信息</param>
        /// <param name="obj">StreamFlagT / CgiReqT / H264SizeT</param>
        /// <returns>長寬比</returns>
        private ImageRatioT GetImageRatioFor360Degree(ImageModeInfo_360Degree imageModelInfo, object obj)
        {
            // A null info, such as one that failed the 360-degree cast, skips straight to the 1:1
            // default.
            if (imageModelInfo != null)
            {
                // 获取 Stream1 的长宽比
                if (StreamFlagT.JPEG.Equals(obj)
                    || StreamFlagT.Stream1.Equals(obj)
                    || CgiReqT.ImageRatio1.Equals(obj)
                    || CgiReqT.H264SIZE.Equals(obj)
                    || CgiReqT.LIVESIZE.Equals(obj))
                {
                    // Boxed enum Equals matches only the same enum type and value, so a selector
                    // of any other type never lands here.
                    return imageModelInfo.ImageRatio1;
                }
                // 获取 Stream2 的长宽比
                else if (StreamFlagT.JPEG2.Equals(obj)
                    || StreamFlagT.Stream2.Equals(obj)
                    || CgiReqT.ImageRatio2.Equals(obj)
                    || CgiReqT.H264SIZE_2.Equals(obj)
                    || CgiReqT.LIVESIZE2.Equals(obj))
                {
                    // The same matching picks the second ratio for the second-stream flags and CGI
                    // keys.
                    return imageModelInfo.ImageRatio2;
                }
                // SettingCapability 为 SIPTGET 而执行的特殊 Stream2 大小剪切 640x480最大
                else if (obj is H264SizeT ratioConvertSize)
                {
                    // A size selector is resolved from the size itself, so the info's stored
                    // ratios are not used on this path.
                    return GetImageRatioByH264Size(ratioConvertSize);
                }
            }
            // Reached for a null info, a null selector or any selector not listed above.
            return ImageRatioT.Ratio1_1;
        }

        /// <summary>获取 影像模式仅有Only PanoramicFisheye的PosOffsetModel</summary>
        public static readonly List<ImagePatternT> ImagePattern_OnlyFisheye = new List<ImagePatternT> {
                ImagePatternT.DesktopAndWall_FishEye };

        /// <summary>获取 影像模式仅有仅有帶4畫面裁切的PosOffsetModel </summary>
        public static readonly List<ImagePatternT> ImagePattern_4Stream = new List<ImagePatternT> {
                ImagePatternT.Desktop_4_Stream };

        /// <summary>仅有全景或者PTZ的影像模式的PosOffsetModel </summary>
        public static readonly List<ImagePatternT> ImagePattern_PanoramaOrPTZ = new List<ImagePatternT> {
                ImagePatternT.Wall_Panorama,
                ImagePatternT.Desktop_Double_Panorama,
                ImagePatternT.Desktop_Corridor,
                ImagePatternT.Desktop_1_PTZ,
                ImagePatternT.Desktop_4_PTZ,
                ImagePatternT.Wall_1_PTZ,
                ImagePatternT.Wall_4_PTZ
            };

        /// <summary>仅有Fisheype的影像模式的PosOffsetModel </summary>
        public static readonly List<ImagePatternT> ImagePattern_FisheyePlus = new List<ImagePatternT> {
                ImagePatternT.Wall_FishEye_Panorama,
                ImagePatternT.Desktop_FishEye_Double_Panorama,
                ImagePatternT.Desktop_FishEye_4_PTZ,
                ImagePatternT.Desktop_FishEye_Corridor,
            };

        /// <summary> 全部的Fisheye影像模式如此一个定义是为了以后万一插入新的个case，看看是要加在这个陣列还是下面一个 </summary>
        public static readonly List<ImagePatternT> ImagePattern_AllFisheyeList = new List<ImagePatternT>(ImagePattern_OnlyFisheye)
                                                                                 .AddList(ImagePattern_FisheyePlus);

        /// <summary> 全部的个影像模式如此一个定义是为了以后万一插入新的个case，看看是要加在这個陣列還是上面一个 </summary>
        public static readonly List<ImagePatternT> ImagePattern_AllList = new List<ImagePatternT>(ImagePattern_AllFisheyeList)
                                                                                .AddList(ImagePattern_4Stream)
                                                                                .AddList(ImagePattern_PanoramaOrPTZ);

        /// <summary> 360度系統隐私卡折罩大小（Jpeg1 2最大） </summary>
        private static readonly Dictionary<H264SizeT, bool?> FishEye5MResolutionCollapsedByPrivacyCard = new Dictionary<H264SizeT, bool?>
        {
            { H264SizeT.H264Size_2192x2192 , null }
        };

        /// <summary> 360度系統隐私卡折罩大小（Jpeg1 2最大） Fisheye Plus |9M </summary>
        private static readonly Dictionary<H264SizeT, bool?> FishEye9MResolutionCollapsedByPrivacyCard = new Dictionary<H264SizeT, bool?>(FishEye5MResolutionCollapsedByPrivacyCard)
        {
            { H264SizeT.H264Size_2992x2992 , null }
        };

        /// <summary>
        /// Base set of panorama sizes, all null-flagged, copied into the 5M and 9M panorama tables;
        /// each copy adds its own largest size with a false flag, which is the size
        /// GetPrivacyCardCollapsed keeps even when it is not selected.
        /// </summary>
        private static readonly Dictionary<H264SizeT, bool?> OnlyPanoramaResolutionCollapsedByPrivacyCard = new Dictionary<H264SizeT, bool?>
        {
            { H264SizeT.H264Size_1280x720 , null},
            { H264SizeT.H264Size_640x360 , null},
            { H264SizeT.H264Size_320x180 , null} ,
        };
        /// <summary> 視窗調用隐私卡折罩大小 Only panorama 5M  </summary>
        private static readonly Dictionary<H264SizeT, bool?> OnlyPanorama5MResolutionCollapsedByPrivacyCard = new Dictionary<H264SizeT, bool?>(OnlyPanoramaResolutionCollapsedByPrivacyCard)
        {
            {H264SizeT.H264Size_1920x1080 , false},
        };


        /// <summary>视窗调用隐私卡折罩大小 Only panorama 9M</summary>
        private static readonly Dictionary<H264SizeT, bool?> OnlyPanorama9MResolutionCollapsedByPrivacyCard = new Dictionary<H264SizeT, bool?>(OnlyPanoramaResolutionCollapsedByPrivacyCard)
        {
            { H264SizeT.H264Size_1920x1080 , null },
            {H264SizeT.H264Size_2560x1440 , false},
        };

        /// <summary>360度系統隐私卡折罩大小 Only PTZ (9M & 5M)</summary>
        private static readonly Dictionary<H264SizeT, bool?> OnlyPTZResolutionCollapsedByPrivacyCard = new Dictionary<H264SizeT, bool?>
        {
            { H264SizeT.H264Size_1280x960 , null },
            { H264SizeT.H264Size_800x600 , null },
            { H264SizeT.H264Size_640x480 , null },
            { H264SizeT.H264Size_320x240 , null },
        };

        /// <summary>360度系統隐私卡折罩大小 Only PTZ 5M </summary>
        private static readonly Dictionary<H264SizeT, bool?> OnlyPtz5MResolutionCollapsedByPrivacyCard = new Dictionary<H264SizeT, bool?>(OnlyPTZResolutionCollapsedByPrivacyCard)
        {
            { H264SizeT.H264Size_1600x1200 , false},
        };


        /// <summary>360度系統隐私卡折罩大小 Only PTZ 9M</summary>
        private static readonly Dictionary<H264SizeT, bool?> OnlyPtz9MResolutionCollapsedByPrivacyCard = new Dictionary<H264SizeT, bool?>(OnlyPTZResolutionCollapsedByPrivacyCard)
            {
            { H264SizeT.H264Size_2560x1920 , false},
            { H264SizeT.H264Size_2048x1536 , null},
            { H264SizeT.H264Size_1600x1200 , null},
            };

        /// <summary> 360度隐私卡折罩大小（Jpeg1 & 2） </summary>
        //The 360-degree model Jpeg1&2 for suggesting to  make the ukg collapsed in different Resolutiontype and defferent image paten, Max means that open as the current one's maximum size,
        //otherwise, it is the way for keeping one to the smallar ones 
        //First step: Set the Key as the saved Resolution  
        //Second step: it is used for looking for the savedPattern and savedPrivacyCard by EnumAttribute. The Value of the dictionary of PatternXml is as the key of PrivacyCardDictionary
        //Third step: if the Last bool is false, the relative enumAttribute size will show; otherwise, the listed image size for PrivacyCard will be collapsed as the privacycard
        private Dictionary<CameraModel7_ResolutionT, Dictionary<ImagePatternT, Dictionary<H264SizeT, bool?>>> Jpeg12CollapsedByPrivacyCard = new Dictionary<CameraModel7_ResolutionT, Dictionary<ImagePatternT, Dictionary<H264SizeT, bool?>>>
        {
            {
                CameraModel7_ResolutionT.Resolution5M , new Dictionary<ImagePatternT, Dictionary<H264SizeT, bool?>>
                {
                    //Fisheye重叠区域(PTZ第1画面)|ImagePattern=fisheye
                      {ImagePatternT.DesktopAndWall_FishEye , FishEye5MResolutionCollapsedByPrivacyCard},
                    #region [Only Panoramic]
                    //水平adjustment的全景|ImagePattern=wpanorama
                      {ImagePatternT.Desktop_Double_Panorama, OnlyPanorama5MResolutionCollapsedByPrivacyCard},
                    //走廊adjustment的全景|ImagePattern=corridor
                      {ImagePatternT.Desktop_Corridor , OnlyPanorama5MResolutionCollapsedByPrivacyCard},
                    //360度维镜全景(牆掛型)|ImagePattern=panorama
                      {ImagePatternT.Wall_Panorama, OnlyPanorama5MResolutionCollapsedByPrivacyCard},
                    #endregion
                    #region [Only PTZ]
                    //QuadPTZ|ImagePattern=QuadPTZ
                      {ImagePatternT.Desktop_4_PTZ , OnlyPtz5MResolutionCollapsedByPrivacyCard},
                    //Quad PTZ|ImagePattern=QuadPTZ
                      {ImagePatternT.Wall_4_PTZ , OnlyPtz5MResolutionCollapsedByPrivacyCard},
                    //SinglePTZ|ImagePattern=SinglePTZ
                      {ImagePatternT.Desktop_1_PTZ , OnlyPtz5MResolutionCollapsedByPrivacyCard},
                    //Single PTZ|ImagePattern=SinglePTZ
                      {ImagePatternT.Wall_1_PTZ , OnlyPtz5MResolutionCollapsedByPrivacyCard},
                    #endregion/
                }
            },
            {
                CameraModel7_ResolutionT.Resolution4K_9M_12M ,new Dictionary<ImagePatternT, Dictionary<H264SizeT, bool?>>
                {
                    //Fisheye重叠区域(PTZ第1画面)|ImagePattern=fisheye
                      {ImagePatternT.DesktopAndWall_FishEye , FishEye9MResolutionCollapsedByPrivacyCard},
                    #region [Only Pramnoctic]
                    //水平adjustment的全景|ImagePattern=wpanorama
                      {ImagePatternT.Desktop_Double_Panorama ,OnlyPanorama9MResolutionCollapsedByPrivacyCard},
                    //走廊adjustment的全景|ImagePattern=corridor
                      {ImagePatternT.Desktop_Corridor , OnlyPanorama9MResolutionCollapsedByPrivacyCard},
                    //360度维镜全景(牆掛型)|ImagePattern=panorama
                      {ImagePatternT.Wall_Panorama , OnlyPanorama9MResolutionCollapsedByPrivacyCard},
                    #endregion
                    #region [Only PTZ]
                    //QuadPTZ|ImagePattern=QuadPTZ
                      {ImagePatternT.Desktop_4_PTZ , OnlyPtz9MResolutionCollapsedByPrivacyCard},
                    //Quad PTZ|ImagePattern=QuadPTZ
                      {ImagePatternT.Wall_4_PTZ , OnlyPtz9MResolutionCollapsedByPrivacyCard},
                    //SinglePTZ|ImagePattern=SinglePTZ
                      {ImagePatternT.Desktop_1_PTZ , OnlyPtz9MResolutionCollapsedByPrivacyCard},
                    //Single PTZ|ImagePattern=SinglePTZ
                      {ImagePatternT.Wall_1_PTZ , OnlyPtz9MResolutionCollapsedByPrivacyCard},
                    #endregion
                    }
            }
        };
    }
}
