/*
 * Shared stream behaviour for the AI camera family, whose concrete variants override only size-
 * and frame-rate-specific checks. ChangeResolution rebuilds a resolution combo box. It reads the
 * chosen image mode's info and privacy-card rules, fetches the sizes the camera allows, and hands
 * all of it to one per-stream process method. That method fills shared dictionaries and lists,
 * which then become the combo's items and drive which value is reselected. The remaining members
 * answer capability questions, mostly with constants or by delegating to base helpers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using CGIParams = Lorvolin.Bus.AdminConsole.ValraTra.CgiParam.CgiParamMgr;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public abstract class JpegStreamMgr_AI_X:JpegStreamMgr,IJpegStreamMgr
    {
        public void ChangeResolution(ComboBoxElement targetComboBoxElement, StreamFlagT streamFlag, object selectedImageMode, 
                                               EncodeTypeT selectedEncodeType, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Full attribute table for every H264SizeT value; the per-stream process methods pick
            // entries from it into excludeEnumAttrDic.
            var enumAttrDic = CommonResource.GetEnumAttributeByType(typeof(H264SizeT), true);
            var excludeEnumAttrDic = new Dictionary<int, EnumAttribute>();
            var excludeResDic = new Dictionary<int, string>();
            var allDelStream2List = new List<string>();
            var cbo = targetComboBoxElement.GetComboBoxControl();
            // SelectedValue must hold a boxed H264SizeT or null; any other boxed type makes this
            // unboxing cast throw.
            var curSelectResolution = cbo.SelectedValue == null ? (H264SizeT?)null : (H264SizeT)cbo.SelectedValue;
            var info = ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(selectedImageMode);
            bool isPrivacyCardDisplay, isPrivacyCardEnable, isMainStreamChanged;
            PrvTargetStreamT? prvTargetStream;
            // These four flags come from the privacy card and main-stream settings of other views,
            // and every branch below receives them.
            GetResolutionRuleByOtherView(info, out isPrivacyCardDisplay, out isPrivacyCardEnable, out isMainStreamChanged, out prvTargetStream);
            // Sizes the camera reports as valid for this stream, encoding and image mode; the
            // process methods filter against this list.
            var allValidResolutionList = CameraCapabilityInfo.Instance.GetImageSizeWidthList(streamFlag, selectedEncodeType, info);
            H264SizeT defaultRatioSize;
            // Each branch fills excludeEnumAttrDic, excludeResDic and allDelStream2List through
            // shared references, so these must be created before the switch.
            switch (streamFlag)
            {
                case StreamFlagT.JPEG:
                    Jpeg1ResolutionProcess(info, h264SizeComboBoxElementList, isPrivacyCardDisplay, isPrivacyCardEnable, isMainStreamChanged, prvTargetStream, enumAttrDic, allValidResolutionList, allDelStream2List, excludeEnumAttrDic, excludeResDic);
                    defaultRatioSize = H264SizeT.H264Size_1920x1080;
                    break;
                case StreamFlagT.JPEG2:
                    Jpeg2ResolutionProcess(info, h264SizeComboBoxElementList, isPrivacyCardDisplay, isPrivacyCardEnable, isMainStreamChanged, prvTargetStream, enumAttrDic, allValidResolutionList, allDelStream2List, excludeEnumAttrDic, excludeResDic);
                    defaultRatioSize = H264SizeT.H264Size_640x360;
                    // The JPEG2 selector is hidden while the main stream is marked as changed and
                    // shown otherwise.
                    targetComboBoxElement.Visibility = isMainStreamChanged ? Visibility.Collapsed : Visibility.Visible;
                    break;
                case StreamFlagT.Stream1:
                case StreamFlagT.Stream2:
                case StreamFlagT.Stream3:
                case StreamFlagT.Stream4:
                    // The current selection is passed by ref, so for Stream1–4 the process method
                    // can replace the value that gets reselected below.
                    StreamResolutionProcess(targetComboBoxElement, streamFlag, info, h264SizeComboBoxElementList, isPrivacyCardDisplay, isPrivacyCardEnable, isMainStreamChanged, prvTargetStream, enumAttrDic, allValidResolutionList, allDelStream2List, excludeEnumAttrDic, excludeResDic,ref curSelectResolution);
                    defaultRatioSize = H264SizeT.H264Size_1920x1080;
                    break;
                default:
                    defaultRatioSize = H264SizeT.H264Size_1920x1080;
                    break;
            }
            // For a flag outside the listed cases nothing fills excludeResDic, so the combo ends
            // up with no items.
            cbo.ItemsSource = excludeResDic;
            // With no earlier selection, the new items are shown and no value is chosen.
            if (curSelectResolution != null)
            {
                var ratioParam = ImageModeInfoMgrBase.Instance.GetImageRatioParam(info);
                // The earlier value is passed with the removed-size list, the allowed attributes
                // and the current image ratio, and the helper returns the value to select.
                cbo.SelectedValue = GetDefaultSelectValue(curSelectResolution ?? defaultRatioSize, allDelStream2List, excludeEnumAttrDic, ImageModeInfoMgrBase.Instance.GetTargetImageRatio(ratioParam));
            }
        }

        public Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedByResolution(StreamFlagT stream)
        {
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>() { { JpegStreamChangedFuncT.AutoChangeByStreamResolution, stream } };
        }

        /// <summary>
        /// Compares the stored SMART_FACE value with the pending one. Example: stored 0 and new 2
        /// give true and isChangedMenu true. Stored 2 and new 0 give false with isChangedMenu true.
        /// Both non-zero give false for both.
        /// </summary>
        public bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu)
        {
            bool isStatusChanged = false;
            // Without a SMART_FACE entry, isChangedMenu keeps whatever the caller passed in.
            if (dic != null && dic.ContainsKey(CgiReqT.SMART_FACE))
            {
                var perValue = CGIParams.GetValueByType<SmartFaceCodingT>(CgiReqT.SMART_FACE);
                var chgValue = (SmartFaceCodingT)dic[CgiReqT.SMART_FACE];
                isStatusChanged = perValue == SmartFaceCodingT.SmartFaceCoding_0 && chgValue != SmartFaceCodingT.SmartFaceCoding_0;
                isChangedMenu = isStatusChanged || (!perValue.Equals(SmartFaceCodingT.SmartFaceCoding_0) && chgValue == SmartFaceCodingT.SmartFaceCoding_0);
            }
            return isStatusChanged;
        }

        /// <summary>
        /// Ignores info and allEnumAttributeDic; the JPEG2 size follows only the stream sizes and
        /// the privacy-card flag.
        /// </summary>
        public override int? GetJpeg2ResolutionForJpeg1(
            ImageModeInfoBase info, 
            List<ComboBoxElement> h264SizeComboBoxElementList,
            bool isPrivacyCardEnable, 
            Dictionary<int,EnumAttribute> allEnumAttributeDic)
        {
            return GetJpeg2Resolution(h264SizeComboBoxElementList, isPrivacyCardEnable);
        }

        public override bool IsJpegResolutionByStream(ImageModeInfoBase info, bool isPrivacyCardEnable)
        {
            return true;
        }

        /// <summary>
        /// True only when the AiVmdApp_XAE200 function is installed.
        /// </summary>
        public override bool IsDDNSMiemasuByAiVmd()
        {
            return MyExtensions.IsInstall(FunctionIDT.AiVmdApp_XAE200);
        }

        public override bool IsStream3Except1280()
        {
            return false;
        }

        public override List<H264FpriorityT> GetNotSupportFprioritySdSameStream()
        {
            // Frame priorities 2 and 4 are not offered when SD shares a stream.
            return new List<H264FpriorityT> { H264FpriorityT.H264Fpriority_2, H264FpriorityT.H264Fpriority_4 };
        }

        public override List<H264SizeT> GetInValidH264SizeForStream2ByStream1(List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            return GetStream2InvalidSizeListByStream1(h264SizeComboBoxElementList);
        }

        public override List<SmartCodingT> GetSmartCodingShowList(StreamFlagT stream, object selectedImageMode, 
                                                                                    EncodeTypeT selectedEncodeType, H264FpriorityT selectedFpriority, 
                                                                                     bool isSameStream,List<ComboBoxElement> comboBoxElementList)
        {            
            List<SmartCodingT> invalidSmartCodingList;
            // When the stream is shared, no smart-coding option is excluded. Otherwise the simple
            // GOP rules for the chosen mode, encoding and priority decide.
            if (isSameStream)
            {
                invalidSmartCodingList = new List<SmartCodingT>();
            }
            else
            {
                invalidSmartCodingList = SimpleGopControlForNotSameStream(stream, selectedImageMode, selectedEncodeType, selectedFpriority);
            }
            return invalidSmartCodingList;
        }

        public override bool IsStreamExists(StreamFlagT stream)
        {
            return true;
        }

        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            // Picks 15 or 12.5 fps depending on whether the source runs at 30 fps.
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }
    }
}
