/*
 * Supplies per-model stream rules for four Compact variants by overriding hooks of
 * JpegStreamMgr_Next_Compact. The hooks decide which streams exist, frame-rate caps, AUTO_VIQS and
 * smart-coding reactions, and which H264 size elements are processed. None of the classes has
 * fields; the lookups they make directly go to ImageModeInfoMgrBase.Instance and CgiParamMgr. The
 * two U classes share most overrides, with 4M_U adding 2688-mode stream limits and an audio-driven
 * fps cap. FHD_S inherits everything, and 4M_S overrides only the resolution, stream and size-list
 * rules.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Model;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 4M U variant: limits JPEG2 and streams 2 and 3 through the 2688 helpers, caps non-JPEG frame
    /// rates when audio input is on, and reports AI smart coding as present.
    /// </summary>
    public class JpegStreamMgr_Next_Compact_4M_U : JpegStreamMgr_Next_Compact
    {
        public override bool IsJpegResolutionByStream(ImageModeInfoBase info, bool isPrivacyCardEnable)
        {
            // True only for a 16:9 target ratio outside the 2688 mode, so a 16:9 ratio in 2688
            // mode gives false; the as-cast turns a key of another type into null instead of
            // throwing.
            return ImageModeInfoMgrBase.Instance.GetTargetImageRatio(info) == ImageRatioT.Ratio16_9 &&
                   !ImageModeInfoMgrBase.Instance.IsImageModeEquals2688(info.GetImageModeKey() as ImageModeT?);
        }

        public override bool IsJpeg2LimitByImageMode2688(object selectedImageMode, StreamFlagT stream)
        {
            bool isVisible = false;
            // A null or non-ImageModeT selection makes the cast throw; the catch logs it and the
            // method returns the initial false.
            try
            {
                isVisible = IsJpeg2CollapsedBy2688(stream, (ImageModeT)selectedImageMode);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }

            return isVisible;
        }

        public override void ChangeStreamSwitch(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode)
        {
            try
            {
                // Exceptions from the cast or the helper are logged and swallowed, so the caller
                // gets no signal of the failure.
                TurnOffStream2And3SwitchBy2688(stream, (ImageModeT)selectedImageMode, targetComboBoxElement);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog(ex);
            }
        }

        public override bool IsStreamEnabled(ImageModeT mode, StreamFlagT streamFlag)
        {
            // Decided only by the inherited 2688 helper; no other rule is combined here.
            return IsStream2or3EnabledImageModeEquals2688(mode, streamFlag);
        }

        public override bool IsStreamExists(StreamFlagT stream)
        {
            // Five streams are reported; any other flag, including StreamFlagT.All, falls to
            // false.
            switch (stream)
            {
                case StreamFlagT.JPEG:
                case StreamFlagT.JPEG2:
                case StreamFlagT.Stream1:
                case StreamFlagT.Stream2:
                case StreamFlagT.Stream3:
                    return true;
                default:
                    return false;
            }
        }

        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, StreamFlagT streamFlag, EncodeTypeT selectedEncodeType, ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // The four combo-element arguments are not used; the cap comes only from
            // GetMaxFpsByRules with this info and stream, and a null cap is passed on as is.
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(info, streamFlag, selectedEncodeType, GetMaxFpsByRules(info, streamFlag));
        }

        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag = null,
            H264SizeT? stream2Size = null, H264SizeT? stream4Size = null, EnableT? h264 = null,
            H264NRFrameRateT? h264NRFrameRate = null)
        {
            // A null streamFlag also counts as non-JPEG, since null != JPEG. Example: Stream1 with
            // audio set to Audio_in takes the ImageFps-based cap; JPEG, or any stream with another
            // audio value, gets null. The size, h264 and NR frame-rate arguments are ignored.
            if (streamFlag != StreamFlagT.JPEG && IsMaxFpsByAudioInAndAccLc())
            {
                return GetMaxFpsByRules(imageModeInfo.ImageFps);
            }

            return null;
        }

        bool IsMaxFpsByAudioInAndAccLc()
        {
            // Read from CgiParamMgr on every call, so the cap follows the current audio setting
            // with no caching here.
            var audio = CgiParamMgr.GetValueByType<AudioT>(CgiReqT.Audio);
            return audio == AudioT.Audio_in;
        }

        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            // Passes the flag straight to the inherited helper; FHD_U repeats this override.
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }

        public override bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu)
        {
            // The base decision comes first, and its result and the possibly updated isChangedMenu
            // feed the AUTO_VIQS check, which may change either; the order matters because the
            // second call builds on the first's output.
            var isShow = base.IsShowViqsStatusChangedMsg(dic, ref isChangedMenu);
            isShow = CheckIsShowViqsChangedMsgByAuto(isShow, dic, CgiReqT.AUTO_VIQS, ref isChangedMenu);
            return isShow;
        }

        public override void AutoChangeAutoViqs(ComboBoxElement targetComboBoxElement, object selectedImageMode, List<ComboBoxElement> comboBoxElementList)
        {
            // Unlike the 2688 methods above, this cast is not guarded, so a non-ImageModeT
            // selection throws to the caller.
            targetComboBoxElement.Visibility = GetAutoViqsVisibleForSeriesU((ImageModeT)selectedImageMode, comboBoxElementList);
        }

        public override bool IsComboBoxElementListExistsOrNoNeed(StreamFlagT flag, Dictionary<Type, object> paramObjs,
            ref List<ComboBoxElement> comboBoxElementList)
        {
            // Looks up by the exact type key; when absent, the ref list is left as passed in and
            // false is returned. flag is not used, and a stored value of another type would make
            // the cast throw.
            if (paramObjs.ContainsKey(typeof(List<ComboBoxElement>)))
            {
                comboBoxElementList = (List<ComboBoxElement>)paramObjs[typeof(List<ComboBoxElement>)];
                return true;
            }

            return false;
        }

        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoViqsParam(JpegStreamChangedT jpegStreamChanged)
        {
            // Always one fresh entry naming AutoChangeAutoViqs for Stream1, whatever
            // jpegStreamChanged holds.
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>
            {
                {JpegStreamChangedFuncT.AutoChangeAutoViqs, StreamFlagT.Stream1}
            };
        }

        public override List<H264FpriorityT> GetNotSupportFprioritySdSameStream()
        {
            // A new list on each call, so changes by one caller do not reach another; Fpriority_2
            // and Fpriority_4 are the values listed.
            return new List<H264FpriorityT>()
            {
                H264FpriorityT.H264Fpriority_2, H264FpriorityT.H264Fpriority_4
            };
        }

        public override H264SizeT GetJpegH264SizeByDDNS()
        {
            // Fixed size, independent of image mode and stream.
            return H264SizeT.H264Size_640x360;
        }

        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedBySmartCoding(StreamFlagT stream)
        {
            // Stream1 and Stream2 map to a smart-coding change across all streams; Stream3 or
            // JPEG, for example, falls through to the base mapping.
            if (stream == StreamFlagT.Stream1 || stream == StreamFlagT.Stream2)
            {
                return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                {
                    { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.All },
                };
            }

            return base.GetAutoChangedBySmartCoding(stream);
        }

        public override List<SmartCodingT> GetSmartCodingShowList(StreamFlagT stream, object selectedImageMode, EncodeTypeT selectedEncodeType,
            H264FpriorityT selectedFpriority, bool isSameStream, List<ComboBoxElement> comboBoxElementList)
        {
            // The cast is unguarded; an invalid selection throws to the caller.
            return GetSmartCodingShowListForSeriesU(stream, (ImageModeT)selectedImageMode, selectedEncodeType, selectedFpriority,
                isSameStream, comboBoxElementList);
        }

        public override void Jpeg1H264SizeListProcess(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList,
            bool isPrivacyCardEnable, List<CgiReqT> inValidCgiList, List<H264SizeT> inValidH264SizeList,
            Dictionary<int, EnumAttribute> allEnumAttributeDic, List<string> capabilityList,
            List<string> canUseValueList, Dictionary<int, EnumAttribute> canUsedEnumAttributeDic, Dictionary<int, string> canUseItemSource)
        {
            // Builds a filtered copy, so the caller's list keeps its H264SIZE_4 elements while the
            // base sees only the rest; a list of three elements with one H264SIZE_4 reaches the
            // base with two.
            var h264SizeComboBoxElementListTemp = new List<ComboBoxElement>();

            foreach (var t in h264SizeComboBoxElementList)
            {
                if (t.CgiReq != CgiReqT.H264SIZE_4)
                {
                    h264SizeComboBoxElementListTemp.Add(t);
                }
            }

            base.Jpeg1H264SizeListProcess(info, h264SizeComboBoxElementListTemp, isPrivacyCardEnable, inValidCgiList, inValidH264SizeList,
                allEnumAttributeDic, capabilityList, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
        }

        public override int? GetJpeg2ResolutionForJpeg1(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList,
            bool isPrivacyCardEnable, Dictionary<int, EnumAttribute> allEnumAttributeDic)
        {
            // Fixed result for every argument; none of the inputs are read.
            return 18;
        }

        public override bool IsAISmartCodingExistsBySameCameraType()
        {
            // True here, while FHD_U returns false.
            return true;
        }
    }

    /// <summary>
    /// FHD U variant: same AUTO_VIQS, smart-coding, DDNS size and priority rules as 4M_U, but it
    /// keeps the inherited stream existence and 2688 handling and has no audio-based cap of its
    /// own.
    /// </summary>
    public class JpegStreamMgr_Next_Compact_FHD_U : JpegStreamMgr_Next_Compact
    {
        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, StreamFlagT streamFlag, EncodeTypeT selectedEncodeType, ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Calls the info-only overload, so streamFlag is null inside it; this class does not
            // override that overload, so the inherited cap applies.
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(info, streamFlag, selectedEncodeType, GetMaxFpsByRules(info));
        }

        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }

        public override bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu)
        {
            var isShow = base.IsShowViqsStatusChangedMsg(dic, ref isChangedMenu);
            isShow = CheckIsShowViqsChangedMsgByAuto(isShow, dic, CgiReqT.AUTO_VIQS, ref isChangedMenu);
            return isShow;
        }

        public override void AutoChangeAutoViqs(ComboBoxElement targetComboBoxElement, object selectedImageMode, List<ComboBoxElement> comboBoxElementList)
        {
            targetComboBoxElement.Visibility = GetAutoViqsVisibleForSeriesU((ImageModeT)selectedImageMode, comboBoxElementList);
        }

        public override bool IsComboBoxElementListExistsOrNoNeed(StreamFlagT flag, Dictionary<Type, object> paramObjs,
            ref List<ComboBoxElement> comboBoxElementList)
        {
            if (paramObjs.ContainsKey(typeof(List<ComboBoxElement>)))
            {
                comboBoxElementList = (List<ComboBoxElement>)paramObjs[typeof(List<ComboBoxElement>)];
                return true;
            }

            return false;
        }

        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoViqsParam(JpegStreamChangedT jpegStreamChanged)
        {
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>
            {
                {JpegStreamChangedFuncT.AutoChangeAutoViqs, StreamFlagT.Stream1}
            };
        }

        public override List<H264FpriorityT> GetNotSupportFprioritySdSameStream()
        {
            return new List<H264FpriorityT>()
            {
                H264FpriorityT.H264Fpriority_2, H264FpriorityT.H264Fpriority_4
            };
        }

        public override H264SizeT GetJpegH264SizeByDDNS()
        {
            return H264SizeT.H264Size_640x360;
        }

        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedBySmartCoding(StreamFlagT stream)
        {
            if (stream == StreamFlagT.Stream1 || stream == StreamFlagT.Stream2)
            {
                return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
                {
                    { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.All },
                };
            }

            return base.GetAutoChangedBySmartCoding(stream);
        }

        public override List<SmartCodingT> GetSmartCodingShowList(StreamFlagT stream, object selectedImageMode, EncodeTypeT selectedEncodeType,
            H264FpriorityT selectedFpriority, bool isSameStream, List<ComboBoxElement> comboBoxElementList)
        {
            return GetSmartCodingShowListForSeriesU(stream, (ImageModeT)selectedImageMode, selectedEncodeType, selectedFpriority,
                isSameStream, comboBoxElementList);
        }

        public override bool IsAISmartCodingExistsBySameCameraType()
        {
            // Reports AI smart coding as absent for this variant.
            return false;
        }
    }

    /// <summary>
    /// Adds nothing: every rule comes from JpegStreamMgr_Next_Compact and its bases.
    /// </summary>
    public class JpegStreamMgr_Next_Compact_FHD_S : JpegStreamMgr_Next_Compact
    {
    }

    /// <summary>
    /// 4M S variant: overrides only the resolution test, stream existence, the H264SIZE_4 filter
    /// and the fixed JPEG2 value; AUTO_VIQS and frame-rate rules are inherited.
    /// </summary>
    public class JpegStreamMgr_Next_Compact_4M_S : JpegStreamMgr_Next_Compact
    {
        public override bool IsJpegResolutionByStream(ImageModeInfoBase info, bool isPrivacyCardEnable)
        {
            // Only the 16:9 ratio is checked; unlike 4M_U, the 2688 mode does not exclude it.
            return ImageModeInfoMgrBase.Instance.GetTargetImageRatio(info) == ImageRatioT.Ratio16_9;
        }

        public override bool IsStreamExists(StreamFlagT stream)
        {
            switch (stream)
            {
                case StreamFlagT.JPEG:
                case StreamFlagT.JPEG2:
                case StreamFlagT.Stream1:
                case StreamFlagT.Stream2:
                case StreamFlagT.Stream3:
                    return true;
                default:
                    return false;
            }
        }

        public override void Jpeg1H264SizeListProcess(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList,
            bool isPrivacyCardEnable, List<CgiReqT> inValidCgiList, List<H264SizeT> inValidH264SizeList,
            Dictionary<int, EnumAttribute> allEnumAttributeDic, List<string> capabilityList,
            List<string> canUseValueList, Dictionary<int, EnumAttribute> canUsedEnumAttributeDic, Dictionary<int, string> canUseItemSource)
        {
            // Same filter as 4M_U: H264SIZE_4 elements are dropped from a copy, leaving the
            // caller's list intact, before the base processes it.
            var h264SizeComboBoxElementListTemp = new List<ComboBoxElement>();

            foreach (var t in h264SizeComboBoxElementList)
            {
                if (t.CgiReq != CgiReqT.H264SIZE_4)
                {
                    h264SizeComboBoxElementListTemp.Add(t);
                }
            }

            base.Jpeg1H264SizeListProcess(info, h264SizeComboBoxElementListTemp, isPrivacyCardEnable, inValidCgiList, inValidH264SizeList,
                allEnumAttributeDic, capabilityList, canUseValueList, canUsedEnumAttributeDic, canUseItemSource);
        }

        public override int? GetJpeg2ResolutionForJpeg1(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList,
            bool isPrivacyCardEnable, Dictionary<int, EnumAttribute> allEnumAttributeDic)
        {
            // Same fixed value as 4M_U, independent of the inputs.
            return 18;
        }
    }
}
