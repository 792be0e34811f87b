/*
 * Sends the 5M model's JPEG fps work to the shared 5M helpers rather than applying its own rule
 * tuples. The H.264 enable and NR frame-rate inputs play no part in either result.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_High_S_5M : JpegStreamMgr_High_S
    {
        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, StreamFlagT streamFlag,
            EncodeTypeT selectedEncodeType, ComboBoxElement h264ComboBoxElement,
            ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // The H.264 and NR frame-rate combo boxes are accepted but not read; only the size
            // list reaches StreamFpsLimitBy5M.
            return StreamFpsLimitBy5M(info, streamFlag, selectedEncodeType, h264SizeComboBoxElementList);
        }

        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, 
            StreamFlagT? streamFlag = null, 
            H264SizeT? stream2Size = null, 
            H264SizeT? stream4Size = null, 
            EnableT? h264 = null, 
            H264NRFrameRateT? h264NRFrameRate = null)
        {
            // Only the stream 2 and stream 4 sizes are forwarded; h264 and h264NRFrameRate are
            // dropped.
            return GetMaxFpsByRulesBy5M(imageModeInfo, streamFlag, stream2Size, stream4Size);
        }


    }
}
