/*
 * AI camera variant for the 5M model that fixes Stream3 resolution, lets Stream2's top resolution
 * change and uses a 1280 JPEG2 size. Both frame-rate entry points route to shared 5M-specific
 * helpers instead of the 4K rule checks.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_AI_X_5M:JpegStreamMgr_AI_X,IJpegStreamMgr
    {
        public override bool IsStream3ResolutionFixed()
        {
            return true;
        }

        public override bool IsStream2MaxResolutionChanged()
        {
            return true;
        }

        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, StreamFlagT streamFlag, EncodeTypeT selectedEncodeType, ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Only the stream sizes limit the fps here; the H.264 switch and NR frame-rate
            // selectors are ignored.
            return StreamFpsLimitBy5M(info, streamFlag, selectedEncodeType, h264SizeComboBoxElementList);
        }

        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, 
                                                 StreamFlagT? streamFlag = null, H264SizeT? stream2Size = null, H264SizeT? stream4Size = null, EnableT? h264 = null, H264NRFrameRateT? h264NRFrameRate = null)
        {
            // The H.264 switch and NR frame rate arguments are dropped; only the two stream sizes
            // feed the 5M rule.
            return GetMaxFpsByRulesBy5M(imageModeInfo, streamFlag, stream2Size, stream4Size);
        }

        public override bool IsJpeg2Resolution1280(ImageModeInfoBase info)
        {
            return true;
        }
    }
}
