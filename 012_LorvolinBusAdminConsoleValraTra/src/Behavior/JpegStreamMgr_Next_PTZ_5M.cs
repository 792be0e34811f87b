/*
 * Defines the 5M model's JPEG and H.264 stream behaviour on top of the PTZ base, and is the parent
 * of the 4K and 6M classes. Most members are fixed flags that tell the base which resolution and
 * stream rules apply to this model. Frame-rate work is forwarded to the base helpers that are
 * specific to 5M.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.CgiParam;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    /// <summary>
    /// 5M 型号
    /// </summary>
    public class JpegStreamMgr_Next_PTZ_5M : JpegStreamMgr_Next_PTZ
    {
        /// <summary>
        /// This model answers true whatever the image mode or privacy card state.
        /// </summary>
        public override bool IsJpegResolutionByStream(ImageModeInfoBase info,bool isPrivacyCardEnable)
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

        /// <summary>
        /// Returns null when no JPEG2 resolution is selected. Otherwise it maps the chosen size to
        /// its real size for the JPEG2 stream and returns it as an int enum value.
        /// </summary>
        public override int? GetJpeg2ResolutionForJpeg1(ImageModeInfoBase info,
            List<ComboBoxElement> h264SizeComboBoxElementList,
            bool isPrivacyCardEnable, Dictionary<int, EnumAttribute> allEnumAttributeDic)
        {
            var selectedJpeg2Resolution = GetJpeg2Resolution(h264SizeComboBoxElementList, isPrivacyCardEnable);
            if (selectedJpeg2Resolution != null)
            {
                // 手动设置JPEG2为1280x720时，JPEG1也应该设置为1280x720；
                selectedJpeg2Resolution = (int)ImageModeInfoMgrBase.Instance.GetRealSizeBySameSize((H264SizeT)selectedJpeg2Resolution, info, StreamFlagT.JPEG2);
            }
            return selectedJpeg2Resolution;
        }
        /// <summary>
        /// 手动设置Stream1后参数自动变化
        /// 5M型号特性：Jpeg，1280x720
        /// 4K，6M型号特性：Jpeg 386*192
        /// </summary>
        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedByResolution(StreamFlagT stream)
        {
            // The dictionary has a single entry: the resolution-driven automatic change applies to
            // the stream that was passed in.
            var result = new Dictionary<JpegStreamChangedFuncT, StreamFlagT>()
            {
                { JpegStreamChangedFuncT.AutoChangeByStreamResolution, stream }
            };
            return result;
        }

        public override bool IsStream3ResolutionFixed()
        {
            return true;
        }

        public override bool IsStream3Except1280()
        {
            return false;
        }

        /// <summary>
        /// The 30 fps flag is mapped to one of two NR frame rates, and the base helper makes that
        /// choice.
        /// </summary>
        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }

        public override bool IsStopPsApiWhenLiveSizeChanged()
        {
            return true;
        }

        /// <summary>
        /// Delegates to GetStream2InvalidSizeListByStream1 and passes the combo box list through
        /// unchanged.
        /// </summary>
        public override List<H264SizeT> GetInValidH264SizeForStream2ByStream1(List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            return GetStream2InvalidSizeListByStream1(h264SizeComboBoxElementList);
        }
        /// <summary>
        /// GetStreamFps
        /// 5M和6M型号获取Stream FrameRate逻辑一致
        /// 4K型号单独实现
        /// </summary>
        public override Dictionary<int, EnumAttribute> GetJpegStreamFps(ImageModeInfoBase info,
            StreamFlagT streamFlag,
            EncodeTypeT selectedEncodeType,
            ComboBoxElement h264ComboBoxElement,
            ComboBoxElement h264NRFrameRateComboBoxElement,
            List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Only the image mode, stream flag, encode type and size list are forwarded here. The
            // H.264 enable and NR frame rate combo boxes are not consulted on this path.
            return StreamFpsLimitBy5M(info, streamFlag,selectedEncodeType,h264SizeComboBoxElementList);
        }
        /// <summary>
        /// 5M型号和6M型号最大帧率Tuple
        /// 5M型号没有 55/50
        /// 4K和6M型号走具体重写规则
        /// </summary>
        public override double? GetMaxFpsByRules(ImageModeInfoBase imageModeInfo,
            StreamFlagT? streamFlag = null,
            H264SizeT? stream2Size = null,
            H264SizeT? stream4Size = null,
            EnableT? h264 = null,
            H264NRFrameRateT? h264NRFrameRate = null)
        {
            // The h264 and h264NRFrameRate arguments are not forwarded. On this model the ceiling
            // depends only on the image mode, the stream and the stream 2 and 4 sizes.
            return GetMaxFpsByRulesBy5M(imageModeInfo,streamFlag, stream2Size, stream4Size);
        }
    }
}
