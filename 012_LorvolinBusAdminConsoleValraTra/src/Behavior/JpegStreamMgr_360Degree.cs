using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 解像度データ用クラス（AI 360度カメラ）: the streams follow the image pattern instead of the
    /// image mode; the 5M and 9M models override the hooks below.
    /// </summary>
    public abstract class JpegStreamMgr_360Degree : JpegStreamMgr, IJpegStreamMgr
    {
        #region 機種依存
        public virtual bool IsConfirmMaxFpsWhenImgPatternChanged()
        {
            return false;
        }

        /// <summary>
        /// The 2560 size of the Wall 1 PTZ pattern is removed from this stream.
        /// </summary>
        public virtual bool IsRemove2560(StreamFlagT streamFlag)
        {
            return false;
        }

        /// <summary>
        /// JPEG2 of the fisheye pattern is fixed at 640.
        /// </summary>
        public virtual bool isFix640()
        {
            return false;
        }

        public virtual bool IsFpsRulesExists(StreamFlagT streamFlag)
        {
            return false;
        }

        public override CameraTypeT? GetCameraType()
        {
            return CameraTypeT.AI_360Degree_Camera;
        }
        #endregion

        #region ImagePattern
        public override Type GetImageModeOrImagePatternType()
        {
            return typeof(ImagePatternT);
        }

        public override bool IsImageModeOrImagePatternExists(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem, ref object selectedImageMode)
        {
            if (imgPatternSelectedItem != null)
            {
                selectedImageMode = (ImagePatternT)imgPatternSelectedItem.Value.Key;
                return true;
            }
            return false;
        }

        public override ImageModeChangedMsgT GetImageModeChangedMsg(List<CgiParamModel> setToCameraCgiParamModelList, object selectedItem, out List<int> lanIdList)
        {
            ImagePatternT oldImagePattern = ImageModeInfoMgrBase.Instance.GetCurrentImagePattern();
            ImagePatternT newImagePattern = (ImagePatternT)selectedItem;
            lanIdList = ImageModeInfoMgrBase.Instance.GetImageModeChangedLanIdList(oldImagePattern, newImagePattern, out ImageModeChangedMsgT ret, GetCameraType());
            return ret;
        }
        #endregion

        #region 解像度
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
            ImageModeInfoMgrBase.Instance.Remove2560When9MWall1Ptz(info, IsRemove2560(streamFlag), capabilityList);
            switch (streamFlag)
            {
                case StreamFlagT.JPEG:
                    Jpeg1ResolutionProcess(info, h264SizeComboBoxElementList, isRotation90Or270, isDDNSMiemasu, isPrivacyCardEnable, prvTargetStream,
                        enumAttrDic, capabilityList, canUseValueList, canUsedEnumAttrDic, canUseItemSource);
                    break;
                case StreamFlagT.JPEG2:
                    H264SizeByCapability(info, streamFlag, null, enumAttrDic, ImageModeInfoMgrBase.Instance.MakeJpeg2CapabilityList(info, isFix640()),
                        canUseValueList, canUsedEnumAttrDic, canUseItemSource);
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

        public Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedByResolution(StreamFlagT stream)
        {
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>() { { JpegStreamChangedFuncT.AutoChangeByStreamResolution, stream } };
        }

        public override int? GetJpeg2ResolutionForJpeg1(ImageModeInfoBase info, List<ComboBoxElement> h264SizeComboBoxElementList,
                                                       bool isPrivacyCardEnable, Dictionary<int, EnumAttribute> allEnumAttributeDic)
        {
            return GetJpeg2Resolution(h264SizeComboBoxElementList, isPrivacyCardEnable);
        }

        /// <summary>
        /// JPEG1 follows the stream sizes (4K/5M models).
        /// </summary>
        public override bool IsJpegResolutionByStream(ImageModeInfoBase info, bool isPrivacyCardEnable)
        {
            return true;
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
            return false;
        }

        public override bool IsJpeg2Resolution1280(ImageModeInfoBase info)
        {
            return false;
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
        /// No Smart Coding choice for the same stream, nor for the streams the pattern folds away.
        /// </summary>
        public override List<SmartCodingT> GetSmartCodingShowList(StreamFlagT stream, object selectedImageMode, EncodeTypeT selectedEncodeType,
                                                                  H264FpriorityT selectedFpriority, bool isSameStream, List<ComboBoxElement> comboBoxElementList)
        {
            if (isSameStream || ImageModeInfoMgrBase.Instance.IsSmartCodingAndAutoViqsCollapsedByInfoAndStreamFlag(selectedImageMode, stream))
            {
                return new List<SmartCodingT>();
            }
            return SimpleGopControlForNotSameStream(stream, selectedImageMode, selectedEncodeType, selectedFpriority);
        }

        /// <summary>
        /// This camera has no VIQS face setting, so no message.
        /// </summary>
        public bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu)
        {
            return false;
        }
        #endregion

        #region Fps
        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, StreamFlagT streamFlag, EncodeTypeT selectedEncodeType,
            ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(info, streamFlag, selectedEncodeType, GetMaxFpsByRules(info, streamFlag));
        }

        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag = null, H264SizeT? limitSize1 = null,
            H264SizeT? limitSize2 = null, EnableT? h264 = null, H264NRFrameRateT? h264NRFrameRate = null)
        {
            if (streamFlag.HasValue && IsFpsRulesExists(streamFlag.Value))
            {
                return GetMaxFpsByRules(imageModeInfo.ImageFps);
            }
            return null;
        }

        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }
        #endregion
    }

    /// <summary>
    /// AI 360度カメラ 5M: the base rules unchanged.
    /// </summary>
    public class JpegStreamMgr_360Degree_5M : JpegStreamMgr_360Degree
    {
    }
}
