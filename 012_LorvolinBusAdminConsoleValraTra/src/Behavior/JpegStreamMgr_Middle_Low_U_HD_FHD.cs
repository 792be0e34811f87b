/*
 * Extends the middle/low HD/FHD model's stream 2 size options with four smaller resolutions.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_Middle_Low_U_HD_FHD : JpegStreamMgr_Middle_Low_U
    {
        public override List<H264SizeT> GetJpeg2SizeList()
        {
            // The list is copied from Jpeg2FixList, then 1280x960, 1280x720, 640x480 and 320x240
            // are appended in that order.
            return new List<H264SizeT>(Jpeg2FixList).AddList(new List<H264SizeT>
            {
                H264SizeT.H264Size_1280x960,
                H264SizeT.H264Size_1280x720,
                H264SizeT.H264Size_640x480,
                H264SizeT.H264Size_320x240
            });
        }
    }
}
