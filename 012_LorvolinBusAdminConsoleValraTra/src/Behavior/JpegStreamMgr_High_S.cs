/*
 * Base for the "High S" camera line, layered on the Next S behaviour. It fixes Stream3, lets
 * Stream2's top size change and derives JPEG resolution from the streams. JPEG2's size is taken
 * from the stream sizes and then mapped to the real size for JPEG2 in the current image mode. A
 * live-size change must stop the PS API.
 */
using System.Collections.Generic;
using System.Windows.Controls;
using System.Windows;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Data;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using CGIParams = Lorvolin.Bus.AdminConsole.ValraTra.CgiParam.CgiParamMgr;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public abstract class JpegStreamMgr_High_S:JpegStreamMgr_Next_S
    {
        public override bool IsJpegResolutionByStream(ImageModeInfoBase info, bool isPrivacyCardEnable)
        {
            return true;
        }

        public override bool IsStream2MaxResolutionChanged()
        {
            return true;
        }

        public override List<H264SizeT> GetInValidH264SizeForStream2ByStream1(List<ComboBoxElement> h264SizeComboBoxElementList)
        {
            // Stream2 loses whatever sizes the shared helper rules out for the current Stream1
            // size.
            return GetStream2InvalidSizeListByStream1(h264SizeComboBoxElementList);
        }

        public override bool IsJpeg2Resolution1280(ImageModeInfoBase info)
        {
            return true;
        }

        public override int? GetJpeg2ResolutionForJpeg1(ImageModeInfoBase info, 
                                                              List<ComboBoxElement> h264SizeComboBoxElementList, 
                                                              bool isPrivacyCardEnable, 
                                                              Dictionary<int, EnumAttribute> allEnumAttributeDic)
        {
            // The size from the stream combos is an enum value as int. It is mapped through
            // GetRealSizeBySameSize for JPEG2 in this image mode, and a null result from
            // GetJpeg2Resolution is returned as null without mapping.
            var resolutionJpeg2 = GetJpeg2Resolution(h264SizeComboBoxElementList, isPrivacyCardEnable);
            if (resolutionJpeg2 != null)
            {
                resolutionJpeg2 = (int) ImageModeInfoMgrBase.Instance.GetRealSizeBySameSize((H264SizeT)resolutionJpeg2, info, StreamFlagT.JPEG2);
            }
            return resolutionJpeg2;
        }

        public override Dictionary<JpegStreamChangedFuncT, StreamFlagT> GetAutoChangedByResolution(StreamFlagT stream)
        {
            // A stream resolution change triggers an automatic change on the same stream.
            return new Dictionary<JpegStreamChangedFuncT, StreamFlagT>() { { JpegStreamChangedFuncT.AutoChangeByStreamResolution, stream } };
        }

        public override bool IsStream3ResolutionFixed()
        {
            return true;
        }

        public override bool IsStream3Except1280()
        {
            return false;
        }

        public override H264NRFrameRateT GetMaxFpsByRules(bool isFpsEqual30)
        {
            // Cap is 15 fps when the source runs at 30 fps and 12.5 otherwise.
            return Get15FpsOr12Point5FpsByFps(isFpsEqual30);
        }

        /// <summary>
        /// Callers are told to stop the PS API whenever the live size changes.
        /// </summary>
        public override bool IsStopPsApiWhenLiveSizeChanged()
        {
            return true;
        }
    }
}
