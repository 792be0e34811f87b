/*
 * AI camera variant that fixes Stream3 resolution, lets Stream2's top resolution change and uses a
 * 1280 JPEG2 size. Its JPEG/stream frame-rate list is capped by rules that read the current H.264
 * switch, NR frame rate, and Stream2 and Stream4 sizes. GetJpegStreamFps gathers those values from
 * the combo boxes, GetMaxFpsByRules turns them into a cap or null, and the result goes to the
 * image-mode manager.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_AI_X_4K:JpegStreamMgr_AI_X,IJpegStreamMgr
    {
        public override bool IsStream3ResolutionFixed()
        {
            return true;
        }

        public override bool IsStream2MaxResolutionChanged()
        {
            return true;
        }

        public override bool IsJpeg2Resolution1280(ImageModeInfoBase info)
        {
            return true;
        }

        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, 
                                                       StreamFlagT streamFlag, EncodeTypeT selectedEncodeType, 
                                                       ComboBoxElement h264ComboBoxElement, 
                                                       ComboBoxElement h264NRFrameRateComboBoxElement, 
                                                       List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Each value is read from the combo box tied to its CGI request, so the rule check
            // sees the settings currently on screen rather than stored ones.
            var h264Selecteditem = GetSelectItemByCgiReq<EnableT>(h264ComboBoxElement, Enums.CgiReqT.H264);
            var h264NRFrameRateSelectedItem = GetSelectItemByCgiReq<H264NRFrameRateT>(h264NRFrameRateComboBoxElement, Enums.CgiReqT.H264NRFRAMERATE);
            var stream2Size = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, Enums.CgiReqT.H264SIZE_2);
            var stream4Size = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, Enums.CgiReqT.H264SIZE_4);
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(info, streamFlag, selectedEncodeType, GetMaxFpsByRules(info, streamFlag, stream2Size, stream4Size, h264Selecteditem, h264NRFrameRateSelectedItem));
        }

        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag = null, H264SizeT? stream2Size = null, H264SizeT? stream4Size = null, EnableT? h264 = null, H264NRFrameRateT? h264NRFrameRate = null)
        {
            // The size check receives IsStream1To4Fps for this flag, the Stream2 and Stream4
            // sizes, and 3840x2160 as the size to compare against. The frame-rate check receives
            // IsStream2To4Fps with the H.264 switch and NR frame rate.
            if (IsFpsRulesExists(imageModeInfo, streamFlag, isSizeRulesTuple: (new Tuple<bool, H264SizeT?, H264SizeT?, H264SizeT>(IsStream1To4Fps(streamFlag), stream2Size, stream4Size, H264SizeT.H264Size_3840x2160)),
                                                            isFpsMoreThan20FpsTuple: (new Tuple<bool, EnableT?, H264NRFrameRateT?>(IsStream2To4Fps(streamFlag), h264, h264NRFrameRate))))
            {
                // When a rule applies, the cap comes from the image mode's own fps through the
                // base overload.
                return GetMaxFpsByRules(imageModeInfo.ImageFps);
            }
           
            // Returned null goes unchanged to GetFrameRateByFps as the maximum.
            return null;
        }

        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetLimitStreamFpsByStream1Fps()
        {
            // A change of Stream1 fps triggers an automatic fps adjustment on all streams.
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>() { { JpegStreamChangedFuncT.AutoChangeStreamFps, StreamFlagT.All } };
        }
    }
}
