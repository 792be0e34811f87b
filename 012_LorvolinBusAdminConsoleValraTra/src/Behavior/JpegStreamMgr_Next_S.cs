using System.Collections.Generic;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 解像度データ用クラス（Next Sシリーズ）: the stream rules of the Next S camera, and the defaults
    /// of the model families derived from it (they override what differs).
    /// </summary>
    public class JpegStreamMgr_Next_S : JpegStreamMgr, IJpegStreamMgr
    {
        #region 解像度
        /// <summary>
        /// Fills the resolution combo box of one stream (JPEG1, JPEG2 or Stream1-4) with the sizes the
        /// rules allow and keeps the old selection where it is still allowed.
        /// </summary>
        public void ChangeResolution(ComboBoxElement targetComboBoxElement, StreamFlagT streamFlag, object selectedImageMode,
                                     EncodeTypeT selectedEncodeType, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            var enumAttrDic = CommonResource.GetEnumAttributeByType(typeof(H264SizeT), true);
            var canUsedEnumAttrDic = new Dictionary<int, EnumAttribute>();
            var canUseItemSource = new Dictionary<int, string>();
            var canUseValueList = new List<string>();
            var cbo = targetComboBoxElement.GetComboBoxControl();
            var curSelectResolution = cbo.SelectedValue == null ? (H264SizeT?)null : (H264SizeT)cbo.SelectedValue;
            var info = ImageModeInfoMgrBase.Instance.GetTargetImageModeInfo(selectedImageMode);
            GetResolutionRuleByOtherView(info, out bool isRotation90Or270, out bool isDDNSMiemasu, out bool isPrivacyCardEnable, out PrvTargetStreamT? prvTargetStream);
            var capabilityList = CameraCapabilityInfo.Instance.GetImageSizeWidthList(streamFlag, selectedEncodeType, info);
            ImageModeInfoMgrBase.Instance.Remove1280WhenMultiPTZ_Multi_4_3(info, IsRemove1280(streamFlag), capabilityList);
            switch (streamFlag)
            {
                case StreamFlagT.JPEG:
                    Jpeg1ResolutionProcess(info, h264SizeComboBoxElementList, isRotation90Or270, isDDNSMiemasu, isPrivacyCardEnable, prvTargetStream,
                        enumAttrDic, capabilityList, canUseValueList, canUsedEnumAttrDic, canUseItemSource);
                    break;
                case StreamFlagT.JPEG2:
                    Jpeg2ResolutionProcess(info, h264SizeComboBoxElementList, isRotation90Or270, isDDNSMiemasu, isPrivacyCardEnable, prvTargetStream,
                        enumAttrDic, capabilityList, canUseValueList, canUsedEnumAttrDic, canUseItemSource);
                    targetComboBoxElement.Visibility = IsJpeg2LimitByImageMode2688(selectedImageMode, streamFlag) ? Visibility.Collapsed : Visibility.Visible;
                    break;
                case StreamFlagT.Stream1:
                case StreamFlagT.Stream2:
                case StreamFlagT.Stream3:
                case StreamFlagT.Stream4:
                    StreamResolutionProcess(targetComboBoxElement, streamFlag, info, h264SizeComboBoxElementList, isRotation90Or270, isDDNSMiemasu, isPrivacyCardEnable, prvTargetStream,
                        enumAttrDic, capabilityList, canUseValueList, canUsedEnumAttrDic, canUseItemSource, ref curSelectResolution);
                    break;
            }
            cbo.ItemsSource = canUseItemSource;
            if (curSelectResolution != null)
            {
                var ratioParam = ImageModeInfoMgrBase.Instance.GetImageRatioParam(info, streamFlag);
                cbo.SelectedValue = GetDefaultSelectValue(curSelectResolution.Value, canUseValueList, canUsedEnumAttrDic, ImageModeInfoMgrBase.Instance.GetTargetImageRatio(ratioParam));
            }
        }

        /// <summary>
        /// 2688 mode hides JPEG2 on the models that say so.
        /// </summary>
        public virtual bool IsJpeg2LimitByImageMode2688(object selectedImageMode, StreamFlagT stream)
        {
            return false;
        }

        /// <summary>
        /// The 1280 sizes of 4:3 modes are removed from this stream on the models that say so.
        /// </summary>
        public virtual bool IsRemove1280(StreamFlagT stream)
        {
            return false;
        }

        public override int? GetJpeg2ResolutionForJpeg1(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList,
                                                       bool isPrivacyCardEnable, Dictionary<int, EnumAttribute> allEnumAttributeDic)
        {
            return GetJpeg2Resolution(h264SizeComboBoxElementList, isPrivacyCardEnable);
        }

        /// <summary>
        /// JPEG1 follows the stream sizes only on the 4K/5M models.
        /// </summary>
        public override bool IsJpegResolutionByStream(ImageModeInfoBase info, bool isPrivacyCardEnable)
        {
            return false;
        }

        public override bool IsDDNSMiemasuByAiVmd()
        {
            return false;
        }

        public override bool IsStream2MaxResolutionChanged()
        {
            return false;
        }

        public override List<H264SizeT> GetInValidH264SizeForStream2ByStream1(List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            return new List<H264SizeT>();
        }

        public override bool IsStream3ResolutionFixed()
        {
            return false;
        }

        public override bool IsStream3Except1280()
        {
            return true;
        }

        public override bool IsJpeg2Resolution1280(ImageModeInfoBase info)
        {
            return false;
        }

        public virtual Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedByResolution(StreamFlagT stream)
        {
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>(); //カメラ機種依存するため、オーバーライド使用です
        }
        #endregion

        #region Stream
        public override bool IsStreamExists(StreamFlagT stream)
        {
            return true;
        }

        public override List<H264FpriorityT> GetNotSupportFprioritySdSameStream()
        {
            return new List<H264FpriorityT>();
        }

        /// <summary>
        /// No Smart Coding choice for the same stream, nor where the model limits the GOP list;
        /// otherwise the GOP rules for separate streams.
        /// </summary>
        public override List<SmartCodingT> GetSmartCodingShowList(StreamFlagT stream, object selectedImageMode, EncodeTypeT selectedEncodeType,
                                                                  H264FpriorityT selectedFpriority, bool isSameStream, List<ComboBoxElement> comboBoxElementList)
        {
            if (isSameStream || IsGopListLimitByNextX(selectedImageMode))
            {
                return new List<SmartCodingT>();
            }
            return SimpleGopControlForNotSameStream(stream, selectedImageMode, selectedEncodeType, selectedFpriority);
        }

        public virtual bool IsGopListLimitByNextX(object selectedImageMode)
        {
            return false;
        }

        /// <summary>
        /// Same rule as the AI X models with this series' SMART_VIQS: true only when it moves from
        /// SmartViqsFace_0 to another value; isChangedMenu is set for a change either way.
        /// </summary>
        public virtual bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu)
        {
            bool isStatusChanged = false;
            if (dic != null && dic.ContainsKey(CgiReqT.SMART_VIQS))
            {
                var perValue = CgiParamMgr.GetValueByType<SmartViqsFaceT>(CgiReqT.SMART_VIQS);
                var chgValue = (SmartViqsFaceT)dic[CgiReqT.SMART_VIQS];
                isStatusChanged = perValue == SmartViqsFaceT.SmartViqsFace_0 && chgValue != SmartViqsFaceT.SmartViqsFace_0;
                isChangedMenu = isStatusChanged || (perValue != SmartViqsFaceT.SmartViqsFace_0 && chgValue == SmartViqsFaceT.SmartViqsFace_0);
            }
            return isStatusChanged;
        }
        #endregion

        #region Fps
        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, StreamFlagT streamFlag, EncodeTypeT selectedEncodeType,
            ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(info, streamFlag, selectedEncodeType, GetMaxFpsByRules(info, streamFlag));
        }

        /// <summary>
        /// The limit of the fps rules (stabilizer, mosaic and the model's own checks), or null when no rule applies.
        /// </summary>
        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag = null, H264SizeT? limitSize1 = null,
            H264SizeT? limitSize2 = null, EnableT? h264 = null, H264NRFrameRateT? h264NRFrameRate = null)
        {
            if (IsFpsRulesExists(imageModeInfo, streamFlag))
            {
                return GetMaxFpsByRules(imageModeInfo.ImageFps);
            }
            return null;
        }

        /// <summary>
        /// The 30 fps modes cap at 10, the others at 8.3 (the families derived from this one use 15 / 12.5).
        /// </summary>
        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            return Get10FpsOr8Point3FpsByFps(isFpsEqual30);
        }
        #endregion
    }
}
