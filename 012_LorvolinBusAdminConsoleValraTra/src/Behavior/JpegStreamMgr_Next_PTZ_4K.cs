/*
 * Supplies the 4K model's frame-rate limits and takes everything else from the 5M class.
 * GetJpegStreamFps reads the H.264 enable state, the NR frame rate and the stream 2 and 4 sizes
 * from the combo boxes. It passes them to GetMaxFpsByRules to get a ceiling, and
 * ImageModeInfoMgrBase then builds the selectable frame rates from that ceiling. The ceiling
 * exists only when IsFpsRulesExists matches the rules, with 3840x2160 as the reference size.
 * Otherwise it is null.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 4K 型号
    /// </summary>
    public class JpegStreamMgr_Next_PTZ_4K : JpegStreamMgr_Next_PTZ_5M
    {
        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info,
            StreamFlagT streamFlag,
            EncodeTypeT selectedEncodeType,
            ComboBoxElement h264ComboBoxElement,
            ComboBoxElement h264NRFrameRateComboBoxElement,
            List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Each selection is looked up by its CGI request key. The stream 2 and stream 4 sizes
            // come from the same combo box list under different keys.
            var isH264Enable = GetSelectItemByCgiReq<EnableT>(h264ComboBoxElement, CgiReqT.H264);
            var h264NRFrameRate = GetSelectItemByCgiReq<H264NRFrameRateT>(h264NRFrameRateComboBoxElement, CgiReqT.H264NRFRAMERATE);
            var currentStream2Resolution = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, CgiReqT.H264SIZE_2);
            var currentStream4Resolution = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, CgiReqT.H264SIZE_4);
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(info,
                streamFlag,
                selectedEncodeType,
                GetMaxFpsByRules(info,
                streamFlag,
                currentStream2Resolution,
                currentStream4Resolution,
                isH264Enable,
                h264NRFrameRate));
        }
        
        /// <summary>
        /// 获取最大帧率tuple
        /// </summary>
        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo,
            StreamFlagT? streamFlag = null,
            H264SizeT? stream2Size = null,
            H264SizeT? stream4Size = null,
            EnableT? h264 = null,
            H264NRFrameRateT? h264NRFrameRate = null)
        {
            // The first tuple carries the stream 1 to 4 flag, both stream sizes and the 4K
            // reference size. The second carries the stream 2 to 4 flag with the H.264 state and
            // the NR frame rate.
            if (IsFpsRulesExists(imageModeInfo,
                streamFlag,
                true,
                true,
                new Tuple<bool, H264SizeT?, H264SizeT?, H264SizeT>(IsStream1To4Fps(streamFlag), stream2Size, stream4Size, H264SizeT.H264Size_3840x2160),
                new Tuple<bool, EnableT?, H264NRFrameRateT?>(IsStream2To4Fps(streamFlag), h264, h264NRFrameRate)))
            {
                return GetMaxFpsByRules(imageModeInfo.ImageFps);
            }
            // GetJpegStreamFps passes a null ceiling straight on to GetFrameRateByFps.
            return null;
        }

        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetLimitStreamFpsByStream1Fps()
        {
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
            {
                { JpegStreamChangedFuncT.AutoChangeStreamFps, StreamFlagT.All },// 1, 2, 3, 4全部Stream需要受到Stream1帧率影响
            };
        }

        public override bool IsStabilizerOn()
        {
            // The value is read through CgiParamMgr, not from a combo box, and any value other
            // than On counts as off.
            var isStabilizerOn = CgiParamMgr.GetValueByType<EnableT>(CgiReqT.Stabilizer);
            return isStabilizerOn == EnableT.On; // stabilizer config
        }
    }
}
