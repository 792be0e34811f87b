/*
 * Works out the JPEG stream frame-rate choices for the 4K high-end model. It reads the H.264
 * enable, NR frame-rate and stream 2 and stream 4 size selections from combo boxes, turns them
 * into a maximum fps, and hands that to the shared image-mode manager. A maximum exists only when
 * IsFpsRulesExists accepts the inputs with 3840x2160 as the reference size; otherwise null is
 * passed on.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_High_S_4K : JpegStreamMgr_High_S
    {
        
        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, StreamFlagT streamFlag,
            EncodeTypeT selectedEncodeType, ComboBoxElement h264ComboBoxElement,
            ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Each selection is found by its CGI request key. The one size list serves both size
            // lookups, told apart by H264SIZE_2 and H264SIZE_4.
            var selected = GetSelectItemByCgiReq<EnableT>(h264ComboBoxElement, CgiReqT.H264);
            var selectedH264NRFrameRate = GetSelectItemByCgiReq<H264NRFrameRateT>(h264NRFrameRateComboBoxElement,
                CgiReqT.H264NRFRAMERATE);

            var selectedSize2 = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, CgiReqT.H264SIZE_2);
            var selectedSize4 = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, CgiReqT.H264SIZE_4);

            // When no rule applies, GetFrameRateByFps receives null as the maximum.
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(info, streamFlag, selectedEncodeType,
                GetMaxFpsByRules(info, streamFlag, selectedSize2, selectedSize4, selected, selectedH264NRFrameRate));
        }

        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo,
            StreamFlagT? streamFlag = null,
            H264SizeT? stream2Size = null,
            H264SizeT? stream4Size = null,
            EnableT? h264 = null,
            H264NRFrameRateT? h264NRFrameRate = null)
        {
            // The two stream-group flags each travel in their own tuple below: the first with the
            // stream 2 and 4 sizes, the second with the H.264 and NR settings.
            var flagJpeg1 = IsStream1To4Fps(streamFlag);
            var flagJpeg2Or4 = IsStream2To4Fps(streamFlag);

            if (IsFpsRulesExists(imageModeInfo, streamFlag
                , true, true
                , new Tuple<bool, H264SizeT?, H264SizeT?, H264SizeT>(flagJpeg1, stream2Size, stream4Size,
                    H264SizeT.H264Size_3840x2160)
                , new Tuple<bool, EnableT?, H264NRFrameRateT?>(flagJpeg2Or4, h264, h264NRFrameRate)))
            {
                // Once a rule matches, the cap comes from the overload that takes only the current
                // image mode's fps.
                return GetMaxFpsByRules(imageModeInfo.ImageFps);
            }

            // Null signals that no fps rule matched these inputs.
            return null;
        }

        /// <summary>
        /// Maps the single action AutoChangeStreamFps to StreamFlagT.All, so a stream 1 fps change
        /// is tied to every stream.
        /// </summary>
        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetLimitStreamFpsByStream1Fps()
        {
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>

            {                
                {
                    JpegStreamChangedFuncT.AutoChangeStreamFps,
                    StreamFlagT.All
                }
            };
        }
    }
}
