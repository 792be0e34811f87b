using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// The stream/JPEG rules of one camera model (JpegStreamMgr.Instance, made by JpegStreamMgrFactory),
    /// as the stream page behaviour and the image mode managers use them.
    /// </summary>
    public interface IJpegStreamMgr
    {
        void ChangeResolution(ComboBoxElement targetComboBoxElement, StreamFlagT streamFlag, object selectedImageMode,
            EncodeTypeT selectedEncodeType, List<ComboBoxElement> h264SizeComboBoxElementList);
        void ChangeStreamFps(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode, ImageFpsT? imageFps,
            EncodeTypeT selectedEncodeType, ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList);
        void ChangeFpriority(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode);
        void ChangeStreamGop(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode, EncodeTypeT selectedEncodeType,
            H264FpriorityT selectedFpriority, bool isSameStream, List<ComboBoxElement> comboBoxElementList);
        void ChangeStreamSwitch(ComboBoxElement targetComboBoxElement, StreamFlagT stream, object selectedImageMode);
        void AutoChangeAutoViqs(ComboBoxElement targetComboBoxElement, object selectedImageMode, List<ComboBoxElement> comboBoxElementList);

        SmartCodingT? GetSmartCodingItem(StreamFlagT streamFlag, SmartCodingT smartCoding);
        SmartCodingT GetSmartCodingItem(SmartCodingT tmpSmartCoding);
        double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag = null, H264SizeT? limitSize1 = null, H264SizeT? limitSize2 = null,
            EnableT? h264 = null, H264NRFrameRateT? h264NRFrameRate = null);
        CgiReqT GetLimitFpsByLimitSize1();
        CgiReqT GetLimitFpsByLimitSize2();
        bool IsStreamExists(StreamFlagT stream);
        bool IsJpegEnabled(object imageMode);
        bool IsStopPsApiWhenLiveSizeChanged();
        bool IsNextXHighResolutionImageMode50Or60FpsLimit(bool isCurrent);
        bool IsLimitByDDNSWhen50or60Fps(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem);
        bool IsConfirmStabilizerOn(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem);
        bool IsChangedDetectionEnabledByImageMode(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem);
        bool IsImageModeOrImagePatternExists(KeyValuePair<int, string>? imgModeSelectedItem, KeyValuePair<int, string>? imgPatternSelectedItem, ref object selectedImageMode);
        bool IsComboBoxElementListExistsOrNoNeed(StreamFlagT flag, Dictionary<Type, object> paramObjs, ref List<ComboBoxElement> comboBoxElementList);
        bool IsShowViqsStatusChangedMsg(Dictionary<CgiReqT, int> dic, ref bool isChangedMenu);
        Type GetImageModeOrImagePatternType();
        ImageModeChangedMsgT GetImageModeChangedMsg(List<CgiParamModel> setToCameraCgiParamModelList, object selectedItem, out List<int> lanIdList);
        void InitMultiCameraVariableByChangedMsg(ImageModeChangedMsgT imageModeChanged,
            out bool isMulti_Common_To_PanoramaOrQuad, out bool isCloseOtherChannel, out bool isUninstallApp);
        List<Dictionary<Type, object>> GetChangeAutoParamDic(JpegStreamChangedFuncT func, List<Dictionary<Type, object>> paramList);
        Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedByResolution(StreamFlagT stream);
        Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedBySmartCoding(StreamFlagT stream);
        Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoViqsParam(JpegStreamChangedT jpegStreamChanged);
        Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetLimitStreamFpsByStream1Fps();
        Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangeTransmission();
    }
}
