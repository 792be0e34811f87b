/*
 * Works out the JPEG stream frame-rate choices for the 6M high-end model. It uses the same flow as
 * the 4K model but checks against 3328x1872 as the reference size. The H.264 enable, NR frame-rate
 * and stream 2 and 4 sizes are read from combo boxes and turned into a nullable maximum fps, which
 * goes to the shared image-mode manager. A stream 1 fps change is declared to auto-adjust all
 * streams.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_High_S_6M : JpegStreamMgr_High_S
    {
        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info, StreamFlagT streamFlag,
            EncodeTypeT selectedEncodeType, ComboBoxElement h264ComboBoxElement,
            ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Selections are found by CGI request key. Both size lookups use the same combo-box
            // list.
            var selected = GetSelectItemByCgiReq<EnableT>(h264ComboBoxElement, CgiReqT.H264);
            var selectedH264NRFrameRate = GetSelectItemByCgiReq<H264NRFrameRateT>(h264NRFrameRateComboBoxElement,
                CgiReqT.H264NRFRAMERATE);

            var selectedSize2 = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, CgiReqT.H264SIZE_2);
            var selectedSize4 = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, CgiReqT.H264SIZE_4);

            // The maximum passed here is null whenever GetMaxFpsByRules finds no matching rule.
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
            // The first flag is paired with the size rule and the second with the H.264/NR rule in
            // the tuples below.
            var flagJpeg1 = IsStream1To4Fps(streamFlag);
            var flagJpeg2Or4 = IsStream2To4Fps(streamFlag);

            // The two true arguments and both tuples are passed unchanged to the shared rule
            // check.
            if (IsFpsRulesExists(imageModeInfo, streamFlag
                , true, true
                , new Tuple<bool, H264SizeT?, H264SizeT?, H264SizeT>(flagJpeg1, stream2Size, stream4Size
                    , H264SizeT.H264Size_3328x1872)
                , new Tuple<bool, EnableT?, H264NRFrameRateT?>(flagJpeg2Or4, h264, h264NRFrameRate)))
            {
                // On a match, the cap depends only on the current image mode's fps.
                return GetMaxFpsByRules(imageModeInfo.ImageFps);
            }

            return null;

        }

        /// <summary>
        /// A single entry links AutoChangeStreamFps to every stream.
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
