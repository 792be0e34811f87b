/*
 * Frame-rate limits for a 4M multi-stream camera. The sizes currently selected for the first and
 * second H.264 streams are read from the combo boxes and passed to the shared rule check. A cap of
 * 15 fps or 12.5 fps applies only when the first stream is 2688x1520 and the second is 1280x720. A
 * resolution change on Stream1 asks for Stream2's frame rates to be refreshed.
 */
using System;
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using static Lorvolin.Bus.AdminConsole.ValraTra.Services.ImageModeInfoMgrBase;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_Next_Multi_4M : JpegStreamMgr_Next_Multi
    {
        public override double? GetMaxFpsByRules(
            ImageModeInfoBase imageModeInfo, 
            StreamFlagT? streamFlag = null, 
            H264SizeT? limitSize1 = null, 
            H264SizeT? limitSize2 = null, 
            EnableT? h264 = null, 
            H264NRFrameRateT? h264NRFrameRate = null)
        {
            // Rotation and privacy-card checks are turned off. The tuple carries whether this is
            // Stream2, the two selected sizes, and 2688x1520 as the size rule.
            if (IsFpsRulesExists(
                imageModeInfo, streamFlag, isCheckedImageRotateEquals90: false, isCheckedPrivacyCardEnable: false, 
                new Tuple<bool, H264SizeT?, H264SizeT?, H264SizeT>(streamFlag == StreamFlagT.Stream2, limitSize1, limitSize2, H264SizeT.H264Size_2688x1520)
            ))
            {
                return GetMaxFpsByRules(imageModeInfo.ImageFps);
            }
            return null;
        }

        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedByResolution(StreamFlagT stream)
        {
            // Only a Stream1 resolution change has a follow-up here, a frame-rate refresh on
            // Stream2. Other streams get an empty map rather than the base rules.
            if (stream == StreamFlagT.Stream1)
            {
                return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>
                {
                    { JpegStreamChangedFuncT.AutoChangeStreamFps, StreamFlagT.Stream2 },
                };
            }
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>();
        }

        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(
            ImageModeInfoBase info, StreamFlagT streamFlag, EncodeTypeT selectedEncodeType, 
            ComboBoxElement h264ComboBoxElement, ComboBoxElement h264NRFrameRateComboBoxElement, List<ComboBoxElement> h264SizeComboBoxElementList
            )
        {
            GetSelectItemByCgiReq<EnableT>(h264ComboBoxElement, CgiReqT.H264);
            // The selected sizes are read through the CGI keys of the two limit-size hooks below,
            // so overriding those hooks changes which combo boxes feed the rule.
            var h264SizeMap1 = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, GetLimitFpsByLimitSize1());
            var h264SizeMap2 = GetSelectItemByCgiReq<H264SizeT>(h264SizeComboBoxElementList, GetLimitFpsByLimitSize2());
            
            return ImageModeInfoMgrBase.Instance.GetFrameRateByFps(
                info, streamFlag, selectedEncodeType,
                GetMaxFpsByRules(info, streamFlag, h264SizeMap1, h264SizeMap2)
            );
        }

        public override bool IsFpsRulesByLimtSize1AndLimitSize2(
            ImageModeInfoBase imageModeInfo, StreamFlagT streamFlag, 
            H264SizeT? limitSize1, H264SizeT? limitSize2, H264SizeT maxSize2Rule
        )
        {
            // Only this exact pair matches. For example, 2688x1520 with 640x360 returns false, and
            // maxSize2Rule is not consulted.
            if (limitSize1 == H264SizeT.H264Size_2688x1520 &&
                limitSize2 == H264SizeT.H264Size_1280x720)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Key of the first size checked by the frame-rate rule, the main H.264 size.
        /// </summary>
        public override CgiReqT GetLimitFpsByLimitSize1()
        {
            return CgiReqT.H264SIZE;
        }

        /// <summary>
        /// Key of the second size checked by the frame-rate rule.
        /// </summary>
        public override CgiReqT GetLimitFpsByLimitSize2()
        {
            return CgiReqT.H264SIZE_2;
        }

        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }
    }
}
