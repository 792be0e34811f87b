/*
 * Resolves the allowed H.264 bandwidth range for a set of stream settings. It builds a lookup key,
 * searches the static rule list for the first entry that IsEquals accepts, and turns that entry's
 * min and max enum members into integers through their attribute values. If no entry matches, the
 * widest range is returned.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Data
{
    public partial class BandWidthRangeMgr
    {
        private static List<BandWidthRange> m_BandWidthRangeList;

        public static Tuple<int, int> GetBandWidthRange(H264FpriorityT h264Fpriority, H264SizeT h264Size, SmartCodingT gopCtrl, EnableT isMode, EnableT isAudioCodec, SdRecT sdRecoderMode)
        {
            // These defaults, taken from the _64 and _24576 members' attribute values, are
            // returned unchanged when no rule matches.
            int minSelH264Bwc = CommonResource.GetEnumAttributeByField(SelH264BwcT.SelH264Bwc_64).Value.ToTypeDef(0);
            int maxSelH264Bwc = CommonResource.GetEnumAttributeByField(SelH264BwcT.SelH264Bwc_24576).Value.ToTypeDef(0);

            BandWidthRange selectBandWidth = new BandWidthRange(h264Fpriority, h264Size, gopCtrl, isMode, isAudioCodec, sdRecoderMode);

            if (m_BandWidthRangeList.Any(b => b.IsEquals(selectBandWidth)))
            {
                // Any has already confirmed a match, so FirstOrDefault is not null here. When
                // several rules match, the earliest in the list wins.
                BandWidthRange bandWidthRange = m_BandWidthRangeList.FirstOrDefault(b => b.IsEquals(selectBandWidth));
                minSelH264Bwc = CommonResource.GetEnumAttributeByField(bandWidthRange.MinSelH264Bwc).Value.ToTypeDef(0);
                maxSelH264Bwc = CommonResource.GetEnumAttributeByField(bandWidthRange.MaxSelH264Bwc).Value.ToTypeDef(0);
                // For this camera series at 2048x1536, only the minimum is raised to the _768
                // value. The matched maximum is kept.
                if (CameraParamDatas.IsNextCompactCameraSeriesU() && h264Size == H264SizeT.H264Size_2048x1536)
                {
                    minSelH264Bwc = CommonResource.GetEnumAttributeByField(SelH264BwcT.SelH264Bwc_768).Value.ToTypeDef(0);
                }
            }

            return new Tuple<int, int>(minSelH264Bwc, maxSelH264Bwc);
        }
    }
}
