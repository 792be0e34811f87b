/*
 * Multi PTZ variant of the next-multi manager. It supplies its own two error lanIds for the
 * inherited rule check and removes the 1280 width from a capability list in 4:3 modes.
 */
using System.Collections.Generic;
using Lorvolin.Bus.AdminConsole.ValraTra.Common;
using Lorvolin.Bus.AdminConsole.ValraTra.Enums;

namespace Lorvolin.Bus.AdminConsole.ValraTra.Services
{
	public class ImageModeInfoMgr_Common_MultiPTZ_Multi : ImageModeInfoMgr_Common_NextMulti
	{

		public override int GetCannotRestoreQuadPanoramaLanId()
		{
			return 62213;
		}

		public override int GetCannotRestoreCommonFpsLanId()
		{
			return 62212;
		}

		public override void Remove1280WhenMultiPTZ_Multi_4_3(ImageModeInfoBase info, bool stream1MultiPtz_Multi, List<string> capabilityList)
		{
			ImageModeInfo_Common imageInfo_common = info as ImageModeInfo_Common;
			// Nothing changes unless stream 1 is multi PTZ, the list is non-null, and the info is
			// a common 4:3 mode. A non-common info casts to null and skips removal.
			if (stream1MultiPtz_Multi && capabilityList != null && imageInfo_common != null && imageInfo_common.IsRatio4_3())
			{
				capabilityList.Remove(H264SizeT.H264Size_1280x960.ToPoint().X.ToStr());
			}
		}
	}
}
