/*
 * Describes one image-mode change message: which image modes (or, for the 360-degree messages,
 * which image patterns) apply before and after the change, which language ids go with it and, for
 * Next_X messages, the camera type. The constructor does all the work. It reads container-mode
 * support and state through CgiParamMgr, and for some messages the camera resolution or series
 * through CameraParamDatas, then picks a branch by message. Next_X branches build their lists by
 * filtering ImageModeInfoMgrBase.Instance.ImageModeList through InitImageModeList and the static
 * filter lists. The other branches take ready-made lists from ImageModeInfoMgr_Common or
 * ImageModeInfoMgr_360Degree.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
    /// <summary>
    /// Every property is set in the constructor, which reads live device parameters. An instance
    /// therefore reflects device state at the moment it is created, and reflection creates a new
    /// instance each time it reads the attribute.
    /// </summary>
    public class ImageModeChangedMsgAttribute : Attribute
    {
        /// <summary>
        /// For Next_X messages these lists are built fresh per instance. For other messages they
        /// are the same list objects held by ImageModeInfoMgr_Common, so changing their contents
        /// also changes those shared lists.
        /// </summary>
        public List<ImageModeT> OldImageModeList { get; set; }
        public List<ImageModeT> NewImageModeList { get; set; }
        /// <summary>
        /// Only the Degree360 branches set the pattern lists. Every other message leaves both
        /// pattern lists null.
        /// </summary>
        public List<ImagePatternT> OldImagePatternList { get; set; }
        public List<ImagePatternT> NewImagePatternList { get; set; }
        /// <summary>
        /// The ids are listed in the order they are added, and that order differs between branches.
        /// Only the default branch sets this to null, so a null list means the message matched no
        /// case.
        /// </summary>
        public List<int> LanguageIdList { get; set; }
        public ImageModeChangedMsgT ImageModeChangedMsg { get; set; }
        /// <summary>
        /// Only the Next_X branches assign this. For every other message it stays null.
        /// </summary>
        public CameraTypeT? CameraType { get; set; }

        /// <summary>
        /// The message decides both which lists are chosen and which extra device checks run. For
        /// example, only the Next_X 60 fps messages consult container mode, and only the Compact
        /// messages consult the camera series.
        /// </summary>
        public ImageModeChangedMsgAttribute(ImageModeChangedMsgT imageModeChangedMsg)
        {
            ImageModeChangedMsg = imageModeChangedMsg;
            // Support is checked first so that the container-mode value is only read when the
            // parameter exists. The && short-circuit guarantees GetValueByType is never called on
            // an unsupported device.
            bool isExistContainerMode = CgiParamMgr.IsGetdataSupport(CgiReqT.EXT_CONTAINER_MODE, PositionT.Position_0);
            // Container mode counts as on only when supported and equal to EnableT.On. It is used
            // by three branches, each of which appends 60941 after its base ids.
            bool isContainerModeOn = isExistContainerMode &&
                                     CgiParamMgr.GetValueByType<EnableT>(CgiReqT.EXT_CONTAINER_MODE, null) == EnableT.On;

            // Each case fills LanguageIdList together with either the image-mode pair or the
            // image-pattern pair. In the Degree360 cases the unassigned image-mode lists stay
            // null.
            switch (imageModeChangedMsg)
            {
                // On a 5M camera this uses the Select_5 filter and a three-id base list; on any
                // other resolution it uses the below-FHD selects and a four-id base list. Both
                // then optionally add 60941.
                case ImageModeChangedMsgT.NextX_Others_To_4x3_60Fps:
                    CameraType = CameraTypeT.Next_X_Camera;
                    if (CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution5M)
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60935 };
                        if (isContainerModeOn)
                        {
                            LanguageIdList.Add(60941);
                        }
                        // With isOtherFlag true the old list holds every mode that fails the
                        // combined test (4:3 and the select filter and 50/60 fps), not only modes
                        // failing one part. For example, a 16:9 Select_5 60 fps mode lands here.
                        OldImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio4_3, ImageMode5MList, ImageMode5060FpsList, true);
                        // The same filters without inversion give the modes that are 4:3, in the
                        // chosen select list and at 50 or 60 fps. So old and new together
                        // partition the eligible modes.
                        NewImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio4_3, ImageMode5MList, ImageMode5060FpsList, false);
                    }
                    else
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60606, 60934 };
                        if (isContainerModeOn)
                        {
                            LanguageIdList.Add(60941);
                        }
                        OldImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio4_3, ImageModeBelowFHDList, ImageMode5060FpsList, true);
                        NewImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio4_3, ImageModeBelowFHDList, ImageMode5060FpsList, false);
                    }
                    break;
                // Old is every 4:3 mode in the select filter at any frame rate. New is the 16:9
                // modes in the same select filter at 50 or 60 fps only.
                case ImageModeChangedMsgT.NextX_4x3_To_16x9_60Fps:
                    CameraType = CameraTypeT.Next_X_Camera;
                    if (CameraParamDatas.GetResolution() == CameraModel7_ResolutionT.Resolution5M)
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60935 };
                        if (isContainerModeOn)
                        {
                            LanguageIdList.Add(60941);
                        }
                        OldImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio4_3, ImageMode5MList);
                        NewImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio16_9, ImageMode5MList, ImageMode5060FpsList);
                    }
                    else
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60606, 60934 };
                        if (isContainerModeOn)
                        {
                            LanguageIdList.Add(60941);
                        }
                        OldImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio4_3, ImageModeBelowFHDList);
                        NewImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio16_9, ImageModeBelowFHDList, ImageMode5060FpsList);
                    }
                    break;
                // No resolution check here, so old is every 16:9 mode regardless of select or
                // frame rate.
                case ImageModeChangedMsgT.NextX_16x9_To_4x3_30Fps:
                    CameraType = CameraTypeT.Next_X_Camera;
                    LanguageIdList = new List<int> { 60603, 60605, 60606, 60608 };
                    OldImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio16_9);
                    // Passing null for the select list disables that filter, so new is every 4:3
                    // mode at 25 or 30 fps.
                    NewImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio4_3, null, ImageMode2530FpsList);
                    break;
                // This branch compares with >= on resolution, unlike the == checks above. Every
                // resolution value at or above Resolution5M takes the Select 5/6/8 filter, and the
                // rest use the below-FHD selects.
                case ImageModeChangedMsgT.NextX_16x9_30Fps_To_16x9_60Fps:
                    CameraType = CameraTypeT.Next_X_Camera;
                    if (CameraParamDatas.GetResolution() >= CameraModel7_ResolutionT.Resolution5M)
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60935 };
                        if (isContainerModeOn)
                        {
                            LanguageIdList.Add(60941);
                        }
                        // Old and new share the same ratio and select filter and differ only in
                        // the fps list: 25/30 before and 50/60 after.
                        OldImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio16_9, ImageModeMoreThan5MList, ImageMode2530FpsList);
                        NewImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio16_9, ImageModeMoreThan5MList, ImageMode5060FpsList);
                    }
                    else
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60934 };
                        if (isContainerModeOn)
                        {
                            LanguageIdList.Add(60941);
                        }
                        OldImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio16_9, ImageModeBelowFHDList, ImageMode2530FpsList);
                        NewImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio16_9, ImageModeBelowFHDList, ImageMode5060FpsList);
                    }
                    break;
                // Like the 16:9-to-4:3 30 fps case, this reads no device state apart from the
                // container-mode values the constructor always fetches first.
                case ImageModeChangedMsgT.NextX_4x3_To_16x9_30Fps:
                    CameraType = CameraTypeT.Next_X_Camera;
                    LanguageIdList = new List<int> { 60603, 60606 };
                    OldImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio4_3);
                    NewImageModeList = InitImageModeList(ImageModeInfoMgrBase.Instance.ImageModeList, ImageRatioT.Ratio16_9, null, ImageMode2530FpsList);
                    break;
                // From here on, the branches assign list references owned by
                // ImageModeInfoMgr_Common instead of filtering. CameraType is left null.
                case ImageModeChangedMsgT.Common_4x3_30Fps_To_16x9_60Fps:
                    LanguageIdList = new List<int> { 60603, 60604, 60605, 60606, 60607 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode4_3_All_NextSList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_50_60_NextSList;
                    break;
                case ImageModeChangedMsgT.Common_4x3_30Fps_To_16x9_30Fps:
                    LanguageIdList = new List<int> { 60603, 60606 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode4_3_All_NextSList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_25_30_NextSList;
                    break;
                case ImageModeChangedMsgT.Common_16x9_30Fps_To_16x9_60Fps:
                    LanguageIdList = new List<int> { 60603, 60604, 60605, 60607 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_25_30_NextSList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_50_60_NextSList;
                    break;
                case ImageModeChangedMsgT.Common_16x9_To_4x3:
                    LanguageIdList = new List<int> { 60603, 60605, 60606 };
                    // 60608 is added only when ImageModeInfoMgrBase.Instance reports that id as
                    // existing. Otherwise the list keeps its three base ids.
                    if (ImageModeInfoMgrBase.Instance.IsLanIdExists(60608))
                    {
                        LanguageIdList.Add(60608);
                    }
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_NextSList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode4_3_All_NextSList;
                    break;
                // The two reverse Multi cases differ only by 60611, which appears in this
                // direction alone.
                case ImageModeChangedMsgT.Multi_Common_To_PanoramaOrQuad:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60609, 60605, 60612, 60611 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Common_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_PanoramaOrQuad_MultiList;
                    break;
                case ImageModeChangedMsgT.Multi_PanoramaOrQuad_To_Common:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60609, 60605, 60612 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_PanoramaOrQuad_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Common_MultiList;
                    break;
                // For same-kind Multi changes, old and new refer to the very same list object.
                case ImageModeChangedMsgT.Multi_Panorama_To_Panorama:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60612 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Panorama_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Panorama_MultiList;
                    break;
                case ImageModeChangedMsgT.Multi_Quad_To_Quad:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60612 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Quad_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Quad_MultiList;
                    break;
                case ImageModeChangedMsgT.Multi_Panorama_To_Quad:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60609, 60612 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Panorama_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Quad_MultiList;
                    break;
                case ImageModeChangedMsgT.Multi_Quad_To_Panorama:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60609, 60612 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Quad_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Panorama_MultiList;
                    break;
                case ImageModeChangedMsgT.Multi_Common_To_Common:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60612 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Common_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_Common_MultiList;
                    break;
                case ImageModeChangedMsgT.PTZ_And_PT_Common_To_16x9_60Fps:
                    LanguageIdList = new List<int> { 60603, 60604, 60607 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode_All_NextSList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_50_60_NextSList;
                    break;
                case ImageModeChangedMsgT.PTZ_And_PT_Common_To_4x3_15Fps:
                    LanguageIdList = new List<int> { 60603, 60608 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode_All_NextSList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode4_3_15_12Point5_NextSList;
                    break;
                case ImageModeChangedMsgT.PTZ_5M_Common_To_16x9:
                    LanguageIdList = new List<int> { 60603, 60606 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode4_3_All_PTZ_5M_List;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_PTZ_5M_List;
                    break;
                case ImageModeChangedMsgT.PTZ_5M_Common_To_4x3:
                    LanguageIdList = new List<int> { 60603, 60606, 60608 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_All_PTZ_5M_List;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode4_3_All_PTZ_5M_List;
                    break;
                case ImageModeChangedMsgT.MiddleLowU_Compact_2688_To_Common:
                    LanguageIdList = new List<int> { 60603, 60606 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_2688_4M_List;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_25_30_NextSList;
                    break;
                case ImageModeChangedMsgT.Compact_2688_To_4x3:
                    // Series S and all other series get different id lists, while the mode lists
                    // do not depend on series.
                    if (CameraParamDatas.GetSeries() == CameraModel4_SeriesT.S)
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60606, 60608 };
                    }
                    else
                    {
                        LanguageIdList = new List<int> { 60603, 60606 };
                    }
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_2688_4M_List;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode4_3_All_NextSList;
                    break;
                case ImageModeChangedMsgT.MiddleLowU_Compact_Common_To_2688:
                    if (CameraParamDatas.GetSeries() == CameraModel4_SeriesT.S)
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60606 };
                    }
                    else
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60606, 60650, 60652, 60651 };
                    }
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_25_30_NextSList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_2688_4M_List;
                    break;
                case ImageModeChangedMsgT.Compact_4x3_To_2688:
                    if (CameraParamDatas.GetSeries() == CameraModel4_SeriesT.S)
                    {
                        LanguageIdList = new List<int> { 60603, 60606 };
                    }
                    else
                    {
                        LanguageIdList = new List<int> { 60603, 60605, 60606, 60650, 60652, 60651 };
                    }
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode4_3_All_NextSList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode16_9_2688_4M_List;
                    break;
                // The Degree360 cases work on image patterns instead of image modes, so
                // OldImageModeList and NewImageModeList remain null here.
                case ImageModeChangedMsgT.Degree360_Common_To_Fisheye:
                    LanguageIdList = new List<int> { 60603, 60606 };
                    OldImagePatternList = ImageModeInfoMgr_360Degree.ImagePattern_AllList;
                    NewImagePatternList = ImageModeInfoMgr_360Degree.ImagePattern_OnlyFisheye;
                    break;
                case ImageModeChangedMsgT.Degree360_Common_To_4Stream:
                    LanguageIdList = new List<int> { 60603, 60653, 60657, 60658, 60659, 60660, 60661, 60662, 60665, 60606 };
                    OldImagePatternList = ImageModeInfoMgr_360Degree.ImagePattern_AllList;
                    NewImagePatternList = ImageModeInfoMgr_360Degree.ImagePattern_4Stream;
                    break;
                case ImageModeChangedMsgT.Degree360_Common_To_PanoramaOrPTZ:
                    LanguageIdList = new List<int> { 60603, 60653, 60656, 60664 };
                    OldImagePatternList = ImageModeInfoMgr_360Degree.ImagePattern_AllList;
                    NewImagePatternList = ImageModeInfoMgr_360Degree.ImagePattern_PanoramaOrPTZ;
                    break;
                case ImageModeChangedMsgT.Degree360_Common_To_FisheyePlus:
                    LanguageIdList = new List<int> { 60603, 60653, 60654, 60655, 60664 };
                    OldImagePatternList = ImageModeInfoMgr_360Degree.ImagePattern_AllList;
                    NewImagePatternList = ImageModeInfoMgr_360Degree.ImagePattern_FisheyePlus;
                    break;
                case ImageModeChangedMsgT.MultiPTZ_Multi_Common_To_Common:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60612 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode_Common_MultiPTZ_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode_Common_MultiPTZ_MultiList;
                    break;
                case ImageModeChangedMsgT.MultiPTZ_Multi_Quad_To_Quad:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60612 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode_Quad_MultiPTZ_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode_Quad_MultiPTZ_MultiList;
                    break;
                case ImageModeChangedMsgT.MultiPTZ_Multi_Common_To_Quad:
                    // Only this MultiPTZ case carries 60588.
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60609, 60612, 60588 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode_Common_MultiPTZ_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode_Quad_MultiPTZ_MultiList;
                    break;
                case ImageModeChangedMsgT.MultiPTZ_Multi_Quad_To_Common:
                    LanguageIdList = new List<int> { 60603, 60606, 60610, 60609, 60612 };
                    OldImageModeList = ImageModeInfoMgr_Common.ImageMode_Quad_MultiPTZ_MultiList;
                    NewImageModeList = ImageModeInfoMgr_Common.ImageMode_Common_MultiPTZ_MultiList;
                    break;
                // An unmatched message gets empty, non-null mode lists and a null id list. The
                // pattern lists and CameraType stay null.
                default:
                    LanguageIdList = null;
                    OldImageModeList = new List<ImageModeT>();
                    NewImageModeList = new List<ImageModeT>();
                    break;
            }
        }

        private void InitList()
        {
            LanguageIdList = null;
            OldImageModeList = new List<ImageModeT>();
            NewImageModeList = new List<ImageModeT>();
        }

        /// <summary>
        /// Filters allList to ImageModeInfo_Common entries whose key is in ImageModeEnums. An entry
        /// matches when it passes every non-null filter, since a null filter accepts anything.
        /// isOtherFlag selects the entries that do not match instead of those that do. A null
        /// allList yields an empty list, never null.
        /// </summary>
        private List<ImageModeT> InitImageModeList(List<ImageModeInfoBase> allList,
            ImageRatioT? imageRatio = null,
            List<ImageSelectT> imageSelectList = null,
            List<ImageFpsT> imageFpsList = null,
            Boolean isOtherFlag = false)
        {
            List<ImageModeT> tmpList = new List<ImageModeT>();
            if (allList != null)
            {
                foreach (var item in allList)
                {
                    // Entries of any other ImageModeInfoBase subtype are skipped and never appear
                    // in either result.
                    var info = item as ImageModeInfo_Common;
                    if (info != null)
                    {
                        ImageModeT key = (ImageModeT)info.GetImageModeKey();
                        // Modes whose key is absent from ImageModeEnums are dropped whichever way
                        // isOtherFlag is set, so they appear in neither the old nor the new list.
                        if (ImageModeEnums != null && ImageModeEnums.ContainsKey((int)key))
                        {
                            // The tests are combined with AND. For example, with ratio 4:3, select
                            // {Select_5} and fps {50, 60}, a 4:3 Select_5 30 fps entry fails only
                            // the fps test and so is not a match.
                            bool isMatch = imageRatio == null || info.ImageRatio == imageRatio.Value;
                            isMatch &= imageFpsList == null || imageFpsList.Contains(info.ImageFps);
                            isMatch &= imageSelectList == null || imageSelectList.Contains(info.ImageSelect);

                            // This condition is isMatch XOR isOtherFlag. With the flag set, the 30
                            // fps entry from the example above is kept, and so is any entry
                            // failing any single test.
                            if ((isOtherFlag && !isMatch) || (!isOtherFlag && isMatch))
                            {
                                // The membership test used the value from GetImageModeKey, but the
                                // value added is the entry's ImageMode property.
                                tmpList.Add(info.ImageMode);
                            }
                        }
                    }
                }
            }
            // Result order follows allList, and a mode present in allList more than once is added
            // more than once.
            return tmpList;
        }

        /// <summary>
        /// Built once when the type is first used and shared by every instance. InitImageModeList
        /// keeps only modes whose integer key appears here.
        /// </summary>
        private static readonly Dictionary<int, EnumAttribute> ImageModeEnums
            = CommonResource.GetEnumAttributeByType(typeof(ImageModeT), true);

        /// <summary>
        /// Fps filters pair the 50 Hz and 60 Hz variants of a rate, so one list covers both
        /// frame-rate families.
        /// </summary>
        private static readonly List<ImageFpsT> ImageMode5060FpsList = new List<ImageFpsT>
        {
            ImageFpsT.Fps_50,
            ImageFpsT.Fps_60
        };

        private static readonly List<ImageFpsT> ImageMode2530FpsList = new List<ImageFpsT>
        {
            ImageFpsT.Fps_25,
            ImageFpsT.Fps_30
        };

        /// <summary>
        /// Select filter for the non-5M Next_X branches, and for the branch that takes resolutions
        /// below Resolution5M.
        /// </summary>
        private static readonly List<ImageSelectT> ImageModeBelowFHDList = new List<ImageSelectT>
        {
            ImageSelectT.Select_1Point3,
            ImageSelectT.Select_2,
            ImageSelectT.Select_3
        };

        /// <summary>
        /// Select filter for Next_X branches where the resolution equals Resolution5M exactly.
        /// </summary>
        private static readonly List<ImageSelectT> ImageMode5MList = new List<ImageSelectT>
        {
            ImageSelectT.Select_5
        };

        /// <summary>
        /// Select filter for the 16:9 30-to-60 fps branch when the resolution is Resolution5M or
        /// above.
        /// </summary>
        private static readonly List<ImageSelectT> ImageModeMoreThan5MList = new List<ImageSelectT>
        {
            ImageSelectT.Select_5,
            ImageSelectT.Select_6,
            ImageSelectT.Select_8
        };
    }
}
