/*
 * Supplies the JPEG and H.264 stream rules for one camera family, building on JpegStreamMgr_Next_S
 * and leaving the JPEG2 size list to subclasses. JPEG2 resolution choices are narrowed in a fixed
 * order: first by the image aspect ratio, then by the DDNS and rotation limits, and finally
 * matched against the full enum attribute table to fill the caller's output collections. A
 * frame-rate cap applies only to a camera with a microphone whose audio input is on and whose
 * second audio encoding is AAC. Several overrides add this family's auto-VIQS behaviour on top of
 * the base class.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// Base for stream managers whose subclasses supply the candidate JPEG2 sizes through
    /// GetJpeg2SizeList.
    /// </summary>
    public abstract class JpegStreamMgr_Middle_Low_U : JpegStreamMgr_Next_S
    {
        /// <summary>
        /// Two fixed JPEG2 sizes, both 16:9, that subclasses can use as their candidate list.
        /// </summary>
        public static readonly List<H264SizeT> Jpeg2FixList = new List<H264SizeT>() { H264SizeT.H264Size_640x360, H264SizeT.H264Size_320x180 };

        /// <summary>
        /// Returns the candidate JPEG2 sizes before any filtering; Jpeg2ResolutionProcess removes
        /// items from the returned list with RemoveAll.
        /// </summary>
        public abstract List<H264SizeT> GetJpeg2SizeList();

        public override bool IsStreamExists(StreamFlagT stream)
        {
            // Exactly five streams exist here: JPEG, JPEG2 and Stream1 to Stream3; any other flag
            // reports false.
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

        public override bool IsJpeg2LimitByImageMode2688(object selectedImageMode, StreamFlagT stream)
        {
            var _isimageMode2688 = false;
            // The cast to ImageModeT throws when selectedImageMode is null or of another type; the
            // exception is logged and the method reports false.
            try
            {
                _isimageMode2688 = IsJpeg2CollapsedBy2688(stream, (ImageModeT)selectedImageMode);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
            return _isimageMode2688;
        }

        public override void ChangeStreamSwitch(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode)
        {
            // A failed cast or switch change is only logged, so the combo box keeps its current
            // state and the caller sees no error.
            try
            {
                TurnOffStream2And3SwitchBy2688(stream, (ImageModeT)selectedImageMode, targetComboBoxElement);
            }
            catch (Exception e)
            {
                LogHelper.WriteLog(e);
            }
        }
        
        public override void Jpeg2ResolutionProcess(
            ImageModeInfoBase info,
            List<ComboBoxElement> h264SizeComboBoxElementList,
            bool isRotation90Or270,
            bool isDDNSMiemasu,
            bool isPrivacyCardEnable,
            PrvTargetStreamT? privacyCardStreamTarget,
            Dictionary<int, EnumAttribute> allEnumAttributeDic,
            List<string> capabilityList,
            List<string> canUseValueList,
            Dictionary<int, EnumAttribute> canUsedEnumAttributeDic,
            Dictionary<int, string> canUseItemSource)
        {
            var jpeg2List = GetJpeg2SizeList();
            var imageMode = (ImageModeT)info.GetImageModeKey();
            var _imageRatioParam = ImageModeInfoMgrBase.Instance.GetImageRatioParam(info);
            var _imageRatio = ImageModeInfoMgrBase.Instance.GetTargetImageRatio(_imageRatioParam);
            // Drops every size whose aspect ratio differs from the current image mode's ratio, so
            // a 4:3 image mode would remove both 16:9 entries of Jpeg2FixList.
            jpeg2List.RemoveAll(size => !ImageModeInfoMgrBase.Instance.IsSameRatio(size, _imageRatio));
            // In the 2688 image mode the DDNS and rotation limits are skipped, and only the ratio
            // filter applies.
            if (!ImageModeInfoMgrBase.Instance.IsImageModeEquals2688(imageMode))
            {
                if (isDDNSMiemasu || isRotation90Or270)
                {
                    // Maps 320x180 to the real size it becomes for JPEG2 in this image mode; this
                    // one size is the pivot for both limits below.
                    var _h264SizeByLimitDDNSMiemasu = ImageModeInfoMgrBase.Instance.GetRealSizeBySameSize(H264SizeT.H264Size_320x180, info, StreamFlagT.JPEG2);
                    // DDNS keeps only the pivot size, and rotation by 90 or 270 removes it. With
                    // the list {640x360, 320x180} and a pivot of 320x180, DDNS alone leaves
                    // {320x180}, rotation alone leaves {640x360}, and both together leave an empty
                    // list.
                    jpeg2List.RemoveAll(size =>
                        (isDDNSMiemasu && _h264SizeByLimitDDNSMiemasu != size) ||
                        (isRotation90Or270 && _h264SizeByLimitDDNSMiemasu == size)
                    );
                }
            }

            // Output follows the order of allEnumAttributeDic, not jpeg2List. A key present in
            // jpeg2List but absent from the dictionary adds nothing.
            foreach (var enumerateDataOfAll in allEnumAttributeDic)
            {
                var enumKeyOfAll = enumerateDataOfAll.Key;
                if (jpeg2List.Contains((H264SizeT)enumKeyOfAll))
                {
                    var item = enumerateDataOfAll.Value;
                    canUseValueList.Add(item.Value);
                    canUsedEnumAttributeDic.AddOrUpdate(enumKeyOfAll, item);
                    // Dictionary.Add throws if the key is already in canUseItemSource, so callers
                    // must pass an empty or non-overlapping dictionary.
                    canUseItemSource.Add(enumKeyOfAll,
                        CommonFunc.GetLanguageStr(item.LanId));
                }
            }
        }

        public override H264SizeT GetJpegH264SizeByDDNS()
        {
            // A fixed size is used for the JPEG stream under DDNS, whatever the image mode.
            return H264SizeT.H264Size_640x360;
        }


        public override List<SmartCodingT> GetSmartCodingShowList(
            StreamFlagT stream, object selectedImageMode, EncodeTypeT selectedEncodeType, H264FpriorityT selectedFpriority,
            bool isSameStream, List<ComboBoxElement> comboBoxElementList)
        {
            // Casts the image mode and hands everything to the family-specific helper; a
            // non-ImageModeT value throws here, because this method has no catch.
            return GetSmartCodingShowListForSeriesU(
                stream, (ImageModeT)selectedImageMode, selectedEncodeType, selectedFpriority, isSameStream, comboBoxElementList
            );
        }


        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedBySmartCoding(StreamFlagT stream)
        {
            // A smart-coding change on Stream1 or Stream2 triggers an auto change across all
            // streams. Other streams fall back to the base rules.
            if (stream == StreamFlagT.Stream1 || stream == StreamFlagT.Stream2)
            {
                return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>
                        {
                            { JpegStreamChangedFuncT.AutoChangeSmartCoding, StreamFlagT.All },
                        };
            }

            return base.GetAutoChangedBySmartCoding(stream);
        }

        public override bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu)
        {
            var isReqChg = base.IsShowViqsStatusChangedMsg(dic, ref isChangedMenu);
            // The base result is passed in so the AUTO_VIQS check can extend it. isChangedMenu may
            // be updated by both calls.
            isReqChg = CheckIsShowViqsChangedMsgByAuto(isReqChg, dic, CgiReqT.AUTO_VIQS, ref isChangedMenu);
            return isReqChg;
        }

        public override List<H264FpriorityT> GetNotSupportFprioritySdSameStream()
        {
            // A new list is built on each call, so callers may modify it without affecting later
            // calls.
            return new List<H264FpriorityT>()
            {
                H264FpriorityT.H264Fpriority_2,
                H264FpriorityT.H264Fpriority_4
            };
        }

        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoViqsParam(JpegStreamChangedT jpegStreamChanged)
        {
            // The argument is not used; the result always requests an auto-VIQS update on Stream1.
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>
            {
                { JpegStreamChangedFuncT.AutoChangeAutoViqs, StreamFlagT.Stream1 },
            };
        }

        public override bool IsComboBoxElementListExistsOrNoNeed(
            StreamFlagT flag, Dictionary<Type, object> paramObjs, ref List<ComboBoxElement> comboBoxElementList)
        {
            // The combo box list is looked up by its exact type key. When it is missing, false is
            // returned and comboBoxElementList is left unchanged.
            if (paramObjs.ContainsKey(typeof(List<ComboBoxElement>)))
            {
                comboBoxElementList = (List<ComboBoxElement>)paramObjs[typeof(List<ComboBoxElement>)];
                return true;
            }
            return false;
        }

        public override void AutoChangeAutoViqs(
            ComboBoxElement targetComboBoxElement, object selectedImageMode, List<ComboBoxElement> comboBoxElementList)
        {
            targetComboBoxElement.Visibility = GetAutoViqsVisibleForSeriesU((ImageModeT)selectedImageMode, comboBoxElementList);
        }

        public override bool IsViqsShowByAudio()
        {
            // Cameras other than the middle U camera with a microphone always show VIQS; only that
            // model defers to the base audio rule.
            if (!CameraParamDatas.IsMiddleUCameraWithMic()) return true;

            return base.IsViqsShowByAudio();
        }

        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, 
            StreamFlagT? streamFlag = null, H264SizeT? stream2Size = null, H264SizeT? stream4Size = null, 
            EnableT? h264 = null, H264NRFrameRateT? h264NRFrameRate = null)
        {
            // Only imageModeInfo is used here. The other parameters are accepted to match the
            // override and are ignored. Without an active rule, null means no frame-rate cap.
            if (IsFpsRulesExists()) return GetMaxFpsByRules(imageModeInfo.ImageFps);
            return null;
        }

        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            // The cap is chosen from the image frame rate, 15 fps or 12.5 fps depending on
            // isFpsEqual30.
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }

        private bool IsFpsRulesExists()
        {
            // Both conditions must hold: the model check comes first, and then the current CGI
            // audio settings are read.
            return CameraParamDatas.IsMiddleUCameraWithMic() && IsMaxFpsByAudioInAndAccLc();
        }

        private bool IsMaxFpsByAudioInAndAccLc()
        {
            // Audio must be set to input and the second audio encoding to AAC; any other
            // combination leaves the frame rate uncapped.
            return
                CgiParam.CgiParamMgr.GetValueByType<AudioT>(CgiReqT.Audio) == AudioT.Audio_in &&
                CgiParam.CgiParamMgr.GetValueByType<AudioEncT>(CgiReqT.Audio_encode2) == AudioEncT.aac
            ;
        }

        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(
            ImageModeInfoBase info, StreamFlagT streamFlag, EncodeTypeT selectedEncodeType, 
            ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList
        )
        {
            // The cap, or null, limits which frame-rate entries GetFrameRateByFps returns for this
            // stream.
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(
                info, streamFlag, selectedEncodeType,
                GetMaxFpsByRules(info)
            );
        }
    }
}
