/*
 * AI camera variant for Full HD that turns off every size and frame-rate restriction the family
 * defines. Stream2's top size stays fixed, Stream1 never invalidates Stream2 sizes, Stream3 is not
 * fixed, JPEG2 is not 1280, and no frame-rate cap is ever computed.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Behavior;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_AI_X_FullHD:JpegStreamMgr_AI_X,IJpegStreamMgr
    {
        public override bool IsStream2MaxResolutionChanged()
        {
            return false;
        }

        public override List<H264SizeT> GetInValidH264SizeForStream2ByStream1(List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // An empty list means no Stream2 size is ever removed because of Stream1.
            return new List<H264SizeT>();
        }

        public override bool IsStream3ResolutionFixed()
        {
            return false;
        }

        public override bool IsJpeg2Resolution1280(ImageModeInfoBase info)
        {
            return false;
        }

        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, 
                                                                        StreamFlagT streamFlag, EncodeTypeT selectedEncodeType, 
                                                                        ComboBoxElement h264ComboBoxElement, 
                                                                        ComboBoxElement h264NRFrameRateComboBoxElement, 
                                                                        List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // The cast picks the ImageModeInfoBase overload for the null argument. That override
            // always returns null, so GetFrameRateByFps always gets null as its maximum here.
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(info, streamFlag, selectedEncodeType, GetMaxFpsByRules((ImageModeInfoBase)null));
        }

        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo, StreamFlagT? streamFlag = null, H264SizeT? stream2Size = null, H264SizeT? stream4Size = null, EnableT? h264 = null, H264NRFrameRateT? h264NRFrameRate = null)
        {
            // No frame-rate rule applies to this model, whatever arguments are passed.
            return null;
        }
    }
}
