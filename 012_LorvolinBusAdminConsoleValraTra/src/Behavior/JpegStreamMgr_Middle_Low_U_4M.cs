/*
 * Adjusts the middle/low 4M model's stream 2 size options and its rule for when a stream is
 * enabled.
 */
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Control;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;
using Lorvolin.Bus.AdminConsole.ValraTra.Services;
using System.Collections.Generic;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Behavior
{
    public class JpegStreamMgr_Middle_Low_U_4M : JpegStreamMgr_Middle_Low_U
    {
        public override List<H264SizeT> GetJpeg2SizeList()
        {
            // The fixed list is copied first, so appending 1920x1080 leaves Jpeg2FixList itself
            // unchanged.
            return  new List<H264SizeT>(Jpeg2FixList).AddList(new List<H264SizeT>
            {
                H264SizeT.H264Size_1920x1080
            });
        }

        public override bool IsStreamEnabled(ImageModeT mode, StreamFlagT streamFlag)
        {
            // Enablement is decided by the shared 2688 image-mode check.
            return IsStream2or3EnabledImageModeEquals2688(mode, streamFlag);
        }
    }
}
